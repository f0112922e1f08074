/*
 * Contract for a cached channel entity: its records, settings, owning instrument, type, name,
 * label and enabled flag, plus a Guid hash and an integer identifier.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Data
{
    public interface IChannel : IEntity
    {
        IList<ChannelRecord> ChannelRecords { get; set; }
        string ChannelType { get; set; }
        bool Enabled { get; set; }
        Guid Hash { get; set; }
        int Identifier { get; set; }
        Instrument Instrument { get; set; }
        string Label { get; set; }
        string Name { get; set; }
        ChannelSetting Setting { get; set; }
    }
}
