namespace WellaNor.VMPS.Common.Workflow
{
	/// <summary>
	/// Build type a provisioning workflow handles.
	/// </summary>
	public enum VMPSBuildTypeTag
	{
		/// <summary>
		/// The names are written out by ToString as workflow tags.
		/// </summary>
		Create = 0,
		Clone = 1,
		Reclaim = 2,
		PhysicalIso = 3,
		PhysicalPxe = 4,
		Cloud = 5,
		AppService = 6,
		All = 7,
		vApp = 8,
	}
}
