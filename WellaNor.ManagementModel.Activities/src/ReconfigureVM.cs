#region Using Directives
using System.Activities;
using System.Linq.Expressions;
using System.Activities.Statements;
using System.Activities.Validation;
using System.Activities.Presentation;
using System.Activities.Presentation.Toolbox;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Activities.Presentation.View;
using System.Activities.Presentation.Validation;
using System.Activities.Hosting;
using System.Diagnostics.CodeAnalysis;

using WellaNor.Repository;
using WellaNor.ManagementModel.Activities.Presentation;
#endregion
namespace WellaNor.ManagementModel.Activities
{
    /// <summary>
    /// A Code-Based activity that used to reconfigure a vitual machine.
    /// </summary>
    [CdkVisibleAttribute(false)]    
    public sealed class ReconfigureVM : CodeActivity
    {
        /// <summary>
        /// Data context to use to connect to the service.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// A StateOperation entity to get information related to the virtual machine to be reconfigured. 
        /// 
        /// Exactly one of StateOperation or ApprovalInstance must be specified.
        /// </summary>
        public InArgument<StateOperation> Operation { get; set; }
        
        /// <summary>
        /// A ApprovalInstance entity to attchach to the data context and get its StateOperation.
        /// It's used in event state cahnge.
        /// 
        /// Exactly one of StateOperation or ApprovalInstance must be specified.
        /// </summary>
        public InArgument<ApprovalInstance> ApprovalInstance { get; set; }

        /// <summary>
        /// <see cref="System.Activities.CodeActivity.Execute"/>
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            //Retrieve the Data Model context.
            ManagementModelEntities dataContext = this.DataContext.Get(context);

            // Retrieve the StateOperation entity which has information related to the virtual machine to be reconfigured.
            StateOperation request = this.Operation.Get(context);
            // Operation is preferred when it is set. ApprovalInstance is read only as the
            // fallback.
            ApprovalInstance approval = this.ApprovalInstance.Get(context);
            // If both arguments are null, approval is null and the attach below fails.
            if (request == null)
            {
                // Make sure the approval instance is attached
                dataContext.AttachTo("ApprovalInstances", approval);

                // Load its state operation
                dataContext.LoadProperty(approval, i => i.StateOperation);
                // The operation is taken from the approval only after its link has been loaded.
                request = approval.StateOperation;
            }
            // The entity passed on is either the one supplied directly or the one loaded through
            // the approval.
            ReconfigureVMAction.Execute(dataContext, request);

        }        
    }
}
