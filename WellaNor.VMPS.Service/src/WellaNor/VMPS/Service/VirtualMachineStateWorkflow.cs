using System;
using System.Workflow.Activities;
using System.Xml.Serialization;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.Service
{
	/// <summary>
	/// This workflow derives from StateMachineWorkflowActivity, and adds two properties:
	/// 1) VirtualMachine - gives access to the associated VM, which is backed by persistence store.
	/// 2) IsOwnerGroupManager - whether the owner is a group manager.
	/// </summary>
	public class VirtualMachineStateWorkflow : StateMachineWorkflowActivity
	{
		/// <summary>
		/// Stores the VM value, until it is either loaded the first time, or the set method is first called.
		/// </summary>
		[NonSerialized()]
		private VirtualMachineEx internalVirtualMachine = null;

		/// <summary>
		/// Gets or sets the VirtualMachine.
		/// </summary>
		/// <value>The VirtualMachine object.</value>
		public VirtualMachineEx VirtualMachine
		{
			// Loads lazily by this workflow's own instance id and caches the result. In design
			// mode no data access happens and null is returned.
			get
			{
				// A load that returns null is retried on every access because the cache test sees
				// null again.
				if (DesignMode == false && internalVirtualMachine == null)
				{
                    internalVirtualMachine = WellaNor.VMPS.DataAccess.DataAccessLayer.LoadVirtualMachineWithRetry(this.WorkflowInstanceId);
				}

				return internalVirtualMachine;
			}

			set
			{
				internalVirtualMachine = value;
			}
		}

        public bool IsOwnerGroupManager 
        { get; set; }
	}
}
