using System;

namespace WorkflowExtensions
{
	/// <summary>
	/// Enum for the result status of the external approval workflow.
	/// </summary>
	[Serializable()]
	public enum ApprovalResultStatus
	{
		/// <summary>
		/// Boundary condition.
		/// </summary>
		Unknown,

		/// <summary>
		/// Awaiting approval.
		/// </summary>
		Awaiting,

		/// <summary>
		/// Approved.
		/// </summary>
		Approved,

		/// <summary>
		/// Rejected.
		/// </summary>
		Rejected,

		Waiting = Awaiting,
		approved = Approved,
		rejected = Rejected,
		Denied = Rejected,
	}
}
