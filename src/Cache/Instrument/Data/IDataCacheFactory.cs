using System;

namespace LORLEDOR.Cache.Instrument.Data
{
    /// <summary>
    /// Builds data caches. The useStateless flag chooses which kind of cache is built, and the
    /// Stateless create methods on IDataCache take a Sample or an IDeviceRecord instead of entity
    /// ids. The factory is disposable as well as the caches it returns.
    /// </summary>
    public interface IDataCacheFactory : IDisposable
    {
        /// <summary>
        /// Creates the data cache.
        /// </summary>
        /// <returns>IDataCache.</returns>
        IDataCache CreateDataCache(bool useStateless);
    }
}
