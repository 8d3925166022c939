using System.Workflow.Activities;
using WellaNor.VMPS.Model;
using System.Xml.Serialization;

namespace WellaNor.VMPS.Service
{
	/// <summary>
	/// This workflow derives from SequentialWorkflowActivity, and adds a VirtualMachine property
	/// that gives access to the associated VM.
	/// </summary>
	public class VirtualMachineSequentialWorkflow : SequentialWorkflowActivity
	{
		/// <summary>
		/// Stores the VM value, until it is either loaded the first time, or the set method is first called.
		/// </summary>
		private VirtualMachineEx internalVirtualMachine = null;

		/// <summary>
		/// Gets or sets the VirtualMachine.
		/// </summary>
		/// <value>The VirtualMachine object.</value>
		public VirtualMachineEx VirtualMachine
		{
			// Plain storage with no lazy load; this stays null until a caller sets it.
			get
			{
				return internalVirtualMachine;
			}

			set
			{
				internalVirtualMachine = value;
			}
		}
	}
}
