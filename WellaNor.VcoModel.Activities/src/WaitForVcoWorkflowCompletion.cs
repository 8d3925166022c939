using System;
using System.Activities;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using WellaNor.ManagementModel;
using WellaNor.VcoModel.Activities.Presentation;
using WellaNor.VcoModel.Common;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Activities
{
    /// <summary>
    /// Executes a Vco workflow that has already been invoked. Loops till the invoked workflow is complete and gets the output parameters from Vco.
    /// </summary>
    [ToolboxBitmap(typeof(WaitForVcoWorkflowCompletion), "Resources.vco_icon.png")]
    [Designer(typeof(WaitForVcoWorkflowCompletionDesigner), typeof(IDesigner))]
    public class WaitForVcoWorkflowCompletion : BaseVcoActivity
    {
        /// <summary>
        /// Gets or sets the VCO workflow execution token.
        /// </summary>
        /// <value>The VCO workflow execution token.</value>
        [RequiredArgument]
        public InArgument<VcoWorkflowExecutionToken> WorkflowExecutionToken { get; set; }

        /// <summary>
        /// Gets or sets the timeout.
        /// </summary>
        /// <value>The timeout.</value>
        public InArgument<Int64> Timeout { get; set; }

        /// <summary>
        /// Gets or sets the workflow execution result.
        /// </summary>
        /// <value>The workflow execution result.</value>
        public OutArgument<VcoWorkflowExecutionResult> WorkflowOutput { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Must run before the try block; otherwise the catch would log through a null
            // EventLogger.
            Initialize(context);

            try
            {
                var token = WorkflowExecutionToken.Get(context);

                // The endpoint comes from the token, not from PrepareEndpoint, so waiting talks to
                // the same server that started the run.
                var executor = new VcoWorkflowExecutor(token.Endpoint, ModelEntitiesContext, string.Empty);
                executor.EventLogger = EventLogger;

                // The timeout is 0 when the argument is unbound; how the executor treats that
                // value is up to the executor.
                var executionDetails = executor.WaitForWorkflowCompletion(token, Timeout.Get(context));
                WorkflowOutput.Set(context, executionDetails);
                EventLogger.LogEvent(UserLogSeverity.Info, string.Format(CultureInfo.InvariantCulture, VcoStrings.WaitForWorkflowCompletionExitStatus, executionDetails.WorkflowName, executionDetails.State));
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(UserLogSeverity.Error, string.Format(CultureInfo.InvariantCulture, VcoStrings.WorkflowFailed, string.Empty, ex.Message));
                // Rethrown after logging so the hosting workflow still faults.
                throw;
            }
        }
    }
}
