/*
 * Pairs an instrument with a sample at a recording time, carrying nullable ids for the instrument,
 * sample, setting and status beside the object references. Its members are not virtual.
 */
using System;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class InstrumentSample : IInstrumentSample
    {
        public Instrument Instrument { get; set; }
        public Sample Sample { get; set; }
        public Guid? InstrumentId { get; set; }
        public Guid? SampleId { get; set; }
        public Guid? InstrumentSettingId { get; set; }
        public Guid? InstrumentStatusId { get; set; } 
        public DateTime RecordedAt { get; set; }
    }
}
