/*
 * Ends a vSphere session: Execute reads the session produced by ConnectToVirtualCenter and calls
 * Disconnect on it. It is the counterpart to that activity, which leaves the session open for the
 * steps in between.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.EvteToModel.Interface;

    /// <summary>
    /// Disconnect the session from the virtual center
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(DisconnectFromVirtualCenter), "Presentation.wmware_icon.png")]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.DisconnectFromVirtualCenterDesigner))]
    public sealed class DisconnectFromVirtualCenter : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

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
            // RequiredArgument only ensures that the argument is bound. If the bound value is
            // null, this line throws NullReferenceException.
            session.Disconnect();
        }
    }
}
