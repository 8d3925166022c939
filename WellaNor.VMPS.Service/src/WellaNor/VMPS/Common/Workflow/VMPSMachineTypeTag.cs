namespace WellaNor.VMPS.Common.Workflow
{
	/// <summary>
	/// Machine type a provisioning workflow handles.
	/// </summary>
	public enum VMPSMachineTypeTag
	{
		/// <summary>
		/// The name All is used for request workflows.
		/// </summary>
		Workstation = 0,
		Server = 1,
		All = 2,
		AppService = 3,
		Cloud = 4,
		EvteTo = 5,
		MachineType_VM = 6,
		None = 7,
		NotSet = 8,
		Physical = 9,
		SimpleVM = 10,
		Virtual = 11,
		VirtualMachine = 12,
	}
}
