/*
 * Common shape of cached entities: a read-only Guid Id plus creation and modification times.
 */
using System;

namespace LORLEDOR.Cache.Instrument
{
    public interface IEntity
    {
        DateTime CreatedOn { get; set; }
        Guid Id { get; }
        DateTime ModifiedOn { get; set; }
    }
}
