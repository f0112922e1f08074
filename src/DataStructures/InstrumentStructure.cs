/*
 * Serializable description of one instrument: its Guid id, a connection Guid, device settings and
 * status, and the settings of each channel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LORLEDOR.DataStructures
{
    [DataContract]
    public class InstrumentStructure : IInstrumentStructure
    {
        /// <summary>
        /// Creates default settings, status and an empty channel list, and leaves both Guids as
        /// Guid.Empty until set.
        /// </summary>
        public InstrumentStructure()
        {
            Settings = new DeviceSettings();
            Status = new DeviceStatus();
            Channels = new List<ChannelSettings>();
        }

        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public Guid ConnectionId { get; set; }

        [DataMember]
        public IDeviceSettings Settings { get; set; }

        [DataMember]
        public IDeviceStatus Status { get; set; }

        [DataMember]
        public List<ChannelSettings> Channels { get; set; }
    }
}
