using System;
using System.Linq;

namespace WellaNor.UcsModel
{
    /// <summary>
    /// Names the UCS activities share.
    /// </summary>
    public static class UcsModelConstants
    {
        /// <summary>
        /// The organization under the root that holds the organizations made for provisioning groups.
        /// </summary>
        public const string WellaNorTenantDN = "org-root/org-WellaNor";
    }

    public partial class Tenant
    {
        /// <summary>
        /// The name of the UCS organization made for a provisioning group: UCS Manager takes organization
        /// names of at most 16 letters and digits.
        /// </summary>
        public static string GenerateUcsOrgName(Guid groupId)
        {
            return groupId.ToString("N").Substring(0, 16);
        }
    }

    public partial class Pool
    {
        /// <summary>
        /// The name of the UCS compute pool made for a reservation: UCS Manager takes pool names of at most 32
        /// letters and digits.
        /// </summary>
        public static string GenerateUcsPoolName(Guid reservationId)
        {
            return reservationId.ToString("N");
        }
    }

    /// <summary>
    /// The client-side steps of the UCS activities that change more than one entity.
    /// </summary>
    public partial class UcsModelEntities
    {
        /// <summary>
        /// Queues the deletion of a pool with its (loaded) links to blades.
        /// </summary>
        public void DeletePool(Pool pool)
        {
            foreach (var machine in pool.PhysicalMachines)
            {
                this.DeleteLink(pool, p => p.PhysicalMachines, machine);
            }

            this.DeleteObject(pool);
        }

        /// <summary>
        /// Queues the deletion of a service profile; its blade's machine becomes an unnamed pool entry again.
        /// </summary>
        public void DeleteServiceProfile(ServiceProfile profile)
        {
            var machine = profile.VirtualMachine;
            if (machine != null)
            {
                machine.VirtualMachineName = string.Empty;
                foreach (var property in machine.VirtualMachineProperties.Where(p => p.PropertyName == "Cisco.ServiceProfile.Dn").ToList())
                {
                    this.DeleteObject(property);
                }

                this.UpdateObject(machine);
            }

            this.DeleteObject(profile);
        }

        /// <summary>
        /// Deletes a tenant with its (loaded) child tenants, children first, and saves.
        /// </summary>
        public void DeleteTenant(Tenant tenant)
        {
            Action<Tenant> delete = null;
            delete = t =>
            {
                foreach (var child in t.Children)
                {
                    delete(child);
                }

                this.DeleteObject(t);
            };
            delete(tenant);
            this.SaveChanges();
        }

        /// <summary>
        /// Queues a collected tenant under its controller and its parent organization (its DN less the last
        /// part), which is saved already.
        /// </summary>
        public void CreateTenant(Tenant tenant, PhysicalController controller)
        {
            var parentDn = tenant.Dn.Substring(0, tenant.Dn.LastIndexOf('/'));
            var parent = this.Tenants.Where(t => t.Dn == parentDn && t.PhysicalController.PhysicalControllerID == controller.PhysicalControllerID).FirstOrDefault();
            tenant.PhysicalController = controller;
            tenant.Parent = parent;
            this.AddToTenants(tenant);
            this.SetLink(tenant, t => t.PhysicalController, controller);
            this.SetLink(tenant, t => t.Parent, parent);
        }
    }
}
