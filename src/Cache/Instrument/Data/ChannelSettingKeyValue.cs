/*
 * One key/value entry of a channel setting, where both the key and the value are property objects
 * linked back to their setting.
 */
using System;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class ChannelSettingKeyValue : IChannelSettingKeyValue
    {
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Id { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual Property Name { get; set; }
        public virtual ChannelSetting Setting { get; set; }
        public virtual Property Value { get; set; }

        public override string ToString()
        {
            // Name and Value are rendered through their own ToString, and a null one prints as
            // empty.
            return $"**ChannelSettingKeyValue**\r\nName: {Name}\r\nValue: {Value}";
        }
    }
}
