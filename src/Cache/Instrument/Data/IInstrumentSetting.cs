using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    /// <summary>
    /// Snapshot of an instrument's settings. Hash is a Guid of the kind GetHash returns, so two
    /// snapshots can be compared by hash.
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
        /// Gets or sets the settings.
        /// </summary>
        /// <value>The settings.</value>
        IList<InstrumentSettingKeyValue> Settings { get; set; }
    }
}
