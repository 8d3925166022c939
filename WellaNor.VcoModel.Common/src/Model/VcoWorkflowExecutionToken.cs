using System;
using WellaNor.ManagementModel;

namespace WellaNor.VcoModel.Common.Model
{
    /// <summary>
    /// Identifies a started vCO workflow run: the endpoint that runs it and the address of the run.
    /// </summary>
    public class VcoWorkflowExecutionToken
    {
        /// <summary>
        /// Gets or sets the vCO endpoint that runs the workflow.
        /// </summary>
        public ManagementEndpoint Endpoint { get; set; }

        /// <summary>
        /// Gets or sets the address of the run on the vCO server.
        /// </summary>
        public Uri ExecutionUri { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return Convert.ToString(ExecutionUri);
        }
    }
}
