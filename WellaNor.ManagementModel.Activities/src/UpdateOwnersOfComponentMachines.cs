/*
 * Code activity that gives each component machine of a master machine the master's owner. For each
 * component whose owner's UserID differs, it records the new owner link in the context, updates
 * the loaded object, triggers an owner-update request through OperationHelpers and adds the
 * machine to a list; components that already match are left alone. This activity itself never
 * calls SaveChanges. The list of changed machines is written to ComponentsUpdated only when at
 * least one machine changed.
 */
using System;
using System.Globalization;
using WellaNor.ManagementModel.Activities;
using WellaNor.ManagementModel.Shim;
using WellaNor.Repository;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.Repository.Tracking;
using System.Collections.Generic;

namespace WellaNor.ManagementModel.Activities
{
    [CdkVisible(false)]
    public sealed class UpdateOwnersOfComponentMachines : System.Activities.CodeActivity
    {
        /// <summary>
        /// The context.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<ManagementModelEntities> ManagementModelDataContext { get; set; }

        /// <summary>
        /// The IdentityToken to save with an UpdateMachineOwner job
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<IdentityToken> IdentityToken { get; set; }

        /// <summary>
        /// The master machine that this workflow should operate on.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<VirtualMachine> MasterMachine { get; set; }

        /// <summary>
        /// The component machines whose owner was updated.
        /// </summary>
        public System.Activities.OutArgument<List<VirtualMachine>> ComponentsUpdated { get; set; }

        protected override void Execute(System.Activities.CodeActivityContext context)
        {
            var masterMachine = MasterMachine.Get(context);
            var ctx = ManagementModelDataContext.Get(context);
            var componentsUpdated = new List<VirtualMachine>();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, ManagementStrings.TraceActivityMachineStart, this.GetType().Name, masterMachine.VirtualMachineName));

            foreach (AppServiceComponent item in masterMachine.Components)
            {
                VirtualMachine machine = item.VirtualMachine;
                try
                {
                    if (machine.Owner.UserID != masterMachine.Owner.UserID)
                    {
                        // SetLink records the new relationship for the context to send, and the
                        // assignment that follows keeps the loaded object in step with that link.
                        ctx.SetLink(machine, vm => vm.Owner, masterMachine.Owner);
                        machine.Owner = masterMachine.Owner;
                        OperationHelpers.TriggerUpdateMachineOwnerRequest(ctx, IdentityToken.Get(context), machine.VirtualMachineID);
                        componentsUpdated.Add(machine);
                    }
                }
                catch (Exception exception)
                {
                    // A failure on any component, including a null owner, is rethrown naming that
                    // machine and keeping the original as the inner exception, which ends the
                    // loop; links already set for earlier components remain in the context.
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, ManagementStrings.ComponentNameException, machine.VirtualMachineName, exception.Message), exception);
                }
            }

            // When nothing changed the out argument is left unset rather than given an empty list,
            // so callers should not assume they receive a non-null list.
            if (componentsUpdated.Count > 0)
            {
                ComponentsUpdated.Set(context, componentsUpdated);
            }

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, ManagementStrings.TraceActivityMachineEnd, this.GetType().Name, masterMachine.VirtualMachineName));
        }
    }

}
