/*
 * Serializable snapshot of a device at one moment: its channel readings, device settings and
 * status, with location, timestamp and sample time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LORLEDOR.DataStructures
{
    [DataContract]
    public class DeviceRecord : IDeviceRecord
    {
        /// <summary>
        /// Creates empty channels, settings and status so they can be filled without null checks,
        /// and defaults Type to "Live"; TimeStamp and SampleTime stay null.
        /// </summary>
        public DeviceRecord()
        {
            Channels = new List<IChannelRecord>();
            InstrumentSettings = new DeviceSettings();
            InstrumentStatus = new DeviceStatus();
            Type = "Live";
        }

        /// <summary>
        /// Elements are typed as an interface, so DataContractSerializer must know the concrete
        /// types it meets.
        /// </summary>
        [DataMember]
        public List<IChannelRecord> Channels { get; set; }

        [DataMember]
        public int Location { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public DateTimeOffset? TimeStamp { get; set; }

        [DataMember]
        public IDeviceStatus InstrumentStatus { get; set; }

        [DataMember]
        public IDeviceSettings InstrumentSettings { get; set; }

        [DataMember]
        public uint? SampleTime { get; set; }
    }
}
