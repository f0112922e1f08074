namespace LORLEDOR.Cache.Instrument.Data
{
    /// <summary>
    /// Pairs an instrument with one of its samples, holding a navigation property to each side.
    /// </summary>
    public interface IInstrumentSample
    {
        /// <summary>
        /// Gets or sets the instrument.
        /// </summary>
        /// <value>The instrument.</value>
        Instrument Instrument { get; set; }
        /// <summary>
        /// Gets or sets the sample.
        /// </summary>
        /// <value>The sample.</value>
        Sample Sample { get; set; }
    }
}
