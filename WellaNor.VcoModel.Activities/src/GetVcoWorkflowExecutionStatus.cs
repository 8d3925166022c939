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
    /// Custom activity that checks the execution state of the workflow invoked on Vco.
    /// </summary>
    [Designer(typeof(GetVcoWorkflowExecutionStatusDesigner), typeof(IDesigner))]
    [ToolboxBitmap(typeof(GetVcoWorkflowExecutionStatus), "Resources.vco_icon.png")]
    public class GetVcoWorkflowExecutionStatus : BaseVcoActivity
    {
        /// <summary>
        /// Gets or sets the VCO workflow execution token.
        /// </summary>
        /// <value>The VCO workflow execution token.</value>
        [RequiredArgument]
        public InArgument<VcoWorkflowExecutionToken> WorkflowExecutionToken { get; set; }

        /// <summary>
        /// Gets or sets the VCO workflow execution status.
        /// </summary>
        /// <value>The VCO workflow execution status.</value>
        [RequiredArgument]
        public OutArgument<string> VcoWorkflowExecutionStatus { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Initialize(context);

            try
            {
                var token = WorkflowExecutionToken.Get(context);
                // Each run builds its own executor from the current token's endpoint and the
                // current run's model context and logger.
                var executor = new VcoWorkflowExecutor(token.Endpoint, ModelEntitiesContext, null);
                executor.EventLogger = EventLogger;
                var state = executor.GetVcoWorkflowExecutionState(token);
                EventLogger.LogEvent(UserLogSeverity.Info, string.Format(CultureInfo.InvariantCulture, VcoStrings.GetVcoWorkflowExecutionStatusEnd, token, state));
                VcoWorkflowExecutionStatus.Set(context, state);
            }
            catch
            {
                // The exception message is not logged here; the rethrow keeps it for the caller.
                EventLogger.LogEvent(UserLogSeverity.Error, VcoStrings.GetVcoWorkflowExecutionStatusFailure);
                throw;
            }
        }
    }
}
