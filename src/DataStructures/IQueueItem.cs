/*
 * A queued Action with a timeout and start and end times.
 */
using System;

namespace LORLEDOR.DataStructures
{
    public interface IQueueItem
    {
        Action Action { get; }

        int Timeout { get; }

        DateTime StartTime { get; }

        DateTime EndTime { get; }
    }
}
