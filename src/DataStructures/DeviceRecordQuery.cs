/*
 * Holds a device record lookup: location, optional start and end dates, ordering and optional
 * paging, alongside a Records sequence and an integer Count.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public class DeviceRecordQuery : IDeviceRecordQuery
    {
        public int Count { get; set; }

        public bool DescendingOrder { get; set; }

        public DateTime? EndDate { get; set; }

        public int Location { get; set; }

        public int? Page { get; set; }

        public int? PageSize { get; set; }

        public IEnumerable<IDeviceRecord> Records { get; set; }

        public DateTime? StartDate { get; set; }
    }
}
