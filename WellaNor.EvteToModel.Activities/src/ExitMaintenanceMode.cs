/*
 * Takes a host out of maintenance mode over an open vSphere session. Execute hands the host
 * reference and the session to VSphereInterface.ExitMaintenanceMode, and a false result becomes a
 * traced InvalidOperationException. It is the counterpart of EnterMaintenanceMode and takes the
 * same two inputs.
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
    /// Take the host out of maintenance mode.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(ExitMaintenanceMode), "Presentation.wmware_icon.png")]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.ExitMaintenanceModeDesigner))]
    public sealed class ExitMaintenanceMode : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the Host System input parameter.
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
            // The workflow waits here until the synchronous call returns. Only its boolean result
            // decides success, and no output is written.
            if (!VSphereInterface.ExitMaintenanceMode(session, hostSystem))
            {
                // The message takes no format arguments, so the error text does not include the
                // host reference.
                throw Diagnostics.InvalidOperationException(EvteToStrings.ErrorExitMaintenanceMode);
            }
        }
    }
}
