/*
 * Extends IDriver with events: OnNewSample hands over each device record, and OnStatusChanged
 * passes status changes as a string-to-object dictionary. It also fetches historic records a page
 * at a time, filtered by time range and location list, and counts those records.
 */
using System;
using System.Collections.Generic;
using LORLEDOR.DataStructures;

namespace LORLEDOR.Instrument.Driver
{
    public interface IApexZDriver : IDriver, IDisposable
    {
        event NewSampleEvent OnNewSample;

        event NewStatusChangedEvent OnStatusChanged;

        void InitializeChannels();

        bool ProcessCommand(string command, string value, Type retryExcludedException = null);

        void Unsubscribe();

        Dictionary<string, object> GetDataBufferStats(bool enableJsonExceptions = false);

        /// <summary>
        /// By default this returns page 1 of 1000 records. GetHistoricDataCount takes the same
        /// filters, so the number of pages can be worked out from it.
        /// </summary>
        List<IDeviceRecord> GetHistoricData(int page = 1, int pageSize = 1000, DateTime? startDateTime = null, DateTime? endDateTime = null, List<int> locations = null, bool enableJsonExceptions = false);

        int GetHistoricDataCount(DateTime? startDateTime = null, DateTime? endDateTime = null, List<int> locations = null, bool enableJsonExceptions = false);

        void SetLocation(int location);
    }
}
