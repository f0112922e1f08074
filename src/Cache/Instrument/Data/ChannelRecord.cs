/*
 * One recorded reading of a channel. It ties the value to the sample, the channel and the channel
 * setting in force, and carries an alarm status, a quality, an optional recording time and any
 * faults.
 */
using System;
using System.Collections.Generic;
using LORLEDOR.Core;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class ChannelRecord : IChannelRecord
    {
        public virtual string AlarmStatus { get; set; }
        public virtual Sample Sample { get; set; }
        public virtual Channel Channel { get; set; }
        public virtual ChannelSetting ChannelSetting { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        /// <summary>
        /// No constructor assigns Id and its setter is protected, so only a subclass can set it.
        /// </summary>
        public virtual Guid Id { get; protected set; }
        public virtual DateTime ModifiedOn { get; set; }

        public virtual DataQuality Quality { get; set; }
        /// <summary>
        /// Nullable, so a record can exist without a recording time.
        /// </summary>
        public virtual DateTime? RecordedAt { get; set; }
        public virtual double Value { get; set; }
        public virtual IList<ChannelRecordFault> Faults { get; set; }
    }
}
