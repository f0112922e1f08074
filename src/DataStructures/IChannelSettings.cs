/*
 * Read-only configuration of one channel: id, type, name, label, units, enable flags, and alarm,
 * high and low thresholds as doubles. ExtendedChannelSettings holds anything outside these fields.
 */
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IChannelSettings
    {
        bool AlarmEnabled { get; }
        double AlarmThreshold { get; }
        string ChannelType { get; }
        bool Enabled { get; }
        int Id { get; }
        string Label { get; }
        string Name { get; }
        double ThresholdHigh { get; }
        double ThresholdLow { get; }
        string Units { get; }
        List<DeviceSetting> ExtendedChannelSettings { get; }
    }
}
