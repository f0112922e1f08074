namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Base for setting pairs in the setting cache. Name and Value are both Property entities.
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
