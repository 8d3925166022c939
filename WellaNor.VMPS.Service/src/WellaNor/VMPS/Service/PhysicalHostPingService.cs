/*
 * Buffers agent ping reports from any thread and, on each tick of a one-shot timer, writes them to
 * the database and then marks stale agents as not alive. The queue is guarded by _queueLock; the
 * tick drains it, checks agent liveness, and re-arms the timer only after both steps. Each step
 * logs and swallows its own exceptions, so a failure in the first does not skip the second.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Workflow.Runtime.Hosting;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.VMPS.Model;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service
{
	public class PhysicalHostPingService : WorkflowRuntimeService
	{
		Timer timer = null;
		int interval;
		private Queue<AgentPingReport> _pingReports = new Queue<AgentPingReport>();

		private object _queueLock = new object();
		public PhysicalHostPingService(int interval)
		{
			this.interval = interval;
			this.timer = new Timer(new TimerCallback(PhysicalHostPingCallback), null, -1, -1);
		}

		protected override void Start()
		{
			this.timer.Change(interval, -1);
			base.Start();
		}

		protected override void Stop()
		{
			this.timer.Change(-1, -1);
			base.Stop();
		}

		public void EnqueueAgentPingReport(AgentPingReport report)
		{
			lock(_queueLock)
			{
				_pingReports.Enqueue(report);
			}
		}

		private void PhysicalHostPingCallback(object state)
		{
		    try
		    {
			    // If an update throws, the loop ends and the remaining reports stay queued for the
			    // next tick.
			    while (_pingReports.Count > 0)
			    {
			        AgentPingReport pingReport = null;
			        lock (_queueLock)
			        {
			            pingReport = _pingReports.Dequeue();
			        }

			        if (pingReport != null)
			        {
			            Logs.WriteTrace("Processing ping report for agent " + pingReport.AgentName);
			            DataAccessLayer.UpdateproxyAgentInfoFromPingReport(pingReport.AgentInformation);
			        }
			    }
		    }
		    catch (Exception e)
		    {
		        Logs.WriteException("Error processing ping response ", e);
		    }
		    
			// Enumerate all agents and determine agent Alive(true/false) status.
            try
            {
                List<Agent> agentList = DataAccessLayer.EnumerateAgentsWithRetry();

                // Go through all agents.
                agentList.ForEach(
                    agent =>
                    {
                        const int pingIntervalInMinutes = 2;
                        DateTime lastAccess = DateTime.Now;
                        // An agent with no recorded access is measured from now and so is never
                        // marked here.
                        if (agent.LastAccess != null)
                        {
                            lastAccess = agent.LastAccess.Value;
                        }
                        var pingInterval = lastAccess.AddMinutes(pingIntervalInMinutes);
                        // Example: last access 10:00 gives a deadline of 10:02; a tick at 10:03
                        // marks the agent not alive, one at 10:01 leaves it alone. Agents are only
                        // set to false here, never back to true.
                        if (pingInterval < DateTime.Now)
                        {
                            // Update the agent as "not-alive".  -- one ping failed.
                            agent.AgentAlive = false;
                            DataAccessLayer.UpdateAgentInfoWithRetry(agent);
                        }
                    });
            }
            catch (Exception e)
            {
                Logs.WriteException("DataBaseStatsService: ignoring exception: ", e);
            }

			// restart the timer
			this.timer.Change(this.interval, -1);
		}

	}
}
