/*
 * One channel's reading within a device record. Value is held as a string, together with alarm
 * status, a fault list, channel type and settings.
 */
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IChannelRecord
    {
        string AlarmStatus { get; set; }
        List<string> FaultList { get; set; }
        string ChannelType { get; set; }
        IChannelSettings Settings { get; set; }
        int Id { get; set; }
        string Label { get; set; }
        string Value { get; set; }
    }
}
