using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using WellaNor.Common.BaseModel;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// Talks to a set of dispatchers, taking them in turn. A dispatcher that fails a call is
    /// skipped for RetryDelay; each failure is reported through TaskDispatcherException.
    /// </summary>
    public class LoadBalancedTaskDispatcherClient : ITaskDispatcher
    {
        private readonly TimerService _timerService;
        private readonly List<ChannelFactory<ITaskDispatcher>> _dispatchers;
        private readonly DateTime[] _skipUntil;
        private int _next;

        private LoadBalancedTaskDispatcherClient(TimerService timerService, IEnumerable<ChannelFactory<ITaskDispatcher>> dispatchers)
        {
            _timerService = timerService;
            _dispatchers = dispatchers.ToList();
            _skipUntil = new DateTime[_dispatchers.Count];
            RetryDelay = TimeSpan.FromMinutes(1);
        }

        /// <summary>
        /// One dispatcher per URL, each with the binding of the client endpoint named
        /// endpointConfigurationName in the configuration file.
        /// </summary>
        public static LoadBalancedTaskDispatcherClient CreateFromWcfUrlList(TimerService timerService, string endpointConfigurationName, params string[] urls)
        {
            return new LoadBalancedTaskDispatcherClient(timerService,
                urls.Select(url => new ChannelFactory<ITaskDispatcher>(endpointConfigurationName, new EndpointAddress(url))));
        }

        public TimeSpan RetryDelay { get; set; }

        public event EventHandler<ThreadExceptionEventArgs> TaskDispatcherException;

        /// <summary>
        /// Null when no dispatcher has a task or none could be reached.
        /// </summary>
        public TaskInfo GetTask(Resource[] resources)
        {
            return Call(dispatcher => dispatcher.GetTask(resources), false);
        }

        /// <summary>
        /// Throws when no dispatcher took the result.
        /// </summary>
        public void CompleteTask(TaskResult result)
        {
            Call(dispatcher => { dispatcher.CompleteTask(result); return (object)null; }, true);
        }

        private T Call<T>(Func<ITaskDispatcher, T> call, bool throwWhenUnreached) where T : class
        {
            Exception lastError = new CommunicationException("No task dispatcher is reachable.");
            for (int tried = 0; tried < _dispatchers.Count; tried++)
            {
                int index = (Interlocked.Increment(ref _next) & int.MaxValue) % _dispatchers.Count;
                if (_skipUntil[index] > _timerService.UtcNow)
                {
                    continue;
                }

                ITaskDispatcher channel = _dispatchers[index].CreateChannel();
                try
                {
                    T answer = call(channel);
                    ((IClientChannel)channel).Close();
                    return answer;
                }
                catch (Exception ex)
                {
                    ((IClientChannel)channel).Abort();
                    _skipUntil[index] = _timerService.UtcNow + RetryDelay;
                    lastError = ex;
                    var handler = TaskDispatcherException;
                    if (handler != null)
                    {
                        handler(this, new ThreadExceptionEventArgs(ex));
                    }
                }
            }

            if (throwWhenUnreached)
            {
                throw lastError;
            }

            return null;
        }
    }
}
