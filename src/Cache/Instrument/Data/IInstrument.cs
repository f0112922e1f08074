using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    /// <summary>
    /// Instrument entity in the data cache. Its location is an int here, while the setting cache's
    /// CreateInstrument takes location as a string, so values crossing between the two caches need
    /// converting. Channels, samples, setting and status hang off this entity.
    /// </summary>
    public interface IInstrument : IEntity
    {
        /// <summary>
        /// Gets or sets the channels.
        /// </summary>
        /// <value>The channels.</value>
        IList<Channel> Channels { get; set; }
        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        /// <value>The location.</value>
        int Location { get; set; }
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        string Model { get; set; }
        /// <summary>
        /// Gets or sets the product name.
        /// </summary>
        /// <value>The product name.</value>
        string ProductName { get; set; }
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        string SerialNumber { get; set; }
        /// <summary>
        /// Gets or sets the setting.
        /// </summary>
        /// <value>The setting.</value>
        InstrumentSetting Setting { get; set; }
        /// <summary>
        /// Gets or sets the instrument status.
        /// </summary>
        /// <value>The instrument status.</value>
        InstrumentStatus Status { get; set; }
        /// <summary>
        /// Gets or sets the samples.
        /// </summary>
        /// <value>The samples.</value>
        IList<Sample> Samples { get; set; }
    }
}
