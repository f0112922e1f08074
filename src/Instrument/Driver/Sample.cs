/*
 * One driver sample: the channel and its number, a location, an untyped data payload, a status
 * bitmap, an alarm flag, an optional numeric sample time and a timestamp with offset.
 */
using System;
using IBitmap = LORLEDOR.DataStructures.IBitmap;

namespace LORLEDOR.Instrument.Driver
{
    public class Sample : ISample
    {
        public IChannel Channel { get; set; }
        public int ChannelNumber { get; set; }
        public int Location { get; set; }
        public string ChannelType { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast it according to ChannelType.
        /// </summary>
        public object Data { get; set; }
        public IBitmap DataStatus { get; set; }
        public bool InAlarm { get; set; }
        public uint? SampleTime { get; set; }
        public DateTimeOffset Timestamp { get; set; }
    }
}
