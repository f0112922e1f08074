/*
 * Contract for one channel setting entry, a key-value entity tied back to its ChannelSetting.
 */
namespace LORLEDOR.Cache.Instrument.Data
{
    public interface IChannelSettingKeyValue : ISettingKeyValue, IEntity
    {
        ChannelSetting Setting { get; set; }
    }
}
