/*
 * Disposable unit of work with calls to begin, commit and roll back a transaction.
 */
using System;

namespace LORLEDOR.Cache
{
    public interface IUnitOfWork : IDisposable
    {
        void BeginTransaction();
        void Commit();
        void RollBack();
    }
}
