using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Xml.Serialization;

using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Configuration;

using Logs = WellaNor.Repository.Tracking.Logs;

namespace WellaNor.VMPS.Common.Workflow
{
	/// <summary>
	/// A state machine workflow that is compatible with the VMPS state machine service.
	/// </summary>
	public partial class ProvisioningStateWorkflow : StateMachineWorkflowActivity
	{
		/// <summary>
		/// Stores the guid for the master workflow id.
		/// </summary>
		private Guid masterWorkflowID;

		/// <summary>
		/// Build state for the workflow.
		/// </summary>
		private WorkflowBuildStatus buildState;

		/// <summary>
		/// Stores the VM value, until it is either loaded the first time, or the set method is first called.
		/// </summary>
		[NonSerialized()]
		private VirtualMachineEx internalVirtualMachine = null;

		/// <summary>
		/// Container for the workflow tag type.
		/// </summary>
		private VMPSBuildTypeTag _vmpsBuildTypeTag;

		/// <summary>
		/// Container for the workflow tag machine type.
		/// </summary>
		private VMPSMachineTypeTag _vmpsMachineTypeTag;

		/// <summary>
		/// Container for the workflow tag platform type.
		/// </summary>
		private VMPSPlatformTag _vmpsPlatformTypeTag;

		/// <summary>
		/// Default constructor, initializes the workflow.
		/// </summary>
		public ProvisioningStateWorkflow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets the master workflow id.
		/// </summary>
		public Guid MasterWorkflowID
		{
			get
			{
				return masterWorkflowID;
			}

			set
			{
				masterWorkflowID = value;
			}
		}

		/// <summary>
		/// Gets or sets the build state.
		/// </summary>
		public WorkflowBuildStatus BuildState
		{
			get
			{
				return buildState;
			}

			set
			{
				buildState = value;
			}
		}

		/// <summary>
		/// Gets or sets the VirtualMachine.
		/// </summary>
		/// <value>The VirtualMachine object.</value>
		public VirtualMachineEx VirtualMachine
		{
			get
			{
				if (DesignMode == false && internalVirtualMachine == null)
				{
                    // Unlike VirtualMachineStateWorkflow, the VM is looked up by MasterWorkflowID,
                    // so that id must be set before the first access.
                    internalVirtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(MasterWorkflowID);
				}

				return internalVirtualMachine;
			}

			set
			{
				internalVirtualMachine = value;
			}
		}

		/// <summary>
		/// The receiver of email address (the VM owner) for messages sent within the workflow.
		/// Relative to VRM, this is an alias of the workflow's virtual machine's owner.
		/// </summary>
		public string ToUser
		{
			get
			{
				// Reading this can trigger the lazy database load of the VM.
				if (this.VirtualMachine == null)
				{
					return String.Empty;
				}

				return this.VirtualMachine.Owner;
			}
		}

		/// <summary>
		/// The source email address for messages sent within the workflow.
		/// </summary>
		public string FromUser
		{
			get
			{
				// Design mode returns empty so that settings are not read in the designer.
				if (DesignMode)
				{
					return String.Empty;
				}

				return CommonSettings.Default.fromAddress;
			}
		}

		/// <summary>
		/// Gets or sets the build type tag for the workflow.
		/// </summary>
		public VMPSBuildTypeTag TagBuildType
		{
			get { return _vmpsBuildTypeTag; }
			set { _vmpsBuildTypeTag = value; }
		}

		/// <summary>
		/// Gets or sets the machine type tag for the workflow.
		/// </summary>
		public VMPSMachineTypeTag TagMachineType
		{
			get { return _vmpsMachineTypeTag; }
			set { _vmpsMachineTypeTag = value; }
		}

		/// <summary>
		/// Gets or sets the platform type tag for the workflow.
		/// </summary>
		public VMPSPlatformTag TagPlatformType
		{
			get { return _vmpsPlatformTypeTag; }
			set { _vmpsPlatformTypeTag = value; }
		}

		/// <summary>
		/// Overridden virtual method to handle closing of the workflow.
		/// </summary>
		/// <param name="provider">Service provider used to get services at this level.</param>
		protected override void OnClosed(IServiceProvider provider)
		{
			// The service is cast with no null check, so VirtualMachineService must be registered
			// with the runtime or this throws.
			VirtualMachineService virtualMachineService = (VirtualMachineService)provider.GetService(typeof(VirtualMachineService));

			try
			{
				// The master workflow learns the outcome from BuildState; a failure to notify is
				// logged and closing goes on.
				virtualMachineService.FireVirtualMachineEvent(MasterWorkflowID, BuildState.ToEventName(), null, false);
			}
			catch (Exception ex)
			{
				Logs.WriteException(String.Format("Error firing provisioning completion event {0} from prov workflow {1} to master workflow {2}",
					BuildState.ToEventName(), WorkflowInstanceId, MasterWorkflowID), ex);
			}

			base.OnClosed(provider);
		}

		/// <summary>
		/// Overridden virtual method to handle faults in the workflow.
		/// </summary>
		/// <param name="executionContext">The execution context.</param>
		/// <param name="exception">The exception.</param>
		/// <returns>The ActivityExecutionStatus.</returns>
		override protected ActivityExecutionStatus HandleFault(ActivityExecutionContext executionContext, Exception exception)
		{
			// Set before the base call so that OnClosed reports the failure to the master
			// workflow.
			buildState = WorkflowBuildStatus.BuildFailure;

			return base.HandleFault(executionContext, exception);
		}
	}
}
