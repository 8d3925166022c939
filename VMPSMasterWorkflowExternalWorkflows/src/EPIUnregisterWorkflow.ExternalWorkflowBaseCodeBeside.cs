/*
 * Declares the EPI unregister workflow as a sealed partial type that derives from
 * ew.ExternalWorkflowBase. Its TrackingType attribute sends tracking to
 * VMPSMasterWorkflowExternalWorkflowTracker with chainToDefaultTracking set to false. That tracker
 * names this class by its full type name, so the link is kept on both sides.
 */
using WellaNor.VMPS.Common.Contracts.Interfaces;
using WellaNor.VMPS.Data;
using WellaNor.VMPS.Model.Objects;
using System;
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
using WellaNor.VMPS.MasterWorkflowLibrary;


namespace VMPSMasterWorkflowExternalWorkflows
{
    [ws.TrackingType(
        trackingType = typeof(VMPSMasterWorkflowExternalWorkflowTracker),
        chainToDefaultTracking = false
    )]
    public sealed partial class EPIUnregisterWorkflow : ew.ExternalWorkflowBase
    {

        /// <summary>
        /// Message text held by each instance; it starts as an empty string, not null.
        /// </summary>
        private String workflowMessage = "";

        public EPIUnregisterWorkflow()
        {
            // Builds the workflow's activities so the instance has something for the runtime to
            // run.
            InitializeComponent();
        }

    }

}
