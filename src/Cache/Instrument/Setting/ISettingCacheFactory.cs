using System;

namespace LORLEDOR.Cache.Instrument.Setting
{
    /// <summary>
    /// Interface ISettingCacheFactory
    /// </summary>
    public interface ISettingCacheFactory : IDisposable
    {
        /// <summary>
        /// Creates the setting cache.
        /// </summary>
        /// <returns>ISettingCache.</returns>
        ISettingCache CreateSettingCache();
    }
}
