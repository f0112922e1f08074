using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Snapshot of a connection's settings. Hash is a Guid computed by GetHash.
    /// </summary>
    public interface IConnectionSetting : IEntity
    {
        Connection Connection { get; set; }
        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        /// <value>The hash.</value>
        Guid Hash { get; set; }
        IList<ConnectionSettingKeyValue> Settings { get; set; }
    }
}
