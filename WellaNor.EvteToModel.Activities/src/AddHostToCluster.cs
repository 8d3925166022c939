/*
 * Adds a host to a cluster over an open vSphere session as one workflow step. Execute reads the
 * cluster reference, the host connection spec and the session from the workflow, passes them to
 * VSphereInterface.AddHostToCluster and writes its boolean result to HostAdded. The session type
 * is the one ConnectToVirtualCenter outputs, and the spec type is the one CreateHostObject
 * outputs, so those activities run before this one.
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

    /// <summary>
    /// Adds a host to the cluster.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AddHostToCluster), "Presentation.evteto_icon.png")]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.AddHostToClusterDesigner))]
    public sealed class AddHostToCluster : CodeActivity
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
        /// Gets or sets the HostConnectSpec input parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<HostConnectSpec> HostConnectSpec { get; set; }

        /// <summary>
        /// Gets or sets the Session input parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<VSphereSession> Session { get; set; }

        /// <summary>
        /// Gets or sets the HostAdded output parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]        
        public OutArgument<bool> HostAdded { get; set; }

        /////////////////////////////
        //// RUNTIME EXECUTION LOGIC	
        /////////////////////////////		

        /// <summary>
        /// Execute operation
        /// </summary>
        /// <param name="context">The context on which to execute</param>
        protected override void Execute(CodeActivityContext context) 
        {
           // Argument values are read from the context at run time; RequiredArgument makes
           // workflow validation fail if one is left unbound.
           ManagedObjectReference clusterComputeResource = this.ClusterComputeResource.Get(context);
           HostConnectSpec hostConnectSpec = this.HostConnectSpec.Get(context);
           VSphereSession session = this.Session.Get(context);

           // The maintenance-mode, profile and destroy activities throw when their call returns
           // false, but this one does not: a false result only lands in HostAdded, so a workflow
           // that depends on the host must test that output itself.
           this.HostAdded.Set(context, VSphereInterface.AddHostToCluster(session, clusterComputeResource, hostConnectSpec));
        }
    }
}
