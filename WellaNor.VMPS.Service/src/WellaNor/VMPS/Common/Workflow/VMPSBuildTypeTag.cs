/*
 * Lists the build types a provisioning workflow can be tagged with, each with a fixed number.
 */
namespace WellaNor.VMPS.Common.Workflow
{
	/// <summary>
	/// Build type a provisioning workflow handles.
	/// </summary>
	public enum VMPSBuildTypeTag
	{
		/// <summary>
		/// Zero, so a ProvisioningStateWorkflow that never sets TagBuildType reports Create.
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
		BuildType_Clone = 9,
		BuiltIn = 10,
		CloudProvisioning = 11,
		Direct = 12,
		Immutable = 13,
		InstallOS = 14,
		MachineBuild = 15,
		New = 16,
		None = 17,
		NotSet = 18,
		OpsWare = 19,
		Physical = 20,
		PhysicalBuildSCCM = 21,
		ProvisionVirtualHost = 22,
		Reclamation = 23,
		Update = 24,
	}
}
