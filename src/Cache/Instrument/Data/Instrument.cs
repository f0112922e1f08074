/*
 * Cache entity for an instrument: identity, model, product name, serial number, an integer
 * location, and links to its channels, setting, status and samples.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class Instrument : IInstrument
    {
        public virtual IList<Channel> Channels { get; set; }
        public virtual DateTime CreatedOn { get; set; }
        /// <summary>
        /// Unlike Channel and the setting entities, Id has a public setter and can be assigned
        /// freely.
        /// </summary>
        public virtual Guid Id { get; set; }
        public virtual int Location { get; set; }
        public virtual string Model { get; set; }
        public virtual DateTime ModifiedOn { get; set; }
        public virtual string ProductName { get; set; }
        public virtual string SerialNumber { get; set; }
        public virtual InstrumentSetting Setting { get; set; }
        public virtual InstrumentStatus Status { get; set; }
        public virtual IList<Sample> Samples { get; set; }
    }
}
