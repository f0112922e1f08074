namespace LORLEDOR.Cache.Instrument.Data
{
    /// <summary>
    /// One name/value pair that belongs to an instrument status snapshot.
    /// </summary>
    public interface IInstrumentStatusKeyValue : ISettingKeyValue, IEntity
    {
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        InstrumentStatus Status { get; set; }
    }
}
