/*
 * Lists the platforms a provisioning workflow can be tagged with.
 */
namespace WellaNor.VMPS.Common.Workflow
{
	/// <summary>
	/// Platform a provisioning workflow handles.
	/// </summary>
	public enum VMPSPlatformTag
	{
		/// <summary>
		/// Zero, so an untagged platform reads as EvteTo.
		/// </summary>
		EvteTo = 0,
		Xen = 1,
		Microsoft = 2,
		Solaris = 3,
		All = 4,
		vCloud = 5,
		AnyVirtualPlatform = 6,
		AppService = 7,
		Cloud = 8,
		ENT = 9,
		None = 10,
		NotSet = 11,
		Physical = 12,
		Platform_Phys = 13,
		VSphere = 14,
		Wim = 15,
	}
}
