using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Snapshot of an instrument's settings in the setting cache. Hash is a Guid computed by
    /// GetHash.
    /// </summary>
    public interface IInstrumentSetting : IEntity
    {
        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        /// <value>The hash.</value>
        Guid Hash { get; set; }
        /// <summary>
        /// Gets or sets the instrument.
        /// </summary>
        /// <value>The instrument.</value>
        Instrument Instrument { get; set; }
        /// <summary>
        /// Gets or sets the setting.
        /// </summary>
        /// <value>The setting.</value>
        IList<InstrumentSettingKeyValue> Settings { get; set; }
    }
}
