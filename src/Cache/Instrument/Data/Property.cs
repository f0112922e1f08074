/*
 * Entity wrapping a single string value with a Guid id and timestamps, used as name and value by
 * the key-value entities.
 */
using System;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class Property : IProperty
    {
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual string Value { get; set; }

        public override string ToString()
        {
            // Gives, for example, "**Property**\r\nValue: 5"; a null Value prints as empty.
            return String.Format("**Property**\r\nValue: {0}", Value);
        }
    }
}
