namespace WellaNor.VCNSModel {
	/// <summary>
	/// Constants for VCNS Provider layer.
	/// </summary>
	public static class VCNSConstants {
		/// <summary>
		/// Security group names
		/// </summary>
		public const string SecurityGroupNames = "VCNS.SecurityGroup.Names";

		/// <summary>
		/// Security tag names.
		/// </summary>
		public const string SecurityTagNames = "VCNS.SecurityTag.Names";

		/// <summary>
		/// Load Balacer edge pool names.
		/// </summary>
		public const string LoadBalancerEdgePoolNames = "VCNS.LoadBalancerEdgePool.Names";

		/// <summary>
		/// Edge separator.
		/// </summary>
		public const char EdgePoolSeparator = '/';

		/// <summary>
		/// Security item separator.
		/// </summary>
		public const char SecurityItemSeparator = ',';

		/// <summary>
		/// Inventory wait timeout in minutes.
		/// </summary>
		public const int InventoryWaitTimeoutMinutes = 30;

		/// <summary>
		/// Client response timeout in minutes.
		/// </summary>
		public const int ClientResponseTimeoutMinutes = 60;

		/// <summary>
		/// Wait for IP address timeout.
		/// </summary>
		public const int WaitForAddressTimeout = 1200;
	}
}
