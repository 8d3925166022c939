/*
 * Brings a pool's machine links in the data context into line with the pool associations the
 * management service reports. The pool is reloaded by Dn and tenant with its machines expanded,
 * and every machine of the given controller is loaded. Links the service no longer lists are
 * deleted and listed machines not yet in the pool are linked, with all changes saved in one
 * SaveChanges call. A listed machine the controller does not own throws before SaveChanges is
 * reached.
 */
using System;
using System.Activities;
using System.Activities.Presentation.Model;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;

using WellaNor.UcsModel.Interface;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.UcsModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsSetPoolAssociations), "Presentation.Ucs_Toolbox.bmp")]
    [Designer(typeof(UcsSetPoolAssociationsDesigner))]
    public sealed class UcsSetPoolAssociations : CodeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<Pool> Pool { get; set; }

        [RequiredArgument]
        public InArgument<Tenant> Tenant { get; set; }

        [RequiredArgument]
        public InArgument<PhysicalController> PhysicalController { get; set; }

        #endregion

        #region Methods

        protected override void Execute(CodeActivityContext context)
        {
            UcsModelEntities data = DataContext.Get(context);

            PhysicalController controller = this.PhysicalController.Get(context);

            Pool pool = this.Pool.Get(context);
            // The incoming Pool supplies only its Dn; the pool is queried again so
            // PhysicalMachines comes loaded through Expand. If no pool matches both Dn and the
            // tenant's Id, FirstOrDefault yields null and pool.Dn below throws
            // NullReferenceException.
            pool = (from p in data.Pools.Expand(p => p.PhysicalMachines)
                    where p.Dn == pool.Dn && p.Tenant.Id == this.Tenant.Get(context).Id
                    select p).FirstOrDefault();

            // Candidates are limited to the given controller, and ToList brings them into memory
            // so the lookups in the loop below do not run as further queries.
            List<PhysicalMachine> blades = (from p in data.PhysicalMachines
                                       where p.PhysicalController.PhysicalControllerID == controller.PhysicalControllerID
                                       select p).ToList();

            // synchronize pool association with the state on UCSM
            using (UcsManagementServices ucs = new UcsManagementServices(
                    Uri.Get(context),
                    Cookie.Get(context)))
            {
                var synchronizedBlades = ucs.GetPoolAssociations(
                    pool.Dn);

                // delete any existing association not on UCSM
                foreach (var machine in pool.PhysicalMachines.ToArray())
                {
                    // A machine is unlinked when no association's poolableDn equals its
                    // ServiceTag; for example, pool machines A and B with associations B and C
                    // unlink A.
                    if (synchronizedBlades.Count(a => a.poolableDn == machine.ServiceTag) == 0)
                    {
                        data.DeleteLink(pool, p => p.PhysicalMachines, machine);
                    }
                }

                // create any new association on UCSM
                foreach (var poolAssociation in synchronizedBlades)
                {
                    // Takes the first controller machine whose ServiceTag equals poolableDn; any
                    // later machine with the same tag is ignored.
                    PhysicalMachine machine = 
                        blades.Where(m => m.ServiceTag == poolAssociation.poolableDn).FirstOrDefault();

                    // Pending link deletions made above are never saved, because the throw skips
                    // SaveChanges.
                    if (machine == null)
                    {
                        throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                            UcsStrings.CannotFindPhysicalMachine, poolAssociation.poolableDn));
                    }

                    // ddevice not already assigned in cloudmanager
                    if (pool.PhysicalMachines.Where(p => p.ServiceTag == machine.ServiceTag).Count() == 0)
                    {
                        // Continuing the example, B is already linked and skipped while C is added
                        // both to the collection and as a link, so a repeated association for C
                        // later in the list finds it and is not linked twice.
                        pool.PhysicalMachines.Add(machine);
                        data.AddLink(pool, p => p.PhysicalMachines, machine);
                    }
                }

                // UpdateObject and SaveChanges run even when no link was added or deleted.
                data.UpdateObject(pool);
                data.SaveChanges();
            }
        }

        #endregion
    }
}
