/*
 * Declares tracking hooks for InvokeRepositoryWorkflow. The class attribute names that workflow
 * type by its full name with IsTransactional set. The single static method carries
 * WorkflowTrackingMethod marks for both the Created and Completed events and takes a
 * WorkflowTrackingRecord.
 */
#region Using directives



using Assembly = System.Reflection.Assembly;

using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime.Tracking;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;

using WellaNor.VMPS.Service;
using WellaNor.VMPS.Model;

#endregion

namespace WellaNor.External.RepositoryWorkflows
{
    [TrackingType("WellaNor.External.RepositoryWorkflows.InvokeRepositoryWorkflow", IsTransactional = true)]
    public class RepositoryWorkflowsTracker
    {
        #region Public Methods

        [WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Created)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {

        }

        #endregion
    }
}
