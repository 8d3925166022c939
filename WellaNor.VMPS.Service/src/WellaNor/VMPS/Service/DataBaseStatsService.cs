/*
 * Refreshes host statistics through the data access layer at a fixed interval while the workflow
 * runtime service runs. Start arms a one-shot timer, each callback re-arms it only after its work
 * ends, and Stop disarms it.
 */
using System;
using System.Threading;
using System.Workflow.Runtime.Hosting;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service
{
	public class DataBaseStatsService : WorkflowRuntimeService
	{
		Timer timer = null;
		int interval;
		private object _queueLock = new object();

		public DataBaseStatsService(int interval)
		{
			this.interval = interval;
			// Due time and period of -1 create the timer disarmed, so nothing fires before Start.
			this.timer = new Timer(new TimerCallback(DataBaseStatsCallback), null, -1, -1);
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

		private void DataBaseStatsCallback(object state)
		{
			try
			{
				DataAccessLayer.UpdateStatistics();
				Logs.WriteTrace("Host Statistics has been updated");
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
