namespace WellaNor.VCNSModel {
	/// <summary>
	/// VCNS Model security scope
	/// </summary>
	public static class VCNSModelSecurity {
		/// <summary>
		/// Name of the VRM Administrator role.
		/// </summary>
		public const string VRMAdministratorRoleName = "VRM Administrator";

		/// <summary>
		/// Name of the Full Access Administrator role.
		/// </summary>
		public const string FullAccessAdministratorRoleName = "Full Access Administrator";

		/// <summary>
		/// Name of the Enterprise Administrator role.
		/// </summary>
		public const string EnterpriseAdministratorRoleName = "Enterprise Administrator";

		/// <summary>
		/// Name of the scope.
		/// </summary>
		public const string VCNSModelScopeName = "VCNSModel";
	}
}
