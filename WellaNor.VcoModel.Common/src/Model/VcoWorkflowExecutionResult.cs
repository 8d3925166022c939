using System;
using System.Collections.Generic;

namespace WellaNor.VcoModel.Common.Model
{
    /// <summary>
    /// The state and output parameters of a vCO workflow run.
    /// </summary>
    public class VcoWorkflowExecutionResult
    {
        /// <summary>
        /// Gets or sets the id of the run.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the workflow.
        /// </summary>
        public string WorkflowName { get; set; }

        /// <summary>
        /// Gets or sets the vCO state of the run, such as "completed".
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the user who started the run.
        /// </summary>
        public string StartedBy { get; set; }

        /// <summary>
        /// Gets or sets the time the run started.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets the time the run ended.
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Gets or sets the output parameter values by name.
        /// </summary>
        public Dictionary<string, object> OutputParameters { get; set; }
    }
}
