/*
 * Reconnects a vSphere host as a workflow step: Execute reads the session, host reference and
 * connect spec bound to the activity and passes them to VSphereInterface.ReconnectHost, turning a
 * false result into a thrown exception.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using WellaNor.EvteToModel.Common;
using WellaNor.EvteToModel.Interface;
using WellaNor.Repository;
using EvteTo.vSphere;

namespace WellaNor.EvteToModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(ReconnectHost), "Presentation.wmware_icon.png")]
    [Designer(typeof(Presentation.ReconnectHostDesigner))]
    public sealed class ReconnectHost : CodeActivity
    {
        //Inputs and Outputs
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<ManagedObjectReference> HostSystem { get; set; }
        
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<HostConnectSpec> HostConnectSpec { get; set; }

        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<VSphereSession> Session { get; set; }

        /// <summary>
        /// Arguments are read from the context on each execution, so one activity instance can run
        /// with different bindings.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            if (!VSphereInterface.ReconnectHost(
                Session.Get(context),
                HostSystem.Get(context),
                HostConnectSpec.Get(context)))
            {
                // A false result faults the activity with the ReconnectHost error message, and no
                // retry happens here.
                throw Diagnostics.InvalidOperationException(EvteToStrings.ErrorReconnectHost);
            }
        }
    }
}
