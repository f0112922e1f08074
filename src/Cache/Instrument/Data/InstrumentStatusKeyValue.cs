/*
 * Entity for one instrument status entry, with Property name and value, linked back to its
 * InstrumentStatus.
 */
using System;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class InstrumentStatusKeyValue : IInstrumentStatusKeyValue
    {
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual Property Name { get; set; }
        public virtual InstrumentStatus Status { get; set; }
        public virtual Property Value { get; set; }

        public override string ToString()
        {
            // Name and Value print through Property.ToString, so each adds its own header line; a
            // null one prints as empty.
            return String.Format("**InstrumentStatusKeyValue**\r\nName: {0}\r\nValue: {1}", Name, Value);
        }
    }
}
