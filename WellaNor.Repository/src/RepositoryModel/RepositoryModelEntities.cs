using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WellaNor.Common.Utils;

namespace WellaNor.Repository.RepositoryModel
{
    /// <summary>
    /// The states of a workflow instance (WorkflowInstance.ExecutionState).
    /// </summary>
    public enum WorkflowExecutionState : short
    {
        Created = 0,
        Pending = 1,
        ParametersMissing = 2,
        Ready = 3,
        WorkflowClaimedByDEM = 4,
        Started = 5,
        Active = 6
    }

    /// <summary>
    /// The result codes of a workflow run (WorkflowHistoryResult.ResultCode).
    /// </summary>
    public enum WorkflowCompletionCode : short
    {
        CompletedSuccessfully = 1,
        CompletedWithError = 2
    }

    /// <summary>
    /// The service operations of the repository model service and the workflow-instance helpers.
    /// </summary>
    public partial class RepositoryModelEntities
    {
        /// <summary>
        /// Records the DEM's ping, with the minutes since its last completed workflow.
        /// </summary>
        public void DEMSetPingDate(int demId, double minutesSinceLastCompletedWorkflow)
        {
            this.Execute<int>(Operation("DEMSetPingDate?demId={0}&minutesSinceLastCompletedWorkflow={1}", demId, minutesSinceLastCompletedWorkflow.ToString("R", CultureInfo.InvariantCulture))).ToList();
        }

        /// <summary>
        /// Claims up to count ready workflow instances for the DEM session, with their definition and arguments.
        /// </summary>
        public IEnumerable<WorkflowInstance> DEMClaimInstances(int demId, Guid sessionId, int count)
        {
            return this.Execute<WorkflowInstance>(Operation(
                "DEMClaimInstances?demId={0}&sessionId=guid'{1}'&count={2}&$expand=WorkflowDefinition,WorkflowInstanceArguments,WorkflowHistoryResult",
                demId,
                sessionId,
                count));
        }

        /// <summary>
        /// Records the successful end of a claimed instance; false when the session no longer holds it.
        /// </summary>
        public bool DEMInstanceCompletedSuccess(Guid sessionId, int workflowInstanceId, int historyResultId, string resultText)
        {
            return this.Execute<bool>(Operation(
                "DEMInstanceCompletedSuccess?sessionId=guid'{0}'&workflowInstanceId={1}&historyResultId={2}&resultText={3}",
                sessionId,
                workflowInstanceId,
                historyResultId,
                Literal(resultText))).FirstOrDefault();
        }

        /// <summary>
        /// Records the failed end of a claimed instance with its tracking log entry; false when the
        /// session no longer holds it.
        /// </summary>
        public bool DEMInstanceCompletedFailed(Guid sessionId, int workflowInstanceId, int historyResultId, string resultText, int trackingLogItemId, bool writeWorkflowDefinition)
        {
            return this.Execute<bool>(Operation(
                "DEMInstanceCompletedFailed?sessionId=guid'{0}'&workflowInstanceId={1}&historyResultId={2}&resultText={3}&trackingLogItemId={4}&writeWorkflowDefinition={5}",
                sessionId,
                workflowInstanceId,
                historyResultId,
                Literal(resultText),
                trackingLogItemId,
                writeWorkflowDefinition ? "true" : "false")).FirstOrDefault();
        }

        /// <summary>
        /// Gives back every instance the DEM session holds, ending their results with the reason.
        /// </summary>
        public void DEMUnclaimAllInstances(Guid sessionId, string reason)
        {
            this.Execute<int>(Operation("DEMUnclaimAllInstances?sessionId=guid'{0}'&reason={1}", sessionId, Literal(reason))).ToList();
        }

        /// <summary>
        /// Adds a new pending instance of the workflow definition; it is sent by the next SaveChanges.
        /// </summary>
        public WorkflowInstance CreateWorkflowInstance(WorkflowDefinition workflowDefinition)
        {
            var instance = new WorkflowInstance
            {
                CreatedDatetime = DateTime.UtcNow,
                ExecutionState = (short)WorkflowExecutionState.Pending,
                WorkflowDefinition = workflowDefinition
            };
            this.AddToWorkflowInstances(instance);
            this.SetLink(instance, i => i.WorkflowDefinition, workflowDefinition);
            return instance;
        }

        /// <summary>
        /// Adds the arguments to the instance, each value serialized as the DEM reads it back.
        /// </summary>
        public void AddWorkflowArguments(WorkflowInstance instance, IDictionary<string, object> arguments)
        {
            foreach (var argument in arguments)
            {
                var value = new WorkflowInstanceArgument { Name = argument.Key, Value = SerializeUtils.SerializeEntity(argument.Value) };
                this.AddToWorkflowInstanceArguments(value);
                instance.WorkflowInstanceArguments.Add(value);
                this.AddLink(instance, i => i.WorkflowInstanceArguments, value);
            }
        }

        private static Uri Operation(string format, params object[] args)
        {
            return new Uri("/" + string.Format(CultureInfo.InvariantCulture, format, args), UriKind.Relative);
        }

        private static string Literal(string value)
        {
            return Uri.EscapeDataString("'" + (value ?? string.Empty).Replace("'", "''") + "'");
        }
    }
}
