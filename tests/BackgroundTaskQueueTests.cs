/*
 * Checks BackgroundTaskQueue, which runs submitted delegates on a background worker thread of its
 * own. The tests cover order and the single worker, how exceptions from work, completion and
 * failure callbacks are routed, and cancellation. They also cover the worker exiting after
 * ThreadTimeout without work and a new one starting on the next submission. QueueWithNotification
 * takes the work, a completion callback, a failure callback and a parameter handed to each.
 * TasksCompleted can be raised more than once per test, so handlers check progress before
 * signalling.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX;
using Xunit;

public class BackgroundTaskQueueTests
{
    /// <summary>
    /// A bound on every wait, so a stalled queue fails the test instead of hanging it.
    /// </summary>
    static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    [Fact]
    public void RunsQueuedWorkInOrderOnOneBackgroundThreadAndReportsCompletion()
    {
        var queue = new BackgroundTaskQueue("order");
        var ran = new List<int>();
        var threads = new HashSet<int>();
        var completed = new List<int>();
        var allDone = new ManualResetEventSlim();
        bool background = false;
        // The handler may run after only part of the batch, so it signals only once all five items
        // have run.
        queue.TasksCompleted += q => { if (ran.Count == 5) allDone.Set(); };

        for (int i = 0; i < 5; i++)
        {
            queue.QueueWithNotification(new Action<int>(n =>
                {
                    ran.Add(n);
                    threads.Add(Thread.CurrentThread.ManagedThreadId);
                    // Overwritten on each run; IsTaskThread must be true only on the worker
                    // thread.
                    background = Thread.CurrentThread.IsBackground && queue.IsTaskThread;
                }),
                new Action<int>(n => completed.Add(n)), null, i);
        }

        Assert.True(allDone.Wait(Timeout));
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, ran);
        Assert.Equal(ran, completed);
        // All five items ran on one thread, and that thread was not the test thread.
        Assert.Single(threads);
        Assert.DoesNotContain(Thread.CurrentThread.ManagedThreadId, threads);
        Assert.True(background);
        Assert.True(queue.Empty);
        Assert.False(queue.IsTaskThread);
        queue.Dispose();
    }

    [Fact]
    public void FailuresOfTheWorkOrOfItsCompletionReachTheFailureCallbackWithTheParameters()
    {
        var queue = new BackgroundTaskQueue();
        var failures = new List<string>();
        var done = new CountdownEvent(2);
        // The failure callback gets the parameter and an exception whose InnerException is the one
        // thrown.
        var onFailed = new Action<string, Exception>((p, ex) => { failures.Add(p + ":" + ex.InnerException.Message); done.Signal(); });

        // The work throws, so its completion callback must not run; "completed first" would break
        // the expected list.
        queue.QueueWithNotification(new Action<string>(p => { throw new InvalidOperationException("work"); }),
            new Action<string>(p => failures.Add("completed " + p)), onFailed, "first");
        // Here the work succeeds and its completion throws, and that exception also reaches
        // onFailed.
        queue.QueueWithNotification(new Action<string>(p => { }),
            new Action<string>(p => { throw new InvalidOperationException("completion"); }), onFailed, "second");

        Assert.True(done.Wait(Timeout));
        Assert.Equal(new[] { "first:work", "second:completion" }, failures);
        queue.Dispose();
    }

    [Fact]
    public void AThrowingFailureOrCompletionHandlerLosesNoWork()
    {
        var queue = new BackgroundTaskQueue();
        var started = new ManualResetEventSlim();
        var release = new ManualResetEventSlim();
        var ran = new List<string>();
        var done = new ManualResetEventSlim();
        bool queuedFromHandler = false;
        // Queues one item on the first call and throws on every call, so the queue has to keep
        // running past a throwing handler.
        queue.TasksCompleted += q =>
        {
            if (!queuedFromHandler)
            {
                queuedFromHandler = true;
                queue.Queue(new Action(() => { ran.Add("queued by the completion handler"); done.Set(); }));
            }
            throw new InvalidOperationException("completion handler");
        };

        // Holds the worker so the next two submissions wait behind it.
        queue.Queue(new Action(() => { started.Set(); release.Wait(Timeout); }));
        Assert.True(started.Wait(Timeout));
        // Both the work and its failure handler throw; the item queued after it must still run.
        queue.QueueWithNotification(new Action(() => { throw new InvalidOperationException("work"); }), null,
            new Action<Exception>(ex => { throw new InvalidOperationException("failure handler"); }));
        queue.Queue(new Action(() => ran.Add("next in the batch")));
        release.Set();

        Assert.True(done.Wait(Timeout));
        Assert.Equal(new[] { "next in the batch", "queued by the completion handler" }, ran);
        queue.Dispose();
    }

    [Fact]
    public void CancelDropsQueuedWorkAndEveryLaterSubmission()
    {
        var queue = new BackgroundTaskQueue();
        var started = new ManualResetEventSlim();
        var release = new ManualResetEventSlim();
        var ran = new List<string>();

        // Still running when Cancel is called; it finishes and is the only entry recorded.
        queue.Queue(new Action(() => { started.Set(); release.Wait(Timeout); ran.Add("blocking"); }));
        Assert.True(started.Wait(Timeout));
        queue.Queue(new Action(() => ran.Add("queued")));
        // Drops the queued item; Queue and Execute after this add nothing.
        queue.Cancel();
        queue.Queue(new Action(() => ran.Add("after cancel")));
        queue.Execute(new Action(() => ran.Add("after cancel")));
        release.Set();
        // Gives any dropped work time to show up if it had run.
        Thread.Sleep(300);

        Assert.True(queue.IsCanceled);
        Assert.Equal(new[] { "blocking" }, ran);
    }

    [Fact]
    public void TheThreadEndsAfterThreadTimeoutAndStartsAgainOnNewWork()
    {
        // The worker exits after 200 ms without work.
        var queue = new BackgroundTaskQueue { ThreadTimeout = TimeSpan.FromMilliseconds(200) };
        Thread first = null, second = null;
        var done = new AutoResetEvent(false);

        queue.Queue(new Action(() => { first = Thread.CurrentThread; done.Set(); }));
        Assert.True(done.WaitOne(Timeout));
        // Join succeeds only because the idle worker ended on its own.
        Assert.True(first.Join(Timeout));

        queue.Queue(new Action(() => { second = Thread.CurrentThread; done.Set(); }));
        Assert.True(done.WaitOne(Timeout));
        Assert.NotSame(first, second);
        queue.Dispose();
    }

    [Fact]
    public void WorkSubmittedAsTheThreadTimesOutStillRuns()
    {
        // A 1 ms timeout makes the worker exit between most submissions.
        var queue = new BackgroundTaskQueue { ThreadTimeout = TimeSpan.FromMilliseconds(1) };
        var done = new AutoResetEvent(false);
        // A fixed seed makes the pause pattern repeatable between runs.
        var pause = new Random(1);
        var clock = System.Diagnostics.Stopwatch.StartNew();

        for (int i = 0; i < 2000; i++)
        {
            queue.Queue(new Action(() => done.Set()));
            Assert.True(done.WaitOne(Timeout), "submission " + i + " never ran");
            // Lands the next submission anywhere around the thread's one-millisecond timeout.
            var until = clock.Elapsed.TotalMilliseconds + pause.NextDouble() * 1.5;
            // Busy waits because the pauses are below a millisecond.
            while (clock.Elapsed.TotalMilliseconds < until) { }
        }
        queue.Dispose();
    }
}
