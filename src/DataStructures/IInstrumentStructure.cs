/*
 * A read-only description of one instrument: its id, parent connection id, device settings, status
 * and per-channel settings.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IInstrumentStructure
    {
        Guid Id { get; }
        Guid ConnectionId { get; }
        IDeviceSettings Settings { get; }
        IDeviceStatus Status { get; }
        List<ChannelSettings> Channels { get; }
    }
}
