/*
 * Contract for a channel's settings: the owning channel, a Guid hash and a list of key-value
 * entries.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public interface IChannelSetting : IEntity
    {
        Channel Channel { get; set; }
        Guid Hash { get; set; }
        IList<ChannelSettingKeyValue> Settings { get; set; }
    }
}
