using System.ComponentModel;
using System.Drawing;
using System.Linq;
using WellaNor.ManagementModel.Activities;
using WellaNor.ManagementModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities
{
    [Designer(typeof(SetChangeStateRequestDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(SetChangeStateRequest), "Presentation.Management_Toolbox.bmp")]
    public sealed class SetChangeStateRequest : System.Activities.CodeActivity
    {
        /// <summary>
        /// The context to use for the activity.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// The next state that the target workflow should execute
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<string> NextState { get; set; }

        /// <summary>
        /// The workflow id of the target workflow to change the state of.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<System.Guid> TargetWorkflowId { get; set; }

        /// <summary>
        /// Boolean whether the next state is an event to throw at the master workflow (only used in component workflows)
        /// </summary>
        public System.Activities.InArgument<bool> IsEvent { get; set; }

        #region CodeActivity Members

        protected override void Execute(System.Activities.CodeActivityContext context)
        {
            var Context = this.Context.Get(context);
            var targetWorkflowId = this.TargetWorkflowId.Get(context);
            var isEvent = this.IsEvent.Get(context);
            // At most one request per workflow is queued. If one already exists, the new NextState
            // is dropped instead of replacing the queued one.
            var stateRequest = Context.ChangeStateRequests.Where(c => c.WorkflowID == targetWorkflowId && true).FirstOrDefault();
            if (stateRequest == null)
            {
                stateRequest = new ChangeStateRequest()
                {
                    NextState = this.NextState.Get(context),
                    WorkflowID = targetWorkflowId,
                    IsEvent = isEvent,
                };
                Context.AddToChangeStateRequests(stateRequest);
                // The request is saved immediately rather than left for the caller, so it is
                // queued even if the workflow does not save later.
                Context.SaveChanges();
            }
            else WellaNor.Repository.Tracking.Logs.WriteDebug("Workflow Id [{0}]: there is already a ChangeStateRequest in the queue", targetWorkflowId);
        }
        #endregion




    }
}
