using System;
using System.Linq;
using System.ServiceModel.Web;
using WellaNor.Repository.Runtime.RepositoryModel;

namespace WellaNor.Repository.Runtime.ServiceModel.Data
{
    /// <summary>
    /// The repository model service (Data/MetaModel.svc) with the operations by which the DEMs take
    /// and finish workflow instances.
    /// </summary>
    public class MetaModelService : RepositoryDataService<RepositoryModelEntities, RepositoryModelEntities>
    {
        /// <summary>
        /// Marks the DEM online as of now, with the time of its last completed workflow (0 minutes: none known).
        /// </summary>
        [WebGet]
        public int DEMSetPingDate(int demId, double minutesSinceLastCompletedWorkflow)
        {
            // First throws when no DEM has this id.
            var dem = this.CurrentDataSource.DEMs.First(d => d.Id == demId);
            dem.LastPing = DateTime.UtcNow;
            // Only a positive value moves the last-completed time; zero or negative keeps the
            // stored one.
            if (minutesSinceLastCompletedWorkflow > 0)
            {
                // The time is derived from LastPing, so both come from one clock read: 30 minutes
                // with LastPing 12:00 gives 11:30.
                dem.LastCompletedWorkflowDatetime = dem.LastPing.Value.AddMinutes(-minutesSinceLastCompletedWorkflow);
            }

            dem.IsOnline = true;
            // Returns the count of objects SaveChanges wrote.
            return this.CurrentDataSource.SaveChanges();
        }

        /// <summary>
        /// Claims for the DEM session up to count ready instances, oldest first, whose skills (their own
        /// and their definition's) the DEM has.
        /// </summary>
        [WebGet]
        public IQueryable<WorkflowInstance> DEMClaimInstances(int demId, Guid sessionId, int count)
        {
            var context = this.CurrentDataSource;
            // The session must match the DEM's current one; an unknown DEM or stale session claims
            // nothing and saves nothing.
            var dem = context.DEMs.Include("Skills").FirstOrDefault(d => d.Id == demId && d.SessionId == sessionId);
            if (dem == null)
            {
                return Enumerable.Empty<WorkflowInstance>().AsQueryable();
            }

            var skills = dem.Skills.Select(s => s.Id).ToList();
            var ready = (short)WorkflowExecutionState.Ready;
            var started = (short)WorkflowExecutionState.Started;
            // Only the state filter and ordering run in the database. Every ready or started
            // instance is loaded, and the skill test runs in memory.
            var claimed = context.WorkflowInstances.Include("Skills").Include("WorkflowDefinition.Skills").Include("WorkflowHistoryResult")
                .Where(i => i.ExecutionState == ready || i.ExecutionState == started)
                .OrderBy(i => i.CreatedDatetime)
                .ToList()
                .Where(i => i.Skills.Concat(i.WorkflowDefinition.Skills).All(s => skills.Contains(s.Id)))
                .Take(count)
                .ToList();
            foreach (var instance in claimed)
            {
                instance.ExecutionState = (short)WorkflowExecutionState.WorkflowClaimedByDEM;
                instance.DEMSessionId = sessionId;
                instance.ClaimedDatetime = DateTime.UtcNow;
                instance.DEM = dem;
                if (instance.WorkflowHistoryResult != null)
                {
                    instance.WorkflowHistoryResult.ClaimedDatetime = instance.ClaimedDatetime;
                    instance.WorkflowHistoryResult.DEMInstanceName = dem.InstanceName;
                }
            }

            // The claims are saved before the query of their ids is built, so the returned
            // instances carry the claimed state.
            context.SaveChanges();
            var ids = claimed.Select(i => i.Id).ToList();
            return context.WorkflowInstances.Where(i => ids.Contains(i.Id));
        }

        /// <summary>
        /// Ends a claimed instance successfully: its result is completed and the instance removed.
        /// </summary>
        [WebGet]
        public bool DEMInstanceCompletedSuccess(Guid sessionId, int workflowInstanceId, int historyResultId, string resultText)
        {
            // A successful completion records no tracking log entry.
            return this.Complete(sessionId, workflowInstanceId, historyResultId, WorkflowCompletionCode.CompletedSuccessfully, resultText, null, false);
        }

