/*
 * Entity for one instrument setting entry whose name and value are both Property entities, linked
 * back to its InstrumentSetting.
 */
using System;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class InstrumentSettingKeyValue : IInstrumentSettingKeyValue
    {
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual Property Name { get; set; }
        public virtual InstrumentSetting Setting { get; set; }
        public virtual Property Value { get; set; }

        public override String ToString()
        {
            // Name and Value print through Property.ToString, so each brings its own header line;
            // a null one prints as empty.
            return String.Format("**InstrumentSettingKeyValue**\r\nName: {0}\r\nValue: {1}", Name, Value);
        }
    }
}
