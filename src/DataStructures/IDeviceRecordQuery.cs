/*
 * Holds a paged request for one location's device records and its result: the date range, sort
 * order, page and page size, plus Records and a Count.
 */
using System;
using System.Collections.Generic;

namespace LORLEDOR.DataStructures
{
    public interface IDeviceRecordQuery
    {
        bool DescendingOrder { get; set; }
        DateTime? EndDate { get; set; }
        int Location { get; set; }
        /// <summary>
        /// Page and PageSize are nullable, so paging may be left unset.
        /// </summary>
        int? Page { get; set; }
        int? PageSize { get; set; }
        int Count { get; set; }
        IEnumerable<IDeviceRecord> Records { get; set; }
        DateTime? StartDate { get; set; }
    }
}
