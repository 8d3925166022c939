/*
 * Puts a host into maintenance mode over an open vSphere session. Execute hands the host reference
 * and the session to VSphereInterface.EnterMaintenanceMode and treats a false result as failure.
 * It then throws a traced InvalidOperationException, so the workflow faults instead of moving on.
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
    /// Put the host in to maintenance mode.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(EnterMaintenanceMode), "Presentation.wmware_icon.png")]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.EnterMaintenanceModeDesigner))]
    public sealed class EnterMaintenanceMode : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the HostSystem input parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<ManagedObjectReference> HostSystem { get; set; }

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
            ManagedObjectReference hostSystem = this.HostSystem.Get(context);
            VSphereSession session = this.Session.Get(context);
            // A CodeActivity runs synchronously, so the workflow waits here until
            // EnterMaintenanceMode returns. Only its boolean result decides success, and no output
            // is written.
            if (!VSphereInterface.EnterMaintenanceMode(session, hostSystem))
            {
                throw Diagnostics.InvalidOperationException(EvteToStrings.ErrorExitMaintenanceMode);
            }
        }
    }
}
