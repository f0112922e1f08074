using System.Collections.Generic;
using LORLEDOR.Core;

namespace LORLEDOR.Instrument.Driver
{
    /// <summary>
    /// Interface IChannel
    /// </summary>
    public interface IChannel
    {
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        int Identifier { get; }
        /// <summary>
        /// Gets the name of the channel.
        /// </summary>
        /// <value>The name of the channel.</value>
        string ChannelName { get; }
        /// <summary>
        /// Gets the type of the channel.
        /// </summary>
        /// <value>The type of the channel.</value>
        string ChannelType { get; }
        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <value>The settings.</value>
        IDictionary<string, ISetting> Settings { get; }
    }

}
