/*
 * Starts the target workflow without waiting for it to finish, and passes the returned token out
 * through WorkflowExecutionToken so later steps can follow the run. The setup order is the same as
 * the synchronous activity: Initialize, then PrepareEndpoint, then the executor. Output parameters
 * are neither converted nor filled here.
 */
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
	[Designer(typeof (InvokeVcoWorkflowDesignerAsync), typeof (IDesigner)), ToolboxBitmap(typeof (InvokeVcoWorkflowAsync), "Resources.vco_icon.png")]
	public class InvokeVcoWorkflowAsync : BaseInvokeVcoWorkflow
	{
		/// <summary>
		/// Set only when the start succeeds; on failure the exception is rethrown instead.
		/// </summary>
		public OutArgument<VcoWorkflowExecutionToken> WorkflowExecutionToken { get; set; }
		
		protected override void Execute(CodeActivityContext context)
		{
			Initialize(context);
			
			try
			{
				PrepareEndpoint(ModelEntitiesContext, context);
				var executor = new VcoWorkflowExecutor(Endpoint, ModelEntitiesContext, WorkflowName) {EventLogger = EventLogger };

				VcoWorkflowExecutionToken token = executor.ExecuteWFAsync(TargetWorkflow, ConvertToVcoParameters(InputParameters, context));
				// Logged only after ExecuteWFAsync returns, so a failed start logs just the
				// failure entry.
				EventLogger.LogEvent(UserLogSeverity.Information, string.Format(CultureInfo.InvariantCulture, VcoStrings.WorkflowStarted,
				                                                                WorkflowName));
				WorkflowExecutionToken.Set(context, token);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(UserLogSeverity.Error, string.Format(CultureInfo.InvariantCulture, VcoStrings.WorkflowFailed,
				                                                          WorkflowName, ex.Message));
				throw;
			}
		}
	}
}
