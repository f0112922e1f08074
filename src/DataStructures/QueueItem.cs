/*
 * Wraps an action with a timeout in milliseconds and sets a deadline, EndTime = StartTime +
 * timeout. ActionQueueManager runs the action only while DateTime.Now is at or before EndTime and
 * skips it otherwise.
 */
using System;

namespace LORLEDOR.DataStructures
{
    public class QueueItem : IQueueItem
    {
        #region Properties

        public Action Action { get; protected set; }

        public int Timeout { get; protected set; }

        public DateTime StartTime { get; protected set; }

        public DateTime EndTime { get; protected set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Starts the clock at construction in local time; a timeout of 5000 at 12:00:00 gives
        /// EndTime 12:00:05.
        /// </summary>
        public QueueItem(Action action, int timeout)
        {
            if (action == null)
            {
                throw new ArgumentNullException("Creating a new QueueItem requires a valid action, action parameter was Null.");
            }

            this.Action = action;
            this.Timeout = timeout;
            this.StartTime = DateTime.Now;
            this.EndTime = this.StartTime.AddMilliseconds(timeout);
        }

        /// <summary>
        /// Lets the caller set the start; a zero or negative timeout puts EndTime at or before
        /// StartTime, so the item runs only if it is dequeued by then.
        /// </summary>
        public QueueItem(Action action, int timeout, DateTime startTime)
        {
            if (action == null)
            {
                throw new ArgumentNullException("Creating a new QueueItem requires a valid action, action parameter was Null.");
            }

            this.Action = action;
            this.Timeout = timeout;
            this.StartTime = startTime;
            this.EndTime = this.StartTime.AddMilliseconds(timeout);
        }

        #endregion Constructors
    }
}
