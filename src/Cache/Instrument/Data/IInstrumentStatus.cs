using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    /// <summary>
    /// Snapshot of an instrument's status values. It has the same shape as a setting snapshot, but
    /// the pairs are status key values.
    /// </summary>
    public interface IInstrumentStatus : IEntity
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
        IList<InstrumentStatusKeyValue> Settings { get; set; }
    }
}
