/*
 * Entity holding an instrument's status as a list of key-value entries, with a Guid hash, owning
 * instrument and timestamps.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class InstrumentStatus : IInstrumentStatus
    {
        public InstrumentStatus() { }

        /// <summary>
        /// Id has a protected setter, so outside code sets it only here; the parameterless
        /// constructor leaves it as Guid.Empty.
        /// </summary>
        public InstrumentStatus(Guid id)
        {
            Id = id;
        }

        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Hash { get; set; }
        public virtual Guid Id { get; protected set; }
        public virtual Instrument Instrument { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual IList<InstrumentStatusKeyValue> Settings { get; set; }
    }
}
