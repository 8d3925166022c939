/*
 * Waits for a virtual machine to reach a requested integer power state and returns true if it
 * does. The activity is composed, not coded. Implementation builds a Sequence that reads the state
 * once through VmmGetVMPowerState. While the state still differs and fewer than 60 retries have
 * run, it bumps a counter, pauses 30 seconds and reads again. A final If copies the outcome into
 * Result. Every read receives the same runspace, unique id and name inputs from this activity,
 * with ForceRepair always false.
 */
using System;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Presentation.Model;
using System.Activities.Statements;
using System.ComponentModel;
using System.Drawing;
using System.Management.Automation.Runspaces;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Activities.Presentation;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// This activity will call wait until a VM has a requested power state.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof (VmmWaitForPowerState), "Presentation.SCVMM_Toolbox.png")]
    [Designer(typeof (VmmWaitForPowerStateDesigner))]
    public sealed class VmmWaitForPowerState : Activity<Boolean>
    {
        /// <summary>
        /// Implementation holds a factory lambda, not a finished tree. The variables and child
        /// activities are created inside it, so each call of the factory yields its own instances
        /// instead of sharing one set.
        /// </summary>
        public VmmWaitForPowerState()
        {
            // Construct the logic for this activity.

            Implementation = () =>
                {
                    // Holds the latest power state read. Only the OutArgument of each
                    // VmmGetVMPowerState writes it, and both the While condition and the final If
                    // compare it with RequestedPowerState.
                    var vmPowerState = new Variable<Int32>();
                    // Counts the re-reads done after the first read; the loop stops at 60.
                    var vmPowerStateCheckCount = new Variable<Int32> {Default = 0};

                    // Both variables are declared on this outer Sequence, so the first read, the
                    // loop body and the If all see the same values. If the first read already
                    // matches, the While body never runs, no delay happens and Result is set to
                    // true at once.
                    var retSeq = new Sequence
                        {
                            Variables = {vmPowerState, vmPowerStateCheckCount},
                            Activities =
                                {
                                    new VmmGetVMPowerState
                                        {
                                            // Each lambda reads this activity's own argument at
                                            // run time, so the child gets whatever the caller
                                            // bound. The OutArgument lambda targets vmPowerState,
                                            // which makes the child's output the value the loop
                                            // tests.
                                            Runspace = new InArgument<Runspace>(context => Runspace.Get(context)),
                                            VirtualMachineId = new InArgument<string>(context => VirtualMachineUniqueId.Get(context)),
                                            VirtualMachinePowerState = new OutArgument<Int32>(context => vmPowerState.Get(context)),
                                            ForceRepair = new InArgument<Boolean>(context => false),
                                            VirtualMachineName = new InArgument<string>(context => VirtualMachineName.Get(context))
                                        },
                                    new While
                                        {
                                            Condition =
                                                ExpressionServices.Convert<Boolean>(context =>
                                                    (vmPowerState.Get(context) != RequestedPowerState.Get(context)) &&
                                                    (vmPowerStateCheckCount.Get(context) < 60)),
                                            Body =
                                                new Sequence
                                                    {
                                                        Activities =
                                                            {
                                                                new Assign<Int32>
                                                                    {
                                                                        // The count rises before the delay and the re-read,
                                                                        // so the condition sees the new count only after a
                                                                        // full pass. Traced for a state that never matches:
                                                                        // passes run with the count at 0 through 59 and it
                                                                        // ends at 60. That is 60 delays of 30 seconds, about
                                                                        // 30 minutes plus read time, before the loop stops
                                                                        // and Result becomes false.
                                                                        To = vmPowerStateCheckCount,
                                                                        Value =
                                                                            new InArgument<Int32>(context =>
                                                                            (vmPowerStateCheckCount.Get(context) + 1))
                                                                    },
                                                                new Delay {Duration = new TimeSpan(0, 0, 30)},
                                                                new VmmGetVMPowerState
                                                                    {
                                                                        Runspace =
                                                                            new InArgument<Runspace>(context => Runspace.Get(context)),
                                                                        VirtualMachineId =
                                                                            new InArgument<string>(context =>
                                                                            VirtualMachineUniqueId.Get(context)),
                                                                        VirtualMachinePowerState =
                                                                            new OutArgument<Int32>(context => vmPowerState.Get(context)),
                                                                        ForceRepair = new InArgument<Boolean>(context => false),
                                                                        VirtualMachineName =
                                                                            new InArgument<string>(context =>
                                                                            VirtualMachineName.Get(context))
                                                                    }
                                                            }
                                                    }
                                        },
                                    new If
                                        {
                                            Condition =
                                                new InArgument<Boolean>(context =>
                                                vmPowerState.Get(context) == RequestedPowerState.Get(context)),
                                            Then = new Assign<Boolean> {To = new OutArgument<Boolean>(context => Result.Get(context)), Value = true},
                                            Else =
                                                new Assign<Boolean>
                                                    {
                                                        To = new OutArgument<Boolean>(context => Result.Get(context)),
                                                        Value = false
                                                    }
                                        }
                                }
                        };

                    // Result is true when the last state read matches, including a match found on
                    // the 60th and last re-read.
                    return retSeq;
                };
        }

        /// <summary>
        ///   Gets or sets the Runspace to use
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        ///   Gets or sets the UniqueId of the VM
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Unlike the three inputs marked RequiredArgument, this one may be left unbound. Its only
        /// use here is being passed to every power state read along with the unique id.
        /// </summary>
        public InArgument<string> VirtualMachineName { get; set; }

        /// <summary>
        ///   Gets or sets the Power State to wait for
        /// </summary>
        [RequiredArgument]
        public InArgument<Int32> RequestedPowerState { get; set; }
    }
}
