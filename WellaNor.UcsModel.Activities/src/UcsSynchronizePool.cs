/*
 * Makes the machine associations of a compute pool match the PhysicalMachines input, pairing each
 * machine's ServiceTag with an association's poolableDn. Associations with no matching machine are
 * deleted first, and then each machine with no matching association is added by chassis id and
 * slot. The association list is read once before both passes, so the second pass checks against
 * the state before any deletions.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.UcsModel.Interface;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsSynchronizePool), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsSynchronizePoolDesigner))]
    public sealed class UcsSynchronizePool : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgDN { get; set; }

        [RequiredArgument]
        public InArgument<String> PoolName { get; set; }

        [RequiredArgument]
        public InArgument<IEnumerable<PhysicalMachine>> PhysicalMachines { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // The input is materialized once, so both passes enumerate the same list.
                var machines = this.PhysicalMachines.Get(context).ToList();
                var poolName = this.PoolName.Get(context);
                var orgDn = this.OrgDN.Get(context);
                var poolDn = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}/compute-pool-{1}",
                    orgDn,
                    poolName);
                var associatedMachines = client.GetPoolAssociations(poolDn);
                foreach (var associatedMachine in associatedMachines)
                {
                    if (machines.Where(pm => pm.ServiceTag == associatedMachine.poolableDn).Count() == 0)
                    {
                        // Removal uses the chassis and slot the association reports, with the slot
                        // narrowed to short.
                        client.DeletePoolAssociation(poolDn, associatedMachine.chassisId, (short)associatedMachine.slotId);
                    }
                }

                foreach (var machine in machines)
                {
                    if (associatedMachines.Where(m => m.poolableDn == machine.ServiceTag).Count() == 0)
                    {
                        // Only the chassis id is taken from the service tag
                        var chassisId = machine.ServiceTag.Split('/')[1];
                        // For a tag such as "a/chassis-3/x", the first split gives "chassis-3" and
                        // this split gives "3". A tag with too few "/" or "-" segments throws
                        // IndexOutOfRangeException.
                        chassisId = chassisId.Split('-')[1];
                        client.SetPoolAssociation(poolDn, chassisId, machine.Slot);
                    }
                }
            }
        }
    }
}
