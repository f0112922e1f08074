using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using LORLEDOR.Core;
using LORLEDOR.DataStructures;

// The action queue: a first action holds the worker while a low- and then a high-priority item wait.
var order = new ConcurrentQueue<string>();
var gate = new ManualResetEventSlim();
var done = new CountdownEvent(2);
using (var queue = new ActionQueueManager())
{
    queue.HighPriorityEnQueue(new QueueItem(() => gate.Wait(), 5000));
    queue.LowPriorityEnQueue(new QueueItem(() => { order.Enqueue("low"); done.Signal(); }, 5000));
    queue.HighPriorityEnQueue(new QueueItem(() => { order.Enqueue("high"); done.Signal(); }, 5000));
    gate.Set();
    done.Wait(5000);
}
Console.WriteLine("ran in order: " + string.Join(", ", order));

// Bit packing: a status word with named options, and its settings round trip.
var status = new Bitmap { Options = new Dictionary<string, int> { ["Running"] = 0, ["Sampling"] = 1, ["Fault"] = 3 } };
status.SetOption("Running", true);
status.SetOption("Fault", true);
Console.WriteLine($"packed Data: {status.Data} ({status})");
var settings = Bitmap.GetSettingsFromBitmap("Status", status);
foreach (var setting in settings)
    Console.WriteLine($"  {setting.Key} = {setting.Value}");
Console.WriteLine($"restored Data: {Bitmap.GetBitmapFromSettings(settings, "Status").Data}");
