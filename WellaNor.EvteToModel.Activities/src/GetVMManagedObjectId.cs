/*
 * Returns the managed object id of a virtual machine. Execute resolves the model VirtualMachine to
 * its vSphere managed object reference through VSphereInterface and writes that reference's Value
 * string to MachineManagedObjectReferenceId. No properties are fetched: the id comes from the
 * reference itself.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Activities;
    using System.Diagnostics.CodeAnalysis;
    using WellaNor.Repository;
    using WellaNor.ManagementModel;
    using WellaNor.EvteToModel.Common;
    using WellaNor.EvteToModel.Interface;
    using EvteTo.vSphere;

    /// <summary>
    /// Return the managed Object ID of the given virtual machine. 
    /// </summary>
    [CdkVisible(false)]    
    public sealed class GetVMManagedObjectId : CodeActivity 
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the Virtual Machine input paramater.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Gets or sets the Session input parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<VSphereSession> Session { get; set; }

        /// <summary>
        /// Gets or sets the Machine managed object reference id.
        /// </summary>                
        public OutArgument<string> MachineManagedObjectReferenceId { get; set; }

        /////////////////////////////
        //// RUNTIME EXECUTION LOGIC	
        /////////////////////////////		

        /// <summary>
        /// Execute operation
        /// </summary>
        /// <param name="context">The context on which to execute</param>
        protected override void Execute(CodeActivityContext context) 
        {
            VirtualMachine vm = this.VirtualMachine.Get(context);
            VSphereSession session = this.Session.Get(context);

            // Resolving the reference goes through the session passed in, so this step needs a
            // session from ConnectToVirtualCenter that has not yet been handed to
            // DisconnectFromVirtualCenter.
            ManagedObjectReference vmMOR = VSphereInterface.GetVSphereVirtualMachine(session, vm);
            // Only the reference's Value string is output; its type part is not included.
            string vmmoid = vmMOR.Value;
            // MachineManagedObjectReferenceId is not a required argument, so a workflow may leave
            // it unbound.
            this.MachineManagedObjectReferenceId.Set(context, vmmoid);
        }
    }
}