        /// <summary>
        /// Ends a claimed instance with an error, keeping the tracking log entry of the failure and,
        /// when asked, the workflow definition with the history.
        /// </summary>
        [WebGet]
        public bool DEMInstanceCompletedFailed(Guid sessionId, int workflowInstanceId, int historyResultId, string resultText, int trackingLogItemId, bool writeWorkflowDefinition)
        {
            return this.Complete(sessionId, workflowInstanceId, historyResultId, WorkflowCompletionCode.CompletedWithError, resultText, trackingLogItemId, writeWorkflowDefinition);
        }

        /// <summary>
        /// Gives back every instance the session holds: their results end with the reason and the
        /// instances can be claimed again.
        /// </summary>
        [WebGet]
        public int DEMUnclaimAllInstances(Guid sessionId, string reason)
        {
            var claimed = (short)WorkflowExecutionState.WorkflowClaimedByDEM;
            var context = this.CurrentDataSource;
            // Only instances still claimed by this session are taken. Completed ones were deleted
            // by Complete and are not found.
            foreach (var instance in context.WorkflowInstances.Include("WorkflowHistoryResult").Include("DEM").Include("WorkflowSchedule")
                .Where(i => i.ExecutionState == claimed && i.DEMSessionId == sessionId).ToList())
            {
                // The open history result is closed as an error with the reason before being
                // detached, so it stays as the record of this run.
                if (instance.WorkflowHistoryResult != null)
                {
                    instance.WorkflowHistoryResult.CompletedDatetime = DateTime.UtcNow;
                    instance.WorkflowHistoryResult.ResultCode = (short)WorkflowCompletionCode.CompletedWithError;
                    instance.WorkflowHistoryResult.ResultText = reason;
                }

                // The result and schedule links are dropped, so a later claim starts without them.
                instance.WorkflowHistoryResult = null;
                instance.DEM = null;
                instance.WorkflowSchedule = null;
                instance.ClaimedDatetime = null;
                instance.DEMSessionId = null;
                // Started is one of the states DEMClaimInstances picks up, so these instances can
                // be claimed again.
                instance.ExecutionState = (short)WorkflowExecutionState.Started;
            }

            return context.SaveChanges();
        }

        private bool Complete(Guid sessionId, int workflowInstanceId, int historyResultId, WorkflowCompletionCode code, string resultText, int? trackingLogItemId, bool writeWorkflowDefinition)
        {
            var context = this.CurrentDataSource;
            var instance = context.WorkflowInstances.Include("WorkflowDefinition").Include("WorkflowInstanceArguments").Include("WorkflowSchedule").Include("Skills")
                .FirstOrDefault(i => i.Id == workflowInstanceId && i.DEMSessionId == sessionId);
            if (instance == null)
            {
                return false;
            }

            // First throws when the history result id does not exist. The id is not checked
            // against the instance.
            var result = context.WorkflowHistoryResults.Include("WorkflowHistoryInstance").First(r => r.Id == historyResultId);
            result.CompletedDatetime = DateTime.UtcNow;
            result.ResultCode = (short)code;
            result.ResultText = resultText;
            result.TrackingLogItemId = trackingLogItemId;
            // The XAML is stored as a history argument only when the result has a history instance
            // to attach it to.
            if (writeWorkflowDefinition && result.WorkflowHistoryInstance != null)
            {
                context.AddToWorkflowHistoryArguments(new WorkflowHistoryArgument { Name = "XamlDefinition", Value = instance.WorkflowDefinition.XamlDefinition, WorkflowHistoryInstance = result.WorkflowHistoryInstance });
            }

            // A schedule's last successful run moves only on success, to the result's completion
            // time.
            if (instance.WorkflowSchedule != null && code == WorkflowCompletionCode.CompletedSuccessfully)
            {
                instance.WorkflowSchedule.LastSuccessfulRunDatetime = result.CompletedDatetime;
            }

            // ToList copies the arguments first, because deleting them changes the collection
            // being enumerated.
            foreach (var argument in instance.WorkflowInstanceArguments.ToList())
            {
                context.DeleteObject(argument);
            }

            context.DeleteObject(instance);
            // The result update, the argument deletions and the instance deletion are written by
            // one SaveChanges.
            context.SaveChanges();
            return true;
        }
    }
}
