/*
 * Carries a discovery wizard's working data between requests: permitted actions, lists of hosts,
 * virtual machines, cost profiles, provisioning groups, users and admin groups, ID lookup maps,
 * and a data service context created on demand.
 */
namespace WellaNor.Web.Discovery.Data
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using WellaNor.ManagementModel;
	using WellaNor.Repository;

	[Serializable]
	public class WizardInstanceData
	{
		/// <summary>
		/// Kept out of serialization, so once the object is restored the field is null and the
		/// Context getter builds a new context.
		/// </summary>
		[NonSerialized]
		private ManagementModelEntities context;
		public ManagementModelEntities Context {
			get {
				if (this.context == null) {
					this.InitContext(new List<string>());
				}
				return this.context;
			}
		}

		/// <summary>
		/// Needs a live HttpContext.Current, and replaces any earlier context with one bound to the
		/// given task names.
		/// </summary>
		public void InitContext(IEnumerable<string> taskNames) {
			this.context = HttpContext.Current.GetServiceContext<ManagementModelEntities>(taskNames.ToArray());
		}

		public WizardActions PermittedActions { get; set; }
		public List<Host> AllHosts { get; set; }
		public List<Host> Hosts { get; set; }
		public List<CostProfile> CostProfiles { get; set; }
		public List<VirtualMachine> AllVirtualMachines { get; set; }
		public List<VirtualMachine> VirtualMachines { get; set; }
		public List<ProvisioningGroup> ProvisioningGroups { get; set; }
		public List<User> Users { get; set; }
		public List<EnterpriseAdminGroup> EnterpriseAdminGroups { get; set; }
		public Dictionary<Guid, ProvisioningGroup> VirtualMachineToProvisioningGroupMap { get; set; }
		public Dictionary<Guid, List<Guid>> HostToEnterpriseAdminsMap { get; set; }
	}
}
