/*
 * Describes a stored sample, which groups channel records with the instrument setting and status
 * snapshots, its location and recording time.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public interface ISample : IEntity
    {
        IList<ChannelRecord> ChannelRecords { get; set; }
        InstrumentSetting InstrumentSetting { get; set; }
        InstrumentStatus InstrumentStatus { get; set; }
        int Location { get; set; }
        DateTime RecordedAt { get; set; }
        /// <summary>
        /// An int here, while IDeviceRecord.SampleTime is uint?, so copying needs a conversion.
        /// </summary>
        int SampleTime { get; set; }
        Instrument Instrument { get; set; }
    }
}
