using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;
using System.Globalization;

namespace WellaNor.AppServiceModel.Activities
{
    /// <summary>
    /// Grabs the value out of the master machine's properties specifying the length of time 
    /// to wait for machines to get provisioned.</summary> 

    [CdkVisible(false)]
    public sealed class SetTimeout : CodeActivity
    {
        /// <summary>
        /// Used to initialize the value</summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> MasterMachine { get; set; }
        /// <summary>Used when checking the context</summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        /// <summary>
        /// Used to show the timeout</summary>
        [RequiredArgument]
        public OutArgument<TimeSpan> TimeoutLength { get; set; }

        /// <summary>
        /// Grabs the value out of the master machine's properties specifying the length of time 
        /// to wait for machines to get provisioned.</summary>
        /// <param name="context">Activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Create an instance of the ManagementModel
            ManagementModelEntities mmEntities = DataContext.Get(context);
            VirtualMachine masterMachine = MasterMachine.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineStart, this.GetType().Name, masterMachine.VirtualMachineName));

            // Get the timeout from the machine property, falling back to the default when it is missing or invalid.
            int timeoutInSeconds;
            // Only the first matching property is used if the master machine has more than one
            // with this name.
            VirtualMachineProperty timeoutInSecondsVmp = (from vmp in mmEntities.VirtualMachineProperties
                             where vmp.VirtualMachine.VirtualMachineID == masterMachine.VirtualMachineID &&
                             vmp.PropertyName == "MultiMachine.Provision.TimeoutInSeconds"
                             select vmp).FirstOrDefault();

            // A missing property or a value that is not a whole number both fall back to the
            // default.
            if (timeoutInSecondsVmp == null || !Int32.TryParse(timeoutInSecondsVmp.PropertyValue, out timeoutInSeconds))
            {
                // The default is 1800 seconds, which is thirty minutes.
                timeoutInSeconds = 1800;
            }
            
            // A value too large to fit in a TimeSpan makes this constructor throw rather than fall
            // back to the default. A negative value gives a negative timeout.
            TimeSpan loopTimeout = new TimeSpan(0, 0, timeoutInSeconds);

            // Set variables
            TimeoutLength.Set(context, loopTimeout);
            // The timeout is traced in TimeSpan format, so the default shows as 00:30:00.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineResultEnd, this.GetType().Name, masterMachine.VirtualMachineName,  loopTimeout.ToString()));
        }
    }

    /// <summary>
    /// Waits for the master machine's associated component machines to reach a desired state.</summary>

    [CdkVisible(false)]
    public sealed class WaitForComponentMachines : CodeActivity<Boolean>
    {
        /// <summary>
        /// Used when checking the context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementModelDataContext { get; set; }
        /// <summary>
        /// Used to initialize the value
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> MasterMachine { get; set; }
        /// <summary>
        /// Used to initialize the value
        /// </summary>
        [RequiredArgument]
        public InArgument<List<VirtualMachine>> VirtualMachines { get; set; }
        /// <summary>
        /// Used as the states to wait for.
        /// </summary>
        [RequiredArgument]
        public InArgument<List<string>> StatesToWaitFor { get; set; }
        /// <summary>Used as states that should also stop the wait.</summary>
        public InArgument<List<string>> FailureStates { get; set; }
        /// <summary>
        /// Used to show the timeout</summary>
        [RequiredArgument]
        public InArgument<TimeSpan> TimeoutLength { get; set; }

        /// <summary>
        /// Waits for the master machine's associated component machines to reach a desired state</summary>
        /// <param name="context">Activity Context</param>
        protected override bool Execute(CodeActivityContext context)
        {
            // get parameters
            VirtualMachine masterMachine = MasterMachine.Get(context);
            bool result = false;

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineStart, this.GetType().Name, masterMachine.VirtualMachineName));
            // A null FailureStates is replaced by an empty list, so only the target states end the
            // wait.
            result = WaitForMachines(ManagementModelDataContext.Get(context),
                                     masterMachine,
                                     VirtualMachines.Get(context),
                                     TimeoutLength.Get(context),
                                     StatesToWaitFor.Get(context),
                                     FailureStates.Get(context)??new List<string>());
            
            // set outputs
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineResultEnd, this.GetType().Name, masterMachine.VirtualMachineName, result.ToString()));
            // False means the timeout passed with some machine still pending.
            return result;
        }

        /// <summary>
        /// Polls every five seconds until each component machine is resolved or the timeout passes.
        /// With a 1800 second timeout and fast queries this is about 360 passes before it returns
        /// false.
        /// </summary>
        Boolean WaitForMachines(ManagementModelEntities ctx,
                                VirtualMachine masterMachine,
                                List<VirtualMachine> componentMachines,
                                TimeSpan loopTimeout,
                                List<string> targetStates,
                                List<string> failureStates)
        {
            // Take the start time
            DateTime startTime = DateTime.Now;

            // Results in the timout or if a component machine fails to provision
            List<VirtualMachine> completeMachines = new List<VirtualMachine>();
            // Rebuilt from the data context on each pass so that state changes made since the last
            // pass are seen.
            List<VirtualMachine> allMachines = new List<VirtualMachine>();
            // Target and failure states are merged into one list, since either kind ends the wait
            // for that machine.
            List<string> tempTargetStates = new List<string>();
            tempTargetStates.AddRange(targetStates);
            tempTargetStates.AddRange(failureStates);

            bool remainingMachines = false;
            do
            {
                // Reset on each pass; it stays false only when every remaining machine is
                // resolved, which ends the loop.
                remainingMachines = false;
                // Checks the state of all component machines to see if each state are in a completed state
                completeMachines.Clear();

                // Refresh component machines.                
                allMachines = (ctx.AppServiceComponents
                                        .Expand(asc => asc.VirtualMachine)
                                        .Where(asc => asc.AppServiceVirtualMachine.VirtualMachineID == masterMachine.VirtualMachineID)
                                        .ToList())
                                        .Select(asc => asc.VirtualMachine).ToList();

                // Check component machine states.
                foreach (VirtualMachine componentMachine in componentMachines)
                {
                    VirtualMachine tempMachine = allMachines.Where(vm => vm.VirtualMachineID == componentMachine.VirtualMachineID).FirstOrDefault();
                    // A machine no longer listed under the master counts as resolved, so removed
                    // machines never hold up the wait. Reaching a failure state also counts as
                    // resolved, so a true result means every machine settled, not that every
                    // machine succeeded.
                    if (tempMachine == null || tempTargetStates.Contains(tempMachine.VirtualMachineState))
                    {
                        // Machine is resolved.
                        completeMachines.Add(componentMachine);
                    }
                    else
                    {
                        // As long as one of the component machines is not in a resolved state then we continue trying.
                        remainingMachines = true;
                    }
                }

                // The timeout is only checked while some machine is still pending, so a pass that
                // resolves every machine returns true even after the time has run out.
                if (remainingMachines)
                {
                    // Remove from master list so we don't need to recheck them later.
                    completeMachines.ForEach(rm => componentMachines.Remove(rm));

                    // Check if we've timed out yet.
                    if ((DateTime.Now - startTime) > loopTimeout)
                    {
                        // Timeout!
                        return false;
                    }
                 
                    // Check every 5 seconds
                    System.Threading.Thread.Sleep(5000);
                }

            } while (remainingMachines == true);

            // All component machines in state!
            return true;
        }
    }
}
