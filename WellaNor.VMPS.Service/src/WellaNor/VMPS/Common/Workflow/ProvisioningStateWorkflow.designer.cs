using System.ComponentModel.Design;
using System.Diagnostics;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;

namespace WellaNor.VMPS.Common.Workflow
{
	public partial class ProvisioningStateWorkflow : StateMachineWorkflowActivity
	{
		[DebuggerNonUserCode]
		private void InitializeComponent()
		{
			this.CanModifyActivities = true;
			this.DynamicUpdateCondition = null;
			this.Name = "VMPSWorkflow";
			this.CanModifyActivities = false;
		}
	}
}
