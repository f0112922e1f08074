namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// One name/value pair that belongs to a connection setting snapshot.
    /// </summary>
    public interface IConnectionSettingKeyValue : ISettingKeyValue, IEntity
    {
        /// <summary>
        /// Gets or sets the setting.
        /// </summary>
        /// <value>The setting.</value>
        ConnectionSetting Setting { get; set; }
    }
}
