/*
 * Builds PhysicalMachine records from the blades the management service reports, keeping only
 * blades that are equipped, fully discovered and operable. For each kept blade it copies identity,
 * memory, CPU count and slot, then fetches that blade's local disks and adds a PhysicalStorage
 * entry for each equipped disk. The finished collection is written to CollectedBlades in a single
 * Set once every blade has been processed.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation.Model;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;

    using WellaNor.UcsModel.Interface;
    using WellaNor.UcsModel.Interface.Result;
    using WellaNor.UcsModel.Activities.Presentation;
    using WellaNor.Repository;

    [ToolboxBitmap(typeof(UcsCollectBlades), "Presentation.Ucs_Toolbox.bmp")]
    [Designer(typeof(UcsCollectBladesDesigner))]
    [CdkVisible(false)]
    public sealed class UcsCollectBlades : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> Uri
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> Cookie
        {
            get;
            set;
        }

        [RequiredArgument]
        public OutArgument<Collection<PhysicalMachine>> CollectedBlades
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
            using (UcsManagementServices ucs = new UcsManagementServices(
                    Uri.Get(context),
                    Cookie.Get(context)))
            {
                // When no blade passes the filter, an empty collection is written, not null.
                Collection<PhysicalMachine> blades = new Collection<PhysicalMachine>();
                foreach (computeBlade blade in ucs.GetBlades())
                {
                    // All three states must hold; a blade that is equipped but still in discovery,
                    // or discovered but inoperable, is left out together with its disks.
                    if (blade.presence == computeBladePresence.equipped
                        && blade.discovery == computeBladeDiscovery.complete
                        && blade.operability == computeBladeOperability.operable)
                    {
                        PhysicalMachine machine = new PhysicalMachine();
                        // The Guid constructor parses originalUuid: a null value throws
                        // ArgumentNullException and a malformed one throws FormatException, which
                        // aborts the whole collection.
                        machine.PhysicalMachineID = new Guid(blade.originalUuid);
                        machine.MemoryInMB = (int)blade.totalMemory;
                        machine.ProcessorCount = (int)blade.numOfCpus;
                        machine.Vendor = blade.vendor;
                        // ServiceTag holds the blade dn; UcsDisassociateProfile passes ServiceTag
                        // to GetBlade and UcsSetPoolAssociations matches it against poolableDn, so
                        // both depend on this mapping.
                        machine.ServiceTag = blade.dn;
                        machine.AssetTag = blade.serial;
                        machine.Model = blade.model;
                        machine.Slot = (short)blade.slotId;

                        // This makes one extra service call for each kept blade, with disks looked
                        // up by the blade's dn.
                        Collection<storageLocalDisk> localStorage = ucs.GetBladeLocalStorages(blade.dn);
                        foreach (storageLocalDisk storage in localStorage)
                        {
                            if (storage.presence == storageLocalDiskPresence.equipped)
                            {
                                PhysicalStorage physicalStorage = new PhysicalStorage();
                                // A fresh Guid is made on every run, so collecting twice gives the
                                // same disk two different PhysicalStorageID values, while the
                                // machine ID stays tied to originalUuid.
                                physicalStorage.PhysicalStorageID = Guid.NewGuid();
                                // The invariant culture keeps the conversion the same whatever
                                // culture the workflow thread runs under.
                                physicalStorage.Capacity = Convert.ToInt64(
                                    storage.size, CultureInfo.InvariantCulture);
                                physicalStorage.Name = storage.dn;
                                machine.PhysicalStorages.Add(physicalStorage);
                            }
                        }

                        blades.Add(machine);
                    }
                }

                CollectedBlades.Set(context, blades);
            }
        }
    }
}
