/*
 * Applies a host profile: Execute takes a cluster reference, a host reference and an open vSphere
 * session, and asks VSphereInterface.ApplyHostProfile to associate them. The call reports success
 * as a bool. A false result becomes a traced InvalidOperationException, so the workflow either
 * continues with the profile applied or faults at this step.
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
    /// Associate the profile of the source host with the target host.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.ApplyHostProfileDesigner))]
    [ToolboxBitmap(typeof(ApplyHostProfile), "Presentation.evteto_icon.png")]    
    public sealed class ApplyHostProfile : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the ClusterComputeResource input parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<ManagedObjectReference> ClusterComputeResource { get; set; }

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
           ManagedObjectReference clusterComputeResource = this.ClusterComputeResource.Get(context);
           ManagedObjectReference hostSystem = this.HostSystem.Get(context);
           VSphereSession session = this.Session.Get(context);

           // The host reference is passed before the cluster reference, the reverse of the
           // property order; keep this argument order if the call is changed.
           if (!VSphereInterface.ApplyHostProfile(session, hostSystem, clusterComputeResource))
           {
             // The cluster's reference value fills the message's format placeholder, so the error
             // names the cluster whose profile could not be associated.
             throw Diagnostics.InvalidOperationException(EvteToStrings.ErrorNoProfileAssociate, clusterComputeResource.Value);
           }
        }
    }
}
