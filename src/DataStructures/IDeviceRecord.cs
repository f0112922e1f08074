/*
 * One sample from a device: its channel readings, location, type, timestamp, sample time, and the
 * status and settings that came with it.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IDeviceRecord
    {
        List<IChannelRecord> Channels { get; }
        int Location { get; }
        string Type { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no timestamp.
        /// </summary>
        DateTimeOffset? TimeStamp { get; }
        IDeviceStatus InstrumentStatus { get; }
        IDeviceSettings InstrumentSettings { get; }
        uint? SampleTime { get; set; }
    } 
}
