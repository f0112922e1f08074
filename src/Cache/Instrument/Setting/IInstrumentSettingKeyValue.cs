namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// One name/value pair that belongs to an instrument setting snapshot in the setting cache.
    /// </summary>
    public interface IInstrumentSettingKeyValue : ISettingKeyValue, IEntity
    {
        /// <summary>
        /// Gets or sets the setting.
        /// </summary>
        /// <value>The setting.</value>
        InstrumentSetting Setting { get; set; }
    }
}
