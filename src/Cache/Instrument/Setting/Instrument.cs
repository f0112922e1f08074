/*
 * Settings-cache view of an instrument: its id, its setting and the connection it belongs to.
 */
using System;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class Instrument : IInstrument
    {
        /// <summary>
        /// Not serialized, which keeps the contract from looping back through the connection's
        /// instrument list.
        /// </summary>
        public virtual Connection Connection { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        [DataMember]
        public virtual Guid Id { get; set; }
        [DataMember]
        public virtual InstrumentSetting InstrumentSetting { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
    }
}
