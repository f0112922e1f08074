/*
 * Describes a stored connection: its name, type, settings, the data collector it belongs to, and
 * the instruments reached through it.
 */
using System.Collections.Generic;

namespace LORLEDOR.Cache.Instrument.Setting
{
    public interface IConnection : IEntity
    {
        ConnectionSetting ConnectionSetting { get; set; }
        ConnectionType ConnectionType { get; set; }
        DataCollector DataCollector { get; set; }
        IList<Instrument> Instruments { get; set; }
        string Name { get; set; }
    }
}
