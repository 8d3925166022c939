using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Common.BaseModel;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// Decides which agent may run which task. It remembers the resources each agent offered when
    /// it last asked for work, and reads the load on an agent's resources from the tasks the task
    /// database holds assigned to that agent.
    /// </summary>
    public class SqlResourceManager
    {
        private readonly ITaskDatabase _tasks;
        private readonly TimerService _timerService;
        private readonly Dictionary<string, KeyValuePair<DateTime, Resource[]>> _agents =
            new Dictionary<string, KeyValuePair<DateTime, Resource[]>>(StringComparer.OrdinalIgnoreCase);

        public SqlResourceManager(ITaskDatabase tasks, TimerService timerService)
        {
            _tasks = tasks;
            _timerService = timerService;
            AgentTimeout = TimeSpan.FromMinutes(2);
        }

        /// <summary>
        /// An agent that has not asked for work for this long counts as gone.
        /// </summary>
        public TimeSpan AgentTimeout { get; set; }

        public void UpdateAgent(string agentName, Resource[] resources)
        {
            lock (_agents)
            {
                _agents[agentName] = new KeyValuePair<DateTime, Resource[]>(_timerService.UtcNow, resources);
            }
        }

        public bool CanExecute(string agentName, TaskInfo task)
        {
            Resource[] offered;
            lock (_agents)
            {
                offered = _agents[agentName].Value;
            }

            IList<TaskInfo> running = _tasks.GetAssignedTasks(agentName);
            foreach (ResourceRequest request in task.RequestedResources)
            {
                if (!offered.Any(resource => Matches(resource, request)))
                {
                    if (request.IsRequired)
                    {
                        return false;
                    }

                    continue;
                }

                decimal available = 1m - running.SelectMany(t => t.RequestedResources).Where(r => SameResource(r, request)).Sum(r => r.Usage);
                if (available < request.Usage || available < request.MinimumAvailable)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when an agent heard from within AgentTimeout offers every required resource.
        /// </summary>
        public bool IsAvailable(IEnumerable<ResourceRequest> requests)
        {
            DateTime now = _timerService.UtcNow;
            lock (_agents)
            {
                return _agents.Values.Any(agent => now - agent.Key <= AgentTimeout
                    && requests.Where(r => r.IsRequired).All(r => agent.Value.Any(resource => Matches(resource, r))));
            }
        }

        private static bool Matches(Resource resource, ResourceRequest request)
        {
            return string.Equals(resource.Name, request.Name, StringComparison.OrdinalIgnoreCase)
                && string.Equals(resource.Value, request.Value, StringComparison.OrdinalIgnoreCase);
        }

        private static bool SameResource(ResourceRequest a, ResourceRequest b)
        {
            return string.Equals(a.Name, b.Name, StringComparison.OrdinalIgnoreCase)
                && string.Equals(a.Value, b.Value, StringComparison.OrdinalIgnoreCase);
        }
    }
}
