/*
 * One key/value entry of an instrument setting, with the key and the value both held as Property
 * objects.
 */
using System;
using System.Runtime.Serialization;

namespace LORLEDOR.Cache.Instrument.Setting
{
    [DataContract]
    public class InstrumentSettingKeyValue : IInstrumentSettingKeyValue
    {
        public virtual DateTime CreatedOn { get; set; }
        /// <summary>
        /// No constructor sets Id, so it is filled only by a subclass or by deserialization.
        /// </summary>
        [DataMember]
        public virtual Guid Id { get;protected set; }
        public virtual DateTime ModifiedOn { get; set; }
        [DataMember]
        public virtual Property Name { get; set; }
        public virtual InstrumentSetting Setting { get; set; }
        [DataMember]
        public virtual Property Value { get; set; }

        public override string ToString()
        {
            // Name and Value use Property.ToString, so the output nests. For example, a Name whose
            // Value is "Baud" prints as "Name: **Property**" followed by "Value: Baud".
            return $"**InstrumentSettingKeyValue**\r\nName: {Name}\r\nValue: {Value}";
        }
    }
}
