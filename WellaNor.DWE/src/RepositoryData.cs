/*
 * Reads and writes DEM registration and active-orchestrator state in the repository through a WCF
 * Data Services model context. Worker DEMs register with a new session id, and orchestrators
 * register with the orchestrator flag set. Both kinds save the DEM first and then record a ping of
 * 0. CheckActiveOrchestrator lets one orchestrator at a time process tasks by treating the record
 * with a fixed id as a shared claim, and takes that claim over when its holder is offline or
 * stale. Some methods create their own context, while others work on the caller's context and save
 * changes on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Services.Client;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using System.Net;
using WellaNor.Repository.Tracking;
using WellaNor.DWE.Common;

namespace WellaNor.DWE
{
    public static class RepositoryData
    {
        /// <summary>
        /// Id of the single DEMActiveOrchestrator record that orchestrators compete for;
        /// CheckActiveOrchestrator creates it with this id and looks it up by this id.
        /// </summary>
        private const int FixedCurrentActiveOrchestratorId = 1;

        public static List<OrchestratorTask> ReadOrchestratorTasks()
        {
            var context = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            // With this set, a not-found response from the service yields an empty result instead
            // of an exception.
            context.IgnoreResourceNotFoundException = true;

            // Newest revision comes first in the returned list.
            return (from t in context.OrchestratorTasks orderby t.Revision descending select t).ToList();
        }

        /// <summary>
        /// Matches on InstanceName and takes the first hit. With errorOnNotFound false, a missing
        /// DEM returns null instead of throwing. Expanding DEMActiveOrchestrators loads the
        /// active-orchestrator links that UnregisterOrchestrator inspects.
        /// </summary>
        public static DEM GetDEMInfo(RepositoryModelEntities dataContext, string demInstanceName, bool expandOrchestrator = true, bool errorOnNotFound = true)
        {
            DEM demInformation = null;

            if (expandOrchestrator)
            {
                demInformation = (from a in dataContext.DEMs.Expand(a => a.DEMActiveOrchestrators) where a.InstanceName == demInstanceName select a).FirstOrDefault();
            }
            else
            {
                demInformation = (from a in dataContext.DEMs where a.InstanceName == demInstanceName select a).FirstOrDefault();
            }

            if (errorOnNotFound && demInformation == null)
            {
                throw new InvalidOperationException("Failed to to read DEM Information from Repository");
            }

            return demInformation;
        }

        public static void SetDEMPingDate(RepositoryModelEntities dataContext, DEM localDEM, DateTime? lastCompletedWorkflow)
        {
            // Null dates, and dates on or before 2000-01-01, count as no completed workflow and
            // send 0. For example, a completion 90 minutes before now sends 90.0 minutes elapsed.
            if (lastCompletedWorkflow != null && lastCompletedWorkflow > new DateTime(2000, 1, 1))
            {
                dataContext.DEMSetPingDate(localDEM.Id, DateTime.UtcNow.Subtract(lastCompletedWorkflow.GetValueOrDefault()).TotalMinutes);
            }
            else
            {
                dataContext.DEMSetPingDate(localDEM.Id, 0);
            }
        }

        public static DEM RegisterDEM(string demInstanceName)
        {
            var dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            dataContext.IgnoreResourceNotFoundException = true;
            // Neither expands nor throws, so an unknown instance name falls through to the insert
            // path below.
            var demInformation = GetDEMInfo(dataContext, demInstanceName, false, false);

            var isInsert = false;
            if (demInformation == null)
            {
                demInformation = new DEM { FriendlyName = demInstanceName, InstanceName = demInstanceName };
                isInsert = true;
            }

            // Each registration gets a fresh session id; UnregisterDEM clears it, and
            // CompleteWorkflowInstance passes a session id to the repository operations.
            var sessionId = Guid.NewGuid();
            demInformation.HostName = Dns.GetHostName();
            demInformation.SessionId = sessionId;
            // A DEM registering as a worker drops any orchestrator flag left from an earlier
            // registration.
            demInformation.IsOrchestrator = false;
            if (isInsert)
            {
                dataContext.AddToDEMs(demInformation);
            }
            else
            {
                dataContext.UpdateObject(demInformation);
            }

            dataContext.SaveChanges();
            // Runs after SaveChanges so that a newly inserted DEM is stored before the ping call
            // uses its Id; passing null records a ping of 0.
            SetDEMPingDate(dataContext, demInformation, null);
            return demInformation;
        }

        public static void UnregisterDEM(string demInstanceName)
        {
            var dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            // Uses the default errorOnNotFound, so unregistering an unknown instance name throws
            // InvalidOperationException.
            var demInformation = GetDEMInfo(dataContext, demInstanceName, false);

            demInformation.IsOnline = false;
            demInformation.SessionId = null;
            demInformation.IsOrchestrator = false;

            dataContext.UpdateObject(demInformation);
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Unlike RegisterDEM, this uses the caller's context and leaves SessionId unchanged.
        /// </summary>
        public static DEM RegisterOrchestrator(RepositoryModelEntities dataContext, string demInstanceName)
        {
            var isInsert = false;
            var demInformation = GetDEMInfo(dataContext, demInstanceName, false, false);
            if (demInformation == null)
            {
                demInformation = new DEM { FriendlyName = demInstanceName, InstanceName = demInstanceName };                
                isInsert = true;
            }

            demInformation.HostName = Dns.GetHostName();
            demInformation.IsOrchestrator = true;
            if (isInsert)
            {
                dataContext.AddToDEMs(demInformation);
            }
            else
            {
                dataContext.UpdateObject(demInformation);                
            }

            dataContext.SaveChanges();
            SetDEMPingDate(dataContext, demInformation, null);
            return demInformation;
        }

        public static void UnregisterOrchestrator(string demInstanceName)
        {
            var dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            // The expansion loads DEMActiveOrchestrators, so the check below sees whether this DEM
            // holds the active record. Deleting that record releases the claim, and the next
            // CheckActiveOrchestrator call from any orchestrator then recreates it.
            var demInformation = GetDEMInfo(dataContext, demInstanceName);

            demInformation.IsOnline = false;            
            demInformation.SessionId = null;

            if (demInformation.DEMActiveOrchestrators.Count > 0)
            {
                dataContext.DeleteObject(demInformation.DEMActiveOrchestrators[0]);
            }

            dataContext.UpdateObject(demInformation);
            dataContext.SaveChanges();
        }

        public static bool CheckActiveOrchestrator(RepositoryModelEntities dataContext, DEM localDEM, bool forceSetStartTime)
        {
            // Loads every active-orchestrator record with its DEM and then filters by the fixed id
            // in memory.
            var activeOrchestrators = (from d in dataContext.DEMActiveOrchestrators.Expand(d => d.DEM) select d).ToList();
            var activeOrchestrator = (from o in activeOrchestrators where o.Id == FixedCurrentActiveOrchestratorId select o).FirstOrDefault();

            // The ative orchestrator is not defined so we create it for this orchestrator.
            if (activeOrchestrator == null)
            {
                // When no record exists, the first orchestrator that gets here claims it and
                // records the current UTC time as its start.
                activeOrchestrator = new DEMActiveOrchestrator { Id = FixedCurrentActiveOrchestratorId, DEM = localDEM, StartedProcessingTasksDatetime = DateTime.UtcNow };
                dataContext.AddToDEMActiveOrchestrators(activeOrchestrator);
                dataContext.AddLink(localDEM, "DEMActiveOrchestrators", activeOrchestrator);
                dataContext.UpdateObject(localDEM);
                dataContext.SaveChanges();
                return true;
            }

            // This orchestrator is the active one so we return true.
            if (activeOrchestrator.DEM.Id == localDEM.Id)
            {
                // When forceSetStartTime is set, the current holder also refreshes its start time;
                // otherwise the holder just returns true.
                if (forceSetStartTime)
                {
                    UpdateActiveOchestratorStartTime(activeOrchestrator, dataContext);
                    dataContext.SaveChanges();
                }
                return true;
            }
            
            // The active orchestrator was offline for too much time.
            if (activeOrchestrator.DEM.IsOnline == false || DateTime.UtcNow.Subtract(activeOrchestrator.DEM.LastPing.GetValueOrDefault(DateTime.UtcNow)) > new TimeSpan(0, 0, DEMSettings.AssumeDEMOfflineSeconds()))
            {
                // Link to the active to this new one to become the active Orchestrator.
                dataContext.DeleteLink(activeOrchestrator.DEM, "DEMActiveOrchestrators", activeOrchestrator);

                // This point is reached when the holder has IsOnline false, or when its LastPing
                // is older than AssumeDEMOfflineSeconds. A missing LastPing defaults to now and so
                // counts as fresh. For example, with a 120-second setting, a last ping 3 minutes
                // ago lets this orchestrator take over the record.
                dataContext.AddLink(localDEM, "DEMActiveOrchestrators", activeOrchestrator);
                dataContext.UpdateObject(localDEM);
                // The takeover resets the start time, and the changes are saved together below.
                UpdateActiveOchestratorStartTime(activeOrchestrator, dataContext);
                dataContext.SaveChanges();

                return true;
            }

            // This orchestrator is neither the active orchestrator nor a pretendant, so we return false
            // to indicate it shoult not be processing tasks.
            return false;
        }

        public static bool CompleteWorkflowInstance(ExecutingWorkflow completedWF, int exceptionLogItemId, Guid sessionId)
        {
            var repository = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

            // Caps the text sent at 1024 characters: a 1500-character text sends its first 1024
            // characters, and a 300-character text is sent whole.
            var descriptionLength = completedWF.CompletionText.Length < 1024 ? completedWF.CompletionText.Length : 1024;
            if (completedWF.CompletionCode == (int)WorkflowCompletionCode.CompletedSuccessfully)
            {
                // The result comes straight from the repository operation.
                return repository.DEMInstanceCompletedSuccess(sessionId, completedWF.WorkflowInstanceId, completedWF.HistoryResultId, completedWF.CompletionText.Substring(0, descriptionLength));
            }

            if (completedWF.CompletionCode == (int)WorkflowCompletionCode.CompletedWithError)
            {
                // The failure path also passes the exception log item id and the
                // WriteWorkflowDefOnErrors setting.
                return repository.DEMInstanceCompletedFailed(sessionId, completedWF.WorkflowInstanceId, completedWF.HistoryResultId, completedWF.CompletionText.Substring(0, descriptionLength), exceptionLogItemId, DEMSettings.WriteWorkflowDefOnErrors());
            }
            // Any other completion code is only logged and reported as true, without calling the
            // repository.
            Logs.WriteDebug("CompleteWorkflowInstance called with invalid ResultCode");

            return true;
        }

        /// <summary>
        /// Only marks the record as changed; the caller must call SaveChanges for the new time to
        /// be stored.
        /// </summary>
        private static void UpdateActiveOchestratorStartTime(DEMActiveOrchestrator activeOrchestrator, RepositoryModelEntities dataContext)
        {
            activeOrchestrator.StartedProcessingTasksDatetime = DateTime.UtcNow;
            dataContext.UpdateObject(activeOrchestrator);
        }
    }
}
