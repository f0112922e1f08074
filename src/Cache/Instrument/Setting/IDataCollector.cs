using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Stored data collector with a name, owning the connections listed under it.
    /// </summary>
    public interface IDataCollector : IEntity
    {
        /// <summary>
        /// Gets or sets the connections.
        /// </summary>
        /// <value>The connections.</value>
        IList<Connection> Connections { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }
    }
}
