/*
 * Destroys a vSphere managed object over an open session. Execute passes the Entity reference to
 * VSphereInterface.DestroyObject. When that call returns false, Execute throws a traced
 * InvalidOperationException, so the workflow faults at this step instead of continuing.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.EvteToModel.Interface;
    using EvteTo.vSphere;
    using WellaNor.EvteToModel.Common;

    /// <summary>
    /// Destroy object
    /// </summary>
    [CdkVisible(false)]
    [CLSCompliant(false)]
    [ToolboxBitmap(typeof(ConnectToVirtualCenter), "Presentation.wmware_icon.png")]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.DestroyObjectDesigner))]
    public sealed class DestroyObject : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the Entity whose Destroy_Task is to be called.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<ManagedObjectReference> Entity { get; set; }

        /// <summary>
        /// Gets or sets the Session input parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<VSphereSession> Session { get; set; }
                   
        /////////////////////////////
        //// RUNTIME EXECUTION LOGIC	
        /////////////////////////////		

        /// <summary>
        /// Execute operation
        /// </summary>
        /// <param name="context">The context on which to execute</param>
        protected override void Execute(CodeActivityContext context) 
        {
            VSphereSession session = this.Session.Get(context);
            // The entity is read straight into the call. The boolean result is the only success
            // signal, and nothing is written back to the workflow.
            if (!VSphereInterface.DestroyObject(session, this.Entity.Get(context)))
            {
                // No format arguments are passed, so ErrorDestroyingObject must hold no
                // placeholders; otherwise string.Format in Diagnostics throws FormatException.
                throw Diagnostics.InvalidOperationException(EvteToStrings.ErrorDestroyingObject);
            }
        }
    }
}
