/*
 * Synchronizes a virtual machine's machine operations with a desired collection, as a workflow
 * activity. It reads three required arguments and loads the machine's current operations when its
 * collection is empty. It then walks every operation in the context, unlinking those the machine
 * has but the desired list lacks, and linking those the list has but the machine lacks.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.Services.Client;
using System.Drawing;
using System.Linq;
using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities
{
    [ToolboxBitmap(typeof(SetMachineCustomOperations), "Presentation.Management_Toolbox.bmp")]
    [Designer(typeof(WellaNor.ManagementModel.Activities.Presentation.SetMachineCustomOperationsDesigner))]
    [CdkVisible(false)]
    public sealed class SetMachineCustomOperations : CodeActivity
    {
        [RequiredArgument]
        public InArgument<Collection<MachineOperation>> MachineOperations { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementContext { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var virtualMachine = VirtualMachine.Get(context);
            var managementContext = ManagementContext.Get(context);
            var desiredMachineOperations = MachineOperations.Get(context);

            // go get the list of operations for that machine, if not loaded yet.
            if (virtualMachine.MachineOperations.Count == 0)
            {
                managementContext.LoadProperty(virtualMachine, v => v.MachineOperations);
            }
            // Only operations enumerated from the context are considered, so a desired operation
            // absent from it is never linked. Example: machine {A,B}, desired {B,C} leaves A
            // unlinked, C linked and B untouched.
            foreach ( MachineOperation machineOp in managementContext.MachineOperations)
            {
                if (virtualMachine.MachineOperations.Contains(machineOp) && !desiredMachineOperations.Contains(machineOp))
                {
                    managementContext.DeleteLink(virtualMachine, v=>v.MachineOperations, machineOp);
                    // The context link and the local collection are both updated so they stay
                    // consistent.
                    virtualMachine.MachineOperations.Remove(machineOp);
                }
                if (desiredMachineOperations.Contains(machineOp) && !virtualMachine.MachineOperations.Contains(machineOp))
                {
                    managementContext.AddLink(virtualMachine, v=>v.MachineOperations, machineOp);
                    virtualMachine.MachineOperations.Add(machineOp);
                }
            }
        }
    }
}
