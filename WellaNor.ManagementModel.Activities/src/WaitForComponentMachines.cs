using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.ManagementModel.Activities
{
    [CdkVisible(false)]
    public sealed class WaitForComponentMachines : System.Activities.CodeActivity
    {
        /// <summary>
        /// The data context.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<ManagementModelEntities> ManagementModelDataContext { get; set; }

        /// <summary>
        /// The master machine that this workflow should operate on.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<VirtualMachine> MasterMachine { get; set; }

        /// <summary>
        /// The component machines that this workflow should operate on.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<List<VirtualMachine>> VirtualMachines { get; set; }

        /// <summary>
        /// States that this workflow will wait on.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<List<string>> StatesToWaitFor { get; set; }

        /// <summary>
        /// States that indicate failure of the component machine workflow.
        /// </summary>
        public System.Activities.InArgument<List<string>> FailureStates { get; set; }

        /// <summary>
        /// Length of time that this workflow should wait for (absolute timeout).
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<TimeSpan> TimeoutLength { get; set; }

        /// <summary>
        /// Did all component machines reach a waited-for state in time?
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.OutArgument<bool> Result { get; set; }

        protected override void Execute(System.Activities.CodeActivityContext context)
        {

            var masterMachine = MasterMachine.Get(context);
            var result = false;

            // A missing FailureStates list is treated as empty, so only target states end the wait
            // for a component.
            result = WaitForMachines(ManagementModelDataContext.Get(context), masterMachine, VirtualMachines.Get(context), TimeoutLength.Get(context), StatesToWaitFor.Get(context), FailureStates.Get(context) ?? new List<string>());

            Result.Set(context, result);
        }

        /// <summary>
        /// Wait for All ComponentMachines .
        /// </summary>
        /// <param name="ctx">VMC database context.</param>
        /// <param name="masterMachine">Compound Machine.</param>
        /// <param name="componentMachines">Component machines to wait for.</param>
        /// <param name="loopTimeout">Loop Timeout.</param>
        /// <param name="targetStates">Target State to wait for child machines to reach.</param>
        /// <param name="failureStates">States that indicate failure of a child machine.</param>
        /// <returns>Returns True if all reached a target or failure state on time, if not then False.</returns>
        private bool WaitForMachines(ManagementModelEntities ctx, VirtualMachine masterMachine, List<VirtualMachine> componentMachines, TimeSpan loopTimeout, List<string> targetStates, List<string> failureStates)
        {
            // The timeout is measured from this start time in local time, so it is an absolute
            // limit for the whole wait and is not reset on each pass.
            var loopStartTime = DateTime.Now;
            List<VirtualMachine> remove = new List<VirtualMachine>();
            List<VirtualMachine> components;
            bool keepTrying = false;
            var states = new List<string>();
            states.AddRange(targetStates);
            // Reaching a failure state also ends the wait for that component, so a True result
            // does not mean every component succeeded.
            states.AddRange(failureStates);
            
            do
            {
                keepTrying = false;
                remove.Clear();

                // get an updated list of child machines each time rather than querying the database for each one
                components = ctx.VirtualMachines.Expand(vm => vm.ChildVirtualMachines)
                                .Where(vm => vm.VirtualMachineID == masterMachine.VirtualMachineID)
                                .FirstOrDefault()
                                .ChildVirtualMachines
                                .ToList();

                foreach (var cm in componentMachines)
                {
                    var component = components.Where(vm => vm.VirtualMachineID == cm.VirtualMachineID).FirstOrDefault();

                    // A component that is no longer a child of the master counts as finished and
                    // stops being waited on.
                    if (component == null || states.Contains(component.VirtualMachineState))
                    {
                        remove.Add(cm);
                    }
                    else
                    {
                        keepTrying = true;
                    }
                }

                if (keepTrying)
                {
                    // Finished components are removed from the caller's list, so the list passed
                    // in is changed and each later pass checks only pending machines.
                    remove.ForEach(rm => componentMachines.Remove(rm));

                    if (DateTime.Now - loopStartTime > loopTimeout)
                    {
                        return false;
                    }

                    // Blocks the workflow thread for 5 seconds between polls, so the timeout is
                    // overshot by up to about one interval plus the query time.
                    Thread.Sleep(5000);
                }
            } while (keepTrying);

            return true;
        }
    }
}
