namespace LORLEDOR.Cache.Instrument.Data
{
    /// <summary>
    /// Base for setting pairs. Name and Value are both Property entities rather than plain strings.
    /// </summary>
    public interface ISettingKeyValue : IEntity
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        Property Name { get; set; }
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        Property Value { get; set; }
    }
}
