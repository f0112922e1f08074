namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Holds a single string value, used as the name or the value in setting pairs.
    /// </summary>
    public interface IProperty : IEntity
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        string Value { get; set; }
    }
}
