#region Using Directives
using System;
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
using System.Threading;

using WellaNor.Repository;
using WellaNor.ManagementModel.Activities.Presentation;
#endregion
namespace WellaNor.ManagementModel.Activities
{
    /// <summary>
    /// Fake activity that sets a ReconfigureVM state operation to completed if 
    /// neccessary.  Avoids the need for a test client to wait for the ReconfigureVM
    /// workflow to actually run before updating the state.
    /// </summary>
    [CdkVisibleAttribute(false)]
    public sealed class TestReconfigureVMComplete : CodeActivity
    {
        /// <summary>
        /// Data context to use to connect to the service.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// The StateOperation entity that specifies which virtual machine should be reconfigured.
        /// </summary>
        [RequiredArgument]
        public InArgument<StateOperation> Operation { get; set; }

        /// <summary>
        /// Execute the activity
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            // Retrieve the Data Model context.
            ManagementModelEntities dataContext = this.DataContext.Get(context);

            // Retrieve the StateOperation entity which has information related to the virtual machine to be reconfigured.
            StateOperation request = this.Operation.Get(context);
            // The properties are loaded so the entity is complete before it is updated.
            dataContext.LoadProperty(request, o => o.StateOperationProperties);
            // The current state is loaded so that SetLink below replaces a known link.
            dataContext.LoadProperty(request, o => o.StateOperationExecutionState);

            // This blocks the workflow thread for five seconds before the state is changed to
            // complete.
            Thread.Sleep(new TimeSpan(0, 0, 5));

            // Update the StateOperation object to status Complete.
            request.StateOperationExecutionState = StateOperationExecutionState.Get(dataContext, "ReconfigureVM.Complete");
            // SetLink records the relationship change in the context. Assigning the property alone
            // would not send it.
            dataContext.SetLink(request, o => o.StateOperationExecutionState, request.StateOperationExecutionState);
            // UpdateObject marks the entity itself as modified.
            dataContext.UpdateObject(request);
            // Unlike the other state activities, this one persists its changes immediately.
            dataContext.SaveChanges();
        }
    }
}
