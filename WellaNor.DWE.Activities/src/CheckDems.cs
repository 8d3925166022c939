/*
 * Runs as a workflow activity that takes DEMs with a stale ping offline, then releases workflow
 * instances still claimed under a session that no DEM holds. The DEM updates are saved first, so
 * sessions cleared there count as lost in the second pass. For each lost session,
 * UnclaimAllDEMInstances resets the claimed instances to Started and closes their history results
 * with an error. Both steps share one data context, and any exception goes to the error handler
 * rather than being rethrown.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using WellaNor.DWE.Common;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE.Activities
{
    [CdkVisible(false)]
    public sealed class CheckDems : CodeActivity
    {
        #region Public Methods

        protected override void Execute(CodeActivityContext context)
        {
            try
            {
                Logs.WriteTrace("Orchestrator CheckDems: Execute");

                RepositoryModelEntities dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                // The offline threshold is in seconds. If it is 60, a DEM last pinged 90 seconds
                // ago is taken offline and one pinged 30 seconds ago is not.
                TimeSpan interval = new TimeSpan(0, 0, 0, DEMSettings.AssumeDEMOfflineSeconds());

                // Only online DEMs are fetched, and ToList makes the age test run in memory. A
                // missing LastPing defaults to now, giving an age near zero, so such a DEM is
                // never taken offline here.
                IEnumerable<DEM> offlineDEMs = dataContext.DEMs.Where(d => d.IsOnline == true).ToList().Where(d => (DateTime.UtcNow.Subtract(d.LastPing.GetValueOrDefault(DateTime.UtcNow)) > interval));

                foreach (DEM dem in offlineDEMs)
                {
                    dem.IsOnline = false;
                    dem.SessionId = null;
                    dataContext.UpdateObject(dem);
                }

                // This save comes before the lost-session query so that DEMs just cleared no
                // longer report their session.
                dataContext.SaveChanges();

                List<Guid> workflowInstancesDEMs = dataContext.DEMs.Where(d => d.SessionId != null).Select(d => new Guid(d.SessionId.GetValueOrDefault(Guid.Empty).ToString())).ToList();

                // These are sessions that instances reference but no DEM holds. Distinct stops a
                // session from being unclaimed more than once.
                IEnumerable<Guid> lostDEMList = dataContext.WorkflowInstances.Where(i => i.DEMSessionId != null).Select(i => new Guid(i.DEMSessionId.GetValueOrDefault(Guid.Empty).ToString()))
                    .ToList().Where(s => (!workflowInstancesDEMs.Contains(s))).Distinct();

                foreach (Guid sessionId in lostDEMList)
                {
                    UnclaimAllDEMInstances(dataContext, sessionId, "DEM Session lost - Repository connection lost or DEM failed");
                }

                Logs.WriteTrace("Orchestrator CheckDems: Completed");
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnOrchestratorCheckDems, ex);
            }
        }

        /// <summary>
        /// Only instances in the claimed-by-DEM state under this session are touched. All their
        /// changes are saved in one call at the end.
        /// </summary>
        private static void UnclaimAllDEMInstances(RepositoryModelEntities dataContext, Guid sessionId, string resultText)
        {
            // Expand loads the history result and schedule with each instance so they can be
            // updated and unlinked below.
            var workflowInstances = dataContext.WorkflowInstances
                .Expand(i => i.WorkflowHistoryResult)
                .Expand(i => i.WorkflowSchedule)
                .Where(i => i.ExecutionState == (short)WorkflowExecutionState.WorkflowClaimedByDEM && i.DEMSessionId == sessionId);

            foreach (WorkflowInstance wfi in workflowInstances)
            {
                WorkflowHistoryResult wfhr = wfi.WorkflowHistoryResult;
                wfhr.CompletedDatetime = DateTime.UtcNow;
                wfhr.ResultCode = (short)WorkflowCompletionCode.CompletedWithError;
                wfhr.ResultText = resultText;
                dataContext.UpdateObject(wfhr);

                // clearing the links for this is the only way to make the optimizer work
                // see here: http://social.msdn.microsoft.com/Forums/en-US/adodotnetdataservices/thread/4a8c3880-91ee-48c2-a629-f66cf500be57
                wfi.WorkflowHistoryResult = null;
                dataContext.SetLink(wfi, i => i.WorkflowHistoryResult, null);

                wfi.DEM = null;
                dataContext.SetLink(wfi, i => i.DEM, null);

                if (wfi.WorkflowSchedule != null)
                {
                    wfi.WorkflowSchedule = null;
                    dataContext.SetLink(wfi, i => i.WorkflowSchedule, null);
                }

                wfi.ClaimedDatetime = null;
                wfi.DEMSessionId = null;
                // Started lets the instance be claimed again.
                wfi.ExecutionState = (short)WorkflowExecutionState.Started;

                dataContext.UpdateObject(wfi);
            }

            dataContext.SaveChanges();

        }

        #endregion Public Methods
    }
}
