using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
    /// <summary>
    /// Runs submitted delegates one at a time, in order, on a single background thread that is
    /// created on demand and exits after ThreadTimeout with no new work.
    /// </summary>
    public class BackgroundTaskQueue : IDisposable
    {
        #region Task Queue
        /// <summary>
        /// One queued call. Its delegates and parameters are cleared after it runs, so the queue
        /// drops its references to them.
        /// </summary>
        private class Task : IDisposable
        {
            public Delegate OnExecute { get; set; }

            public object[] Parameters { get; set; }

            public Delegate OnCompleted { get; set; }

            public Delegate OnFailed { get; set; }

            /// <summary>
            /// OnFailed receives the original parameters plus the caught exception as its last
            /// argument. An exception thrown by OnCompleted also routes to OnFailed.
            /// </summary>
            public void Execute()
            {
                try
                {
                    if (OnExecute != null)
                        OnExecute.DynamicInvoke(Parameters);

                    if (OnCompleted != null)
                        OnCompleted.DynamicInvoke(Parameters);
                }
                catch (Exception ex)
                {
                    if (OnFailed != null)
                    {
                        // Parameters is never null here, because a params array always arrives as
                        // an array, even an empty one.
                        var newParams = Parameters.ToList();
                        newParams.Add(ex);

                        // A failing handler has nowhere to report to; the batch goes on.
                        try { OnFailed.DynamicInvoke(newParams.ToArray()); }
                        catch (Exception) { }
                    }
                }
                finally
                {
                    Dispose();
                }
            }

            public void Dispose()
            {
                OnExecute = null;
                Parameters = null;
                OnCompleted = null;
                OnFailed = null;
            }
        }
        #endregion

        #region Fields
        // internal Id of task queue
        private readonly Guid _id;
        /// <summary>
        /// This is a per-instance named data slot, so several queues can each mark their own thread
        /// without clashing.
        /// </summary>
        private readonly string _threadIdSlotName;
        // background thread executing tasks
        private Queue<Task> _tasks;
        private Thread _thread;
        private readonly object _idSync = new object();
        // internal thread store
        private readonly Dictionary<string, object> _store = new Dictionary<string, object>();
        // # events
        private AutoResetEvent _notify;
        // external sync guard
        private readonly object _sync = new object();
        // true if dispose was called
        private bool _cancel;
        private ThreadPriority _priority;
        #endregion

        #region Properties
        /// <summary>
        /// name of background task queue - must be unique within process
        /// </summary>
        public string Name { get; set; }
        public bool Empty { get; private set; }
        public bool IsCanceled { get { return _cancel; } }
        /// <summary>
        /// Specifies how long a task thread is to run without any external activity.
        /// When a task thread let run this long, it will terminate automatically.
        /// Once all task have been executed, the task thread shuts down.
        /// It is restarted automatically on next submission of a new task.
        /// </summary>
        public TimeSpan ThreadTimeout { get; set; }
        /// <summary>
        /// This is true only on the thread currently running this queue's Executive. It is used to
        /// decide whether Execute may enqueue directly.
        /// </summary>
        public bool IsTaskThread
        {
            get
            {
                lock (_idSync)
                {
                    var value = System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot(_threadIdSlotName));
                    return value != null && (Guid)value == _id;
                }
            }

            private set
            {
                lock (_idSync)
                {
                    if (value)
                        System.Threading.Thread.SetData(System.Threading.Thread.GetNamedDataSlot(_threadIdSlotName), _id);
                    else
                        System.Threading.Thread.FreeNamedDataSlot(_threadIdSlotName);
                }
            }
        }

        public ThreadPriority Priority
        {
            get { return _priority; }
            set
            {
                // The field is set before the lock is taken. The running thread, if any, is then
                // updated under _sync, so it agrees with threads created later.
                if (_priority == value) return;

                _priority = value;
                lock (_sync)
                {
                    if (_thread != null)
                        _thread.Priority = value;
                }
            }
        }
        #endregion

        #region ThreadBound StoredData
        /// <summary>
        /// The store is not locked, so these accessors are meant for the task thread only.
        /// </summary>
        public bool HasData(string key)
        {
            return _store.ContainsKey(key);
        }
        public void RemoveData(string key)
        {
            _store.Remove(key);
        }
        public void SetData(string key, object value)
        {
            _store[key] = value;
        }
        public T GetData<T>(string key)
        {
            object tmp;
            return _store.TryGetValue(key, out tmp) ? (T)tmp : default(T);
        }
        #endregion

        #region Events
        /// <summary>
        /// event fired when all tasks in the background task queue have been completed
        /// </summary>
        public event Action<BackgroundTaskQueue> TasksCompleted;

        /// <summary>
        /// override to switch event signature
        /// </summary>
        protected virtual void RaiseTasksCompleted()
        {
            Action<BackgroundTaskQueue> eventHandler = TasksCompleted;
            if (eventHandler != null) eventHandler(this);
        }
        #endregion

        #region Ctor / Dtor
        public BackgroundTaskQueue()
        {
            // The setter runs before _thread exists, so it only records the value.
            Priority = ThreadPriority.BelowNormal;      // default
            ThreadTimeout = TimeSpan.FromSeconds(90);   // default
            _id = Guid.NewGuid();
            _threadIdSlotName = string.Format("task.queue.{0}", _id);
        }

        public BackgroundTaskQueue(string name)
            : this()
        {
            Name = name;
        }

        public override string ToString()
        {
            return string.Format("BackgroundTaskQueue[{0}|{1}]", Name, _id);
        }

        public void Dispose()
        {
            Cancel();
        }
        #endregion

        #region Public Methods for Queuing Tasks
        /// <summary>
        /// This goes through QueueWithNotification unless the caller is already on the task thread.
        /// </summary>
        public void Execute(Delegate onExecute, params object[] parameters)
        {
            ExecuteWithNotification(onExecute, null, null, parameters);
        }
        
        public void ExecuteWithNotification(Delegate onExecute, Delegate onCompleted, Delegate onFailed,
            params object[] parameters)
        {
            // safty first ...
            lock (_sync)
            {
                // Once canceled, all submissions are silently dropped.
                if (this._cancel) return;
            }

            // force to go through the queue if caller is NOT running in task thread
            if (!IsTaskThread)
            {
                QueueWithNotification(onExecute, onCompleted, onFailed, parameters);
                return;
            }

            // This is already on the task thread, so the thread is running and only enqueueing is
            // needed.
            var task       = CreateTask(onExecute, onCompleted, onFailed, parameters);

            EnqueueTask(task);
        }

        public void Queue(Delegate onExecute, params object[] parameters)
        {
            QueueWithNotification(onExecute, null, null, parameters);
        }
        public void QueueWithNotification(Delegate onExecute, Delegate onCompleted, Delegate onFailed,
            params object[] parameters)
        {
            // safty first ...
            lock (_sync)
            {
                if (this._cancel) return;
            }

            var task       = CreateTask(onExecute, onCompleted, onFailed, parameters);

            lock (_sync)
            {
                // The thread must exist before enqueueing, because StartThread may replace _tasks
                // and _notify, and the task has to land in the new queue.
                StartThread();

                EnqueueTask(task);
            }
        }

        /// <summary>
        /// Cancels background task queue and cleans up - after disposed queue can not be used any longer.
        /// Queueing tasks post dispose results in no action.
        /// </summary>
        public void Cancel()
        {
            // This is idempotent. Queued tasks are discarded without running, and the event is set
            // so a waiting thread wakes, sees _cancel and exits.
            lock (_sync)
            {
                if (this._cancel) return;

                this._cancel = true;
                Empty = true;
                if (_tasks != null)
                {
                    foreach (var task in _tasks)
                        task.Dispose();

                    _tasks.Clear();
                }
                if (_notify != null)
                    _notify.Set();
            }
        }
        #endregion

        #region Background Thread Methods
        private void StartThread()
        {
            lock (_sync)
            {
                // A thread that timed out and exited is replaced. Any leftover tasks are carried
                // into a fresh queue for the new thread.
                if (_thread == null || !_thread.IsAlive)
                {
                    // create a new thread
                    _tasks = CreateTasksQueue(_tasks);
                    _notify = CreateNotificationEvent(_notify);

                    // The thread captures this queue and event instance. Later replacements of the
                    // fields don't affect a thread that is already running.
                    _thread = new Thread(() => Executive(_notify, _tasks))
                    {
                        IsBackground = true,
                        Priority = Priority,
                        Name = !String.IsNullOrEmpty(Name) ? String.Format("background.task.queue.{0}.{1}", Name, _id) : String.Format("background.task.queue.{0}", _id),
                    };
                    _thread.Start();
                }
            }
        }

        private static AutoResetEvent CreateNotificationEvent(AutoResetEvent oldNotify)
        {
            // Setting the old event wakes any previous thread still waiting on it, so it can
            // finish.
            if (oldNotify != null)
                oldNotify.Set();

            return new AutoResetEvent(false);
        }

        private static Queue<Task> CreateTasksQueue(Queue<Task> oldTasks)
        {
            var hasTasks   = oldTasks != null && oldTasks.Any();
            // This copies in FIFO order. The old queue is then emptied so the old thread cannot
            // also run these tasks.
            var tasks      = hasTasks ? new Queue<Task>(oldTasks) : new Queue<Task>();

            if (hasTasks)
                oldTasks.Clear();

            return tasks;
        }

        /// <summary>
        /// The parameter order mirrors the public ExecuteWithNotification signature.
        /// </summary>
        private static Task CreateTask(Delegate onExecute, Delegate onCompleted, Delegate onFailed,      // see arguments order on purpose !
            object[] parameters)
        {
            return new Task
                {
                    OnExecute   = onExecute,
                    Parameters  = parameters,
                    OnCompleted = onCompleted,
                    OnFailed    = onFailed
                };
        }

        private void EnqueueTask(Task task)
        {
            lock (_sync)
            {
                // _tasks is null until the first StartThread, so a task enqueued before then is
                // dropped.
                if (_tasks == null) return;

                Empty = false;
                _tasks.Enqueue(task);   // add a call
                _notify.Set();          // and signal thread
            }
        }

        private void Executive(AutoResetEvent notify, Queue<Task> tasks)
        {
            IsTaskThread = true;
            try
            {
                // WaitOne returns false after ThreadTimeout with no signal, which ends the loop
                // and lets the thread die. The default is 90 s.
                while (notify.WaitOne(ThreadTimeout))
                {
                    Empty = false;
                    // Fetch tasks to run for this round
                    List<Task> todoTasks = null;
                    // The whole queue is drained as a batch under the lock. Tasks added while the
                    // batch runs wait for the next signal.
                    lock (_sync)
                    {
                        if (_cancel) break;

                        if (tasks.Any())
                        {
                            todoTasks = tasks.ToList();
                            tasks.Clear();
                        }
                    }
                    // A signal with nothing queued also ends the loop.
                    if (this._cancel || todoTasks == null) break;

                    // execute tasks outside task queue lock
                    foreach (var task in todoTasks.TakeWhile(task => !_cancel))
                        task.Execute();

                    if (_cancel) break;
                    // check for more tasks to run
                    bool completed;
                    // TasksCompleted fires only when no new task arrived during the batch.
                    lock (_sync)
                    {
                        completed = !tasks.Any();
                        Empty = completed;
                    }
                    // raise tasks completed event if no tasks left
                    if (completed)
                        RaiseTasksCompleted();
                }
                lock (_sync)
                {
                    // cancellation request, execute remaining tasks
                    foreach (var task in tasks.TakeWhile(task => !_cancel))
                        task.Execute();
                    tasks.Clear();
                }
            }
            catch (Exception)
            {
                // fall through on any exception
            }
            finally
            {
                // The thread slot is freed and _thread is cleared only if it still refers to this
                // thread. A newer thread started by StartThread is left alone.
                IsTaskThread = false;

                lock (_sync)
                {
                    if (_thread != null && _thread.ManagedThreadId == Thread.CurrentThread.ManagedThreadId)
                        _thread = null;
                    // A task submitted after the last drain found this thread still alive, so it
                    // gets a new thread, woken for it.
                    if (tasks.Any())
                    {
                        StartThread();
                        _notify.Set();
                    }
                }
            }
        }
        #endregion
    }
}
