/*
 * Adds to IDriver a call that returns the current samples as a list; the exception type is
 * optional.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.Instrument.Driver
{
    public interface IApexDriver : IDriver, IDisposable
    {
        IList<ISample> GetCurrentSamples(Type retryExcludedException = null);
    }
}
