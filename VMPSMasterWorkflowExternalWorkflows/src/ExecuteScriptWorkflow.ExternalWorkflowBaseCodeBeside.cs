/*
 * Declares the script-execution workflow as a sealed partial type that derives from
 * ew.ExternalWorkflowBase. Its TrackingType attribute points tracking at
 * VMPSMasterWorkflowExternalWorkflowTracker without chaining to default tracking. The tracker
 * lists this class by name in return.
 */
using WellaNor.VMPS.Common.Contracts.Interfaces;
using WellaNor.VMPS.Data;
using WellaNor.VMPS.Model.Objects;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using ops = WellaNor.VMPS.DataService;
using ws = WellaNor.VMPS.Service;
using ew = WellaNor.VMPS.ExternalWorkflow;
using wl = WellaNor.VMPS.WorkflowLibrary;
using WellaNor.VMPS.Common.Configuration;
using es = WellaNor.VMPS.EnterpriseService;


namespace VMPSMasterWorkflowExternalWorkflows
{
    [ws.TrackingType(
       trackingType = typeof(VMPSMasterWorkflowExternalWorkflowTracker),
       chainToDefaultTracking = false
   )]
    public sealed partial class ExecuteScriptWorkflow : ew.ExternalWorkflowBase
    {
        public ExecuteScriptWorkflow()
        {
            // Sets up the activity tree at construction, before the runtime starts the instance.
            InitializeComponent();
        }
    }
}
