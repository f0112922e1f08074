using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Named kind of connection, listing the connections that are of this type. It is looked up by
    /// name through SelectConnectionTypes.
    /// </summary>
    public interface IConnectionType : IEntity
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
