/*
 * A fault attached to one channel record, holding a property value and an optional description.
 */
using System;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class ChannelRecordFault : IChannelRecordFault
    {
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual Property Value { get; set; }
        public virtual string Description { get; set; }
        public virtual ChannelRecord ChannelRecord { get; set; }

        public override string ToString()
        {
            // Value must be non-null here because its own Value is read directly. A null
            // Description is replaced by an empty string.
            return $"**ChannelRecordFault**\r\nValue: {Value.Value}\r\nDescription: {Description ?? ""}";
        }
    }
}
