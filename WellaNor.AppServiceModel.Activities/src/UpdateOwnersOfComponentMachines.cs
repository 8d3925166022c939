using System.Activities;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.ManagementModel.Shim;

namespace WellaNor.AppServiceModel.Activities
{
	using System;
	using System.Collections.Generic;
	using System.Data.Services.Client;
	using System.Globalization;
	using WellaNor.ManagementModel;
	using WellaNor.ManagementModel.Common;
	using WellaNor.ManagementModel.Shim;
	using WellaNor.Repository;
	using WellaNor.Repository.Tracking;
    /// <summary>
    /// Updates the owners of all components of the parameter machine
    /// </summary>
    [CdkVisible(false)]
    public sealed class UpdateOwnersOfComponentMachines : CodeActivity
    {
        /// <summary>
        /// Gets or Sets the Managment Model Data Context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementModelDataContext { get; set; }

        /// <summary>
        /// Gets or Sets the IdentityToken
        /// </summary>
        [RequiredArgument]
        public InArgument<IdentityToken> IdentityToken { get; set; }

        /// <summary>
        /// Gets or Sets the Master Machine
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> MasterMachine { get; set; }

        /// <summary>
        /// Gets or Sets the Components Updated
        /// </summary>
        public OutArgument<List<VirtualMachine>> ComponentsUpdated { get; set; }

        /// <summary>
        ///  When implemented in a derived class, performs the execution of the custom code activity.
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(CodeActivityContext context)
        {
            // Get inputs
            VirtualMachine masterMachine = this.MasterMachine.Get(context);
            ManagementModelEntities dataContext = this.ManagementModelDataContext.Get(context);

            List<VirtualMachine> updatedComponents = new List<VirtualMachine>();

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineStart, this.GetType().Name, masterMachine.VirtualMachineName));

            // For each component set the owner of the virtual machine to the master machine's owner
            foreach (var component in masterMachine.Components)
            {
                // Each component entry holds its machine, which gets the owner change.
                var machine = component.VirtualMachine;

                try
                {
                    // Owners are compared by UserID rather than by reference, so a component whose
                    // owner is a different object with the same ID is left alone and no update
                    // request is triggered.
                    if (machine.Owner.UserID != masterMachine.Owner.UserID)
                    {
                        // SetLink records the new Owner link in the data service context so it
                        // goes out on the next SaveChanges; assigning the property alone changes
                        // only the local object.
                        dataContext.SetLink(machine, vm => vm.Owner, masterMachine.Owner);
                        // Keeps the local object in step with the link just recorded, so later
                        // reads of machine.Owner see the master's owner.
                        machine.Owner = masterMachine.Owner;
                        OperationHelpers.TriggerUpdateMachineOwnerRequest(dataContext, this.IdentityToken.Get(context), machine.VirtualMachineID);
                        updatedComponents.Add(machine);
                    }
                }
                catch (Exception e)
                {
                    // Any failure for one component stops the whole loop; the wrapped exception
                    // names that machine and keeps the original as the inner exception.
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.ComponentNameException,
                                                                      machine.VirtualMachineName, e.Message), e);
                }
            }

            // The output is set only when at least one component changed; with no components or
            // none changed, ComponentsUpdated stays unset instead of getting an empty list.
            if (updatedComponents.Count > 0)
            {
                this.ComponentsUpdated.Set(context, updatedComponents);
            }

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineEnd, this.GetType().Name, masterMachine.VirtualMachineName));
        }
    }
}
