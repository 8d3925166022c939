namespace WellaNor.VMPS.Common.Workflow
{
	/// <summary>
	/// Platform a provisioning workflow handles.
	/// </summary>
	public enum VMPSPlatformTag
	{
		/// <summary>
		/// The name All is used for request workflows.
		/// </summary>
		EvteTo = 0,
		Xen = 1,
		Microsoft = 2,
		Solaris = 3,
		All = 4,
		vCloud = 5,
	}
}
