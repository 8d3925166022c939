/*
 * Holds the state of one running workflow: the WorkflowApplication hosting it, its identifiers and
 * XAML definition, and fields for its completion outcome.
 */
using System;

namespace WellaNor.DWE.Common
{
        /// <summary>
        /// Class representing a workflow currently being executed
        /// </summary>
        public class ExecutingWorkflow
        {
            public Guid ApplicationId { get; set; }
            public System.Activities.WorkflowApplication Application { get; set; }
            public string WorkflowName { get; set; }
            public int WorkflowInstanceId { get; set; }
            public string WorkflowDefinitionXaml { get; set; }
            public int HistoryResultId { get; set; }
            /// <summary>
            /// No logic ties IsCompleted to CompletionCode, CompletionText or CompletionException;
            /// each is an independent auto-property.
            /// </summary>
            public bool IsCompleted { get; set; }
            public int CompletionCode { get; set; }
            public string CompletionText { get; set; }
            public Exception CompletionException { get; set; }
        }
}
