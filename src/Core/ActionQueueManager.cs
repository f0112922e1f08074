using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

using LORLEDOR.DataStructures;


namespace LORLEDOR.Core
{
    /// <summary>
    /// Runs queued actions on one background task, draining the high-priority queue before the low
    /// one.
    /// </summary>
    public class ActionQueueManager : IActionQueueManager
    {
        #region Locks

        // protects dispose and finalization
        private readonly object disposeLock = new object();

        // protects the queues and the worker's wait
        private readonly object queueLock = new object();

        #endregion

        #region Concurrent Queues

        // high priority
        private ConcurrentQueue<IQueueItem> highPriorityQueue = new ConcurrentQueue<IQueueItem>();

        // low priority
        private ConcurrentQueue<IQueueItem> lowPriorityQueue = new ConcurrentQueue<IQueueItem>();

        #endregion

        #region Threads

        // queueWorker is the thread that we will attempt to process our tasks or shutdown the queue.
        private Task queueWorker;

        // cancellationTokenSource will be used to cancel the queueWorker
        private readonly CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        
        #endregion

        #region Constructors

        /// <summary>
        /// The worker starts right away, so items can be queued as soon as the object exists.
        /// </summary>
        public ActionQueueManager()
        {
            // Prepare our ActionQueue and begin processing queue worker.
            queueWorker = StartQueueWorker();
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Cancels the worker and waits at most one second; an action still running after that
        /// keeps running on its own.
        /// </summary>
        public void Dispose()
        {
            lock (disposeLock)
            {
                // Here we are going to do the cleanup activities for the objects contained in the queue.
                try
                {
                    // Cancel and pulse under queueLock so a worker sitting in Monitor.Wait is
                    // woken at once instead of after up to 15 seconds.
                    lock (queueLock)
                    {
                        // Stop any further work on Queues.
                        cancellationTokenSource.Cancel();
                        // Release control back to our dequeue thread so that it can exit.
                        Monitor.PulseAll(queueLock);
                    }

                    // Wait for the worker task thread to finish or timeout after 1 second
                    // Waiting throws when the task ends cancelled; the empty catch swallows it so
                    // Dispose still clears the queues.
                    Task.WaitAll(new[] { queueWorker }, 1000);
                }
                catch (Exception)
                {
                }

                // Explicitly set the queues to null
                highPriorityQueue = null;
                // Enqueuing after Dispose throws a NullReferenceException because both queues are
                // now null.
                lowPriorityQueue = null;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Action Timeout - Will keep track of when the task was created, and when the task was processed.
        /// If the amount of time between those events is greater than the specified amount, 
        /// we will not proceed with the task and create an error log showing the timeout was exceeded.
        /// </summary>
        public void HighPriorityEnQueue(IQueueItem queueItem)
        {
            // Enqueue our delegate into our Queue
            lock (queueLock)
            {
                // Enqueue and pulse under the same lock the worker waits on, so a wake-up cannot
                // slip in between its empty check and its wait.
                highPriorityQueue.Enqueue(queueItem);
                Monitor.PulseAll(queueLock);
            }
        }

        /// <summary>
        /// Action Timeout - Will keep track of when the task was created, and when the task was processed.
        /// If the amount of time between those events is greater than the specified amount, 
        /// we will not proceed with the task and create an error log showing the timeout was exceeded.
        /// </summary>
        public void LowPriorityEnQueue(IQueueItem queueItem)
        {
            // Enqueue our delegate into our Queue
            lock (queueLock)
            {
                // Low-priority items run only when the high-priority queue is empty at the moment
                // of each dequeue.
                lowPriorityQueue.Enqueue(queueItem);
                Monitor.PulseAll(queueLock);
            }
        }

        #endregion

        #region Worker thread

        /// <summary>
        /// Items run one at a time in order; a long action delays every item after it and can push
        /// them past their deadline.
        /// </summary>
        private Task StartQueueWorker()
        {
            return Task.Factory.StartNew(() =>
            {
                IQueueItem queueItem = null;

                while (!cancellationTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        // The first dequeue is under the lock so the worker can wait on queueLock
                        // when both queues are empty.
                        lock (queueLock)
                        {
                            // Since we're going to do an initial check for an action, we can lock the queue here instead of doing it multiple times below.
                            // check high priority queue for an action
                            if (!highPriorityQueue.TryDequeue(out queueItem))
                            {
                                // check low priority queue for an action
                                if (!lowPriorityQueue.TryDequeue(out queueItem))
                                {
                                    // if both queues are empty set the queue action object to null
                                    queueItem = null;

                                    // Sleep thread until signal to awaken is received ~OR~ 15 Seconds have passed.
                                    Monitor.Wait(queueLock, 15 * 1000);
                                }
                            }
                        }

                        // attempt a loop until we run out of queued actions
                        while (queueItem != null && !cancellationTokenSource.IsCancellationRequested)
                        {

                            // Ensure the action in the queue hasn't expired its time.
                            if (DateTime.Now <= queueItem.EndTime)
                            {
                                // Attempt the invocation.
                                queueItem.Action.Invoke();
                            }
                            else
                            {
                                // we timed out while waiting to process this queue item.
                                // note the event on the console and continue with the rest of the items
                                Console.WriteLine("Action Timed Out - Skipping to next");
                            }

                            // if we processed an item before the cancellation was called
                            // continue until queues are empty
                            // Get the next Action from our Queue.
                            if (!highPriorityQueue.TryDequeue(out queueItem))
                            {
                                // This dequeue is outside the lock; ConcurrentQueue allows it, and
                                // high-priority items queued meanwhile still go first.
                                if (!lowPriorityQueue.TryDequeue(out queueItem))
                                {
                                    // no more actions in queues
                                    queueItem = null;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // an action failed; note the error on the console and continue with the rest of the items
                        Console.WriteLine("Action Failed - " + ex.Message);
                    }
                }

                // Check to see if we exited because of a cancellation
                if (cancellationTokenSource.IsCancellationRequested)
                {
                    // Ends the task as cancelled rather than finished normally, which is why
                    // Dispose has to catch the wait.
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();
                }
            });
        }

        #endregion
    }
}
