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
	}
}
