/*
 * Cache entity for an instrument's setting: a hash, the owning instrument and its key/value
 * entries.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class InstrumentSetting : IInstrumentSetting
    {
        public InstrumentSetting()
        {
            
        }
        /// <summary>
        /// Only public way to assign Id, since its setter is protected.
        /// </summary>
        public InstrumentSetting(Guid id) { Id = id; }
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Hash { get; set; }
        public virtual Guid Id { get;protected set; }
        public virtual Instrument Instrument { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual IList<InstrumentSettingKeyValue> Settings { get; set; }
    }
}
