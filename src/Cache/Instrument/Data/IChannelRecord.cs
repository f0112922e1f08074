/*
 * Contract for one cached channel reading: its numeric value, quality, alarm status and time,
 * linked to its sample, channel, setting and any faults.
 */
using LORLEDOR.Core;
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public interface IChannelRecord : IEntity
    {
        string AlarmStatus { get; set; }
        Sample Sample { get; set; }
        Channel Channel { get; set; }
        ChannelSetting ChannelSetting { get; set; }
        DataQuality Quality { get; set; }
        /// <summary>
        /// Nullable, so a record can exist without a recorded time.
        /// </summary>
        DateTime? RecordedAt { get; set; }
        double Value { get; set; }
        IList<ChannelRecordFault> Faults { get; set; }
    }
}
