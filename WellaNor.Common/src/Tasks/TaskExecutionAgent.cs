using System;
using System.Collections.Generic;
using System.Threading;
using WellaNor.Common.BaseModel;
using WellaNor.Common.WorkItems;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// The agent side of the task system: offers the agent's resources to a dispatcher, runs each
    /// work item task it is given through the IWorkItemProcessor service on a pool thread, and
    /// reports the response (or the error) back.
    /// </summary>
    public class TaskExecutionAgent
    {
        public const string WorkItemTaskType = "WorkItem";

        private readonly ITaskDispatcher _dispatcher;
        private readonly List<Resource> _resources = new List<Resource>();
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
        private int _running;

        public TaskExecutionAgent(ITaskDispatcher dispatcher)
        {
            _dispatcher = dispatcher;
            TaskFetcher = new TaskFetcher(this, TimerService.Default);
        }

        public TaskFetcher TaskFetcher { get; private set; }

        public void AddResource(Resource resource)
        {
            _resources.Add(resource);
        }

        public void AddService(Type serviceType, object service)
        {
            _services[serviceType] = service;
        }

        public void Start()
        {
            TaskFetcher.Start();
        }

        /// <summary>
        /// Stops taking tasks and waits for the running ones to finish.
        /// </summary>
        public void Stop()
        {
            TaskFetcher.Stop();
            while (Thread.VolatileRead(ref _running) > 0)
            {
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Takes tasks until the dispatcher has none left for this agent.
        /// </summary>
        internal void FetchTasks()
        {
            TaskInfo task;
            while (TaskFetcher.IsRunning && (task = _dispatcher.GetTask(_resources.ToArray())) != null)
            {
                Interlocked.Increment(ref _running);
                TaskInfo taken = task;
                ThreadPool.QueueUserWorkItem(state => Execute(taken));
            }
        }

        /// <summary>
        /// Reporting the result is retried every PollInterval until it succeeds or the fetcher
        /// stops; the client reports each failure itself.
        /// </summary>
        private void Execute(TaskInfo task)
        {
            var result = new TaskResult { TaskID = task.TaskID };
            IWorkItemProcessor processor = null;
            WorkItem workItem = null;
            WorkItemResponse response = null;
            try
            {
                if (task.TaskType != WorkItemTaskType)
                {
                    throw new NotSupportedException(string.Format("Task type '{0}' is not supported.", task.TaskType));
                }

                processor = (IWorkItemProcessor)_services[typeof(IWorkItemProcessor)];
                workItem = WorkitemSerializer.Deserialize(task.Data);
                response = processor.ProcessWorkItem(workItem);
                result.Data = response == null ? null : WorkItemResponseSerializer.Serialize(response);
            }
            catch (Exception ex)
            {
                result.Error = ex.Message;
            }

            try
            {
                while (true)
                {
                    try
                    {
                        _dispatcher.CompleteTask(result);
                        break;
                    }
                    catch (Exception)
                    {
                        if (!TaskFetcher.IsRunning)
                        {
                            return;
                        }

                        Thread.Sleep(TaskFetcher.PollInterval);
                    }
                }

                if (workItem != null)
                {
                    processor.FinalizeProcessWorkItem(workItem, response);
                }
            }
            finally
            {
                Interlocked.Decrement(ref _running);
            }
        }
    }

    /// <summary>
    /// Polls the dispatcher for tasks every PollInterval while started.
    /// </summary>
    public class TaskFetcher
    {
        private readonly TaskExecutionAgent _agent;
        private readonly TimerService _timerService;
        private IDisposable _timer;
        private int _fetching;

        internal TaskFetcher(TaskExecutionAgent agent, TimerService timerService)
        {
            _agent = agent;
            _timerService = timerService;
            PollInterval = TimeSpan.FromSeconds(5);
        }

        public TimeSpan PollInterval { get; set; }

        public bool IsRunning
        {
            get { return _timer != null; }
        }

        public void Start()
        {
            lock (this)
            {
                if (_timer == null)
                {
                    _timer = _timerService.StartTimer(PollInterval, Poll);
                }
            }
        }

        public void Stop()
        {
            lock (this)
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

        private void Poll()
        {
            // A poll still fetching when the timer fires again is left to finish alone.
            if (Interlocked.Exchange(ref _fetching, 1) == 0)
            {
                try
                {
                    _agent.FetchTasks();
                }
                finally
                {
                    _fetching = 0;
                }
            }
        }
    }
}
