using System;
using LORLEDOR.DataStructures;

namespace LORLEDOR.Core
{
    /// <summary>
    /// Interface IActionQueueManager
    /// </summary>
    public interface IActionQueueManager : IDisposable
    {
        /// <summary>
        /// Enqueues the specified queue item on a high priority
        /// </summary>
        /// <param name="queueItem">The queue item.</param>
        void HighPriorityEnQueue(IQueueItem queueItem);

        /// <summary>
        /// Enqueues the specified queue item on a low priority
        /// </summary>
        /// <param name="queueItem">The queue item.</param>
        void LowPriorityEnQueue(IQueueItem queueItem);
    }
}
