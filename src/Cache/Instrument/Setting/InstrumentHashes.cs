/*
 * Pairs an instrument with the nullable hash of its setting.
 */
using System;

namespace LORLEDOR.Cache.Instrument.Setting
{
    public class InstrumentHashes
    {
        public Instrument Instrument { get; set; }
        public Guid? InstrumentSetting { get; set; }
    }
}
