/*
 * Driver-side description of a channel: name, type, integer identifier and settings keyed by name.
 */
using System.Collections.Generic;
using LORLEDOR.Core;

namespace LORLEDOR.Instrument.Driver
{
    public class Channel : IChannel
    {
        public string ChannelName { get; set; }
        public string ChannelType { get; set; }
        public int Identifier { get; set; }
        public IDictionary<string, ISetting> Settings { get; set; }
    }
}
