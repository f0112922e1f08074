/*
 * Checks how ActionQueueManager runs queued items on its worker thread: high-priority items go
 * before low ones, items past their deadline are skipped, an action that throws is reported on the
 * console and the next item still runs, Dispose stops the worker before waiting items, and
 * QueueItem refuses a null action. Most tests first call HoldWorker so that the worker is busy
 * while the later items are queued. The queue, and not thread timing, then decides which item runs
 * next.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;
using Xunit;

namespace LORLEDOR.Tests
{
    public class ActionQueueManagerTests
    {
        /// <summary>
        /// Every wait has this bound, so a worker that hangs fails the test instead of blocking the
        /// run.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        // Queues a first action that holds the worker until the returned gate is set.
        private static ManualResetEventSlim HoldWorker(ActionQueueManager queue)
        {
            var entered = new ManualResetEventSlim();
            var gate = new ManualResetEventSlim();
            queue.HighPriorityEnQueue(new QueueItem(() => { entered.Set(); gate.Wait(); }, 10000));
            // Waiting for entered proves the worker has taken the gated item. Without it, the
            // later items could be queued before the worker picks anything, and the test would
            // measure enqueue order instead of the queue's choice.
            Assert.True(entered.Wait(Wait));
            return gate;
        }

        [Fact]
        public void HighPriorityItemRunsBeforeAnEarlierLowOne()
        {
            var order = new ConcurrentQueue<string>();
            var done = new CountdownEvent(2);
            using (var queue = new ActionQueueManager())
            {
                var gate = HoldWorker(queue);
                // The low item is queued first. While the worker is held, it waits beside the high
                // item, so only priority can put high ahead of it.
                queue.LowPriorityEnQueue(new QueueItem(() => { order.Enqueue("low"); done.Signal(); }, 10000));
                queue.HighPriorityEnQueue(new QueueItem(() => { order.Enqueue("high"); done.Signal(); }, 10000));
                gate.Set();
                Assert.True(done.Wait(Wait));
            }
            Assert.Equal(new[] { "high", "low" }, order);
        }

        [Fact]
        public void ItemPastItsDeadlineIsSkippedAndTheNextStillRuns()
        {
            var expiredRan = false;
            var next = new ManualResetEventSlim();
            using (var queue = new ActionQueueManager())
            {
                var gate = HoldWorker(queue);
                // The third argument is a deadline two seconds in the past. This item is expected
                // to be dropped without running, while the one after it still runs.
                queue.HighPriorityEnQueue(new QueueItem(() => expiredRan = true, 1000, DateTime.Now.AddSeconds(-2)));
                queue.HighPriorityEnQueue(new QueueItem(next.Set, 10000));
                gate.Set();
                Assert.True(next.Wait(Wait));
            }
            Assert.False(expiredRan);
        }

        [Fact]
        public void ActionThatThrowsIsReportedAndTheNextStillRuns()
        {
            var next = new ManualResetEventSlim();
            var output = new StringWriter();
            var console = Console.Out;
            // The worker thread writes to the console while the test thread reads it, so the
            // capture writer is synchronized. It is restored in finally so that later tests get
            // the real console back.
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                using (var queue = new ActionQueueManager())
                {
                    var gate = HoldWorker(queue);
                    queue.HighPriorityEnQueue(new QueueItem(() => throw new InvalidOperationException("meter offline"), 10000));
                    queue.HighPriorityEnQueue(new QueueItem(next.Set, 10000));
                    gate.Set();
                    Assert.True(next.Wait(Wait));
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // The queue's report includes the thrown exception's message text.
            Assert.Contains("meter offline", output.ToString());
        }

        [Fact]
        public void DisposeStopsTheWorkerBeforeWaitingItems()
        {
            var waiting = new ManualResetEventSlim();
            var queue = new ActionQueueManager();
            var gate = HoldWorker(queue);
            queue.LowPriorityEnQueue(new QueueItem(waiting.Set, 10000));
            // Dispose is called while the worker is still inside the gated action. After the gate
            // opens, the waiting low item must not start within 300 ms.
            queue.Dispose();
            gate.Set();
            Assert.False(waiting.Wait(300));
        }

        [Fact]
        public void QueueItemRefusesANullAction()
        {
            // QueueItem checks its action when it is constructed, not when it runs.
            Assert.Throws<ArgumentNullException>(() => new QueueItem(null, 1000));
        }
    }
}
