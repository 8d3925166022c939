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
        /// Cached on the activity instance, so every later execution reuses the executor built from
        /// the first token's endpoint and the first run's model context.
        /// </summary>
        private VcoWorkflowExecutor vcoWorkflowInvoker;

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
                if (vcoWorkflowInvoker == null)
                {
                    vcoWorkflowInvoker = new VcoWorkflowExecutor(token.Endpoint, ModelEntitiesContext, null);
                }
                // The logger is reassigned each run because Initialize creates a new one for the
                // current VM.
                vcoWorkflowInvoker.EventLogger = EventLogger;
                var state = vcoWorkflowInvoker.GetVcoWorkflowExecutionState(token);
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
