/*
 * Runs the target workflow synchronously as an activity and copies the values it returns into the
 * activity's output arguments. Initialize must run first, then PrepareEndpoint; the executor is
 * built from the endpoint, entity context and workflow name set by those calls. Start and end are
 * logged, and any failure is logged with its message and rethrown.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.VcoModel.Activities.Presentation;
using WellaNor.VcoModel.Common;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Activities
{
	[Designer(typeof (InvokeVcoWorkflowDesigner), typeof (IDesigner)), ToolboxBitmap(typeof (InvokeVcoWorkflow), "Resources.vco_icon.png")]
	public class InvokeVcoWorkflow : BaseInvokeVcoWorkflow
	{
		protected override void Execute(CodeActivityContext context)
		{
			Initialize(context);

			try
			{
				PrepareEndpoint(ModelEntitiesContext, context);
				EventLogger.LogEvent(UserLogSeverity.Information, string.Format(CultureInfo.InvariantCulture, VcoStrings.WorkflowStarted,
				                                                                WorkflowName));

				var executor = new VcoWorkflowExecutor(Endpoint, ModelEntitiesContext, WorkflowName) {EventLogger = EventLogger};

				// Converted before the run so that the executor fills this same list, which
				// PopulateOutputParamaters then reads.
				var vcoOutputParameters = ConvertToVcoParameters(OutputParameters, context);

				executor.ExecuteWF(TargetWorkflow, ConvertToVcoParameters(InputParameters, context), vcoOutputParameters);

				PopulateOutputParamaters(vcoOutputParameters, OutputParameters, context);
				EventLogger.LogEvent(UserLogSeverity.Information, string.Format(CultureInfo.InvariantCulture, VcoStrings.WorkflowEnded, WorkflowName));
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(UserLogSeverity.Error, string.Format(CultureInfo.InvariantCulture, VcoStrings.WorkflowFailed,
				                                                          WorkflowName, ex.Message));
				// A bare throw keeps the original stack trace and still fails the activity.
				throw;
			}
		}

		private void PopulateOutputParamaters(IEnumerable<VcoParameter> vcoParameters, IEnumerable<WorkflowParameter> outputParameters, CodeActivityContext context)
		{
			foreach (var vcoParam in vcoParameters)
			{
				// Null values are skipped, so those output arguments are left unset.
				if (vcoParam.Value != null)
				{
					// Single throws if no output parameter, or more than one, has this name.
					var outputParameter = outputParameters.Where(parameter => parameter.Name == vcoParam.Name).Single();
					outputParameter.Value.Set(context, vcoParam.Value);
				}
			}
		}
	}
}
