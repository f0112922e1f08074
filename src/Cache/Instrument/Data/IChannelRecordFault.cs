/*
 * Contract for a fault attached to a channel record, holding a Property value and a description.
 */
namespace LORLEDOR.Cache.Instrument.Data
{
    public interface IChannelRecordFault : IEntity
    {
        ChannelRecord ChannelRecord { get; set; }
        Property Value { get; set; } 
        string Description { get; set; }
    }
}
