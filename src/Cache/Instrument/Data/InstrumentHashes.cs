/*
 * Groups an instrument with hash Guids: channel and channel-setting hashes keyed by integer, plus
 * nullable hashes for the instrument setting and status.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public class InstrumentHashes
    {
        public IDictionary<int, Guid> ChannelSettings { get; set; }
        public IDictionary<int, Guid> Channels { get; set; }
        public Instrument Instrument { get; set; }
        public Guid? InstrumentSetting { get; set; }
        public Guid? InstrumentStatus { get; set; }
    }
}
