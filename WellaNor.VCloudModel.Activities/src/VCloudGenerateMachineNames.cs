using System;
using System.Collections.Generic;
using System.Activities;
using WellaNor.ManagementModel;
using System.Globalization;
using WellaNor.Repository.Tracking;using WellaNor.Repository;using WellaNor.VCloudModel.Client;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// Class defines an activity that generates the evteto machine names from its parent machine
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudGenerateMachineNames : CodeActivity
    {   
		/// <summary>
		/// Gets and Sets MasterMachine
		/// </summary>
		[RequiredArgument]
		public InArgument<VirtualMachine> MasterMachine { get; set; }

        /// <summary>
		/// Gets and Sets ComponentMachineNames
		/// </summary>
		public OutArgument<Dictionary<string, string>> ComponentMachineNames { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
		protected override void Execute(CodeActivityContext context)
		{   
			// Trace lines bracket the work so a run that throws leaves a start entry with no
			// matching end entry.
			Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name)));
			VirtualMachine masterMachine = MasterMachine.Get(context);
			Dictionary<string, string> machineNames = new Dictionary<string, string>();
			// Keys are the child machines' unique ids; a master machine with no children yields an
			// empty dictionary, not null.
			foreach(VirtualMachine machine in masterMachine.ChildVirtualMachines)
			{
					// Dictionary.Add throws ArgumentException if two children share a unique id,
					// which aborts the activity before any output is set.
					machineNames.Add(machine.VMUniqueID, machine.VirtualMachineName);
			}
			// Set only after every child is added, so callers never see a partial map.
			ComponentMachineNames.Set(context, machineNames);
			Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceCollectActivityEnd, this.GetType().Name, machineNames.Count));
		}
	}
}
