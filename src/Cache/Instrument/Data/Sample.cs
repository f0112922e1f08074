/*
 * Entity for one sample taken from an instrument: where and when it was recorded, its sample time,
 * the instrument setting and status attached to it, and its channel records.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class Sample : ISample
    {
        public virtual IList<ChannelRecord> ChannelRecords { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        /// <summary>
        /// The setter is protected, so code outside this class and its subclasses can only read Id.
        /// </summary>
        public virtual Guid Id { get; protected set; }
        public virtual InstrumentSetting InstrumentSetting { get; set; }
        public virtual InstrumentStatus InstrumentStatus { get; set; }
        public virtual int Location { get; set; }
        /// <summary>
        /// Not nullable, unlike the record time on channel records.
        /// </summary>
        public virtual DateTime RecordedAt { get; set; }
        public virtual int SampleTime { get; set; }
        public virtual Instrument Instrument { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
    }
}
