/*
 * Cache entity for a channel's setting: a hash, the owning channel and a list of key/value
 * entries.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class ChannelSetting : IChannelSetting
    {
        public ChannelSetting()
        {
            
        }
        /// <summary>
        /// Only public way to set Id, since its setter is protected.
        /// </summary>
        public ChannelSetting(Guid id) { Id = id; }
        public virtual Channel Channel { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        public virtual Guid Hash { get; set; }
        public virtual Guid Id { get; protected set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual IList<ChannelSettingKeyValue> Settings { get; set; }
    }
}
