namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Instrument in the setting cache, holding only its connection and its current setting
    /// snapshot.
    /// </summary>
    public interface IInstrument : IEntity
    {
        /// <summary>
        /// Gets or sets the connection.
        /// </summary>
        /// <value>The connection.</value>
        Connection Connection { get; set; }
        /// <summary>
        /// Gets or sets the instrument setting.
        /// </summary>
        /// <value>The instrument setting.</value>
        InstrumentSetting InstrumentSetting { get; set; }
    }
}
