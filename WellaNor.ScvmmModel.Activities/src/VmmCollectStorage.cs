/*
 * Builds the storage list and host-to-storage links for one host through a ScvmmManagementServices
 * session opened on the given runspace. A cluster host reads its shared volumes and keeps the
 * clustered ones. Any other host matches its volumes against its storage paths. Both branches drop
 * volumes labelled "System Reserved" or not available for placement. Both output collections are
 * set only at the end, after collection has finished.
 */
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Management.Automation.Runspaces;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// Activity for collecting storage for an specific host.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(VmmCollectStorage), "Presentation.SCVMM_Toolbox.png")]
    public sealed class VmmCollectStorage : CodeActivity
    {
        /// <summary>
        /// Gets or sets PowerShell Runspace.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Gets or sets current host.
        /// </summary>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        /// <summary>
        /// Gets or sets collected storage.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<Storage>> CollectedStorage { get; set; }

        /// <summary>
        /// Gets or sets collected host to storage.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<HostToStorage>> CollectedHostToStorage { get; set; }

        /// <summary>
        /// Executes storage collection operation.
        /// </summary>
        /// <param name="context">Code activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The session is disposed when Execute leaves, even when a collection call throws, and
            // in that case neither output is set.
            using (ScvmmManagementServices sms = new ScvmmManagementServices(this.Runspace.Get(context)))
            {
                    Collection<Storage> storages = new Collection<Storage>();
                    Collection<HostToStorage> hostToStorages = new Collection<HostToStorage>();
                    Host host = this.Host.Get(context);

                    // A null IsCluster counts as a non-cluster host, so that host takes the
                    // volume-and-path branch.
                    if (host.IsCluster.HasValue && host.IsCluster.Value)
                    {
                        Collection<Microsoft.SystemCenter.VirtualMachineManager.StorageVolume> lstStorage =
                            sms.CollectSharedStorageVolumes(host.HostUniqueID);
                        foreach (Microsoft.SystemCenter.VirtualMachineManager.StorageVolume storageVolume in lstStorage)
                        {
                            string[] mountPoints = storageVolume.MountPoints;

                            // A volume must pass all three checks to become a Storage entry, so a
                            // shared volume that is not clustered is skipped.
                            if (storageVolume.IsClustered &&
                                storageVolume.VolumeLabel != "System Reserved" &&
                                storageVolume.IsAvailableForPlacement)
                            {
                                storages.Add(VmmHelpers.CreateStorage(storageVolume));
                            }

                            // This runs for every volume, skipped ones included, and passes that
                            // volume's mount points together with the storages gathered so far, so
                            // the links are built up one volume at a time.
                            VmmHelpers.CreateHostToStorages(storages, hostToStorages, host, mountPoints);
                        }
                    }
                    else
                    {
                        Collection<Microsoft.SystemCenter.VirtualMachineManager.StorageVolume> lstStorageVolumes =
                            sms.CollectStorageVolumes(host.HostUniqueID);

                        // The paths are read once and then reused for every volume below and for
                        // the links built after the loop.
                        string[] paths = sms.CollectStoragePaths(host.HostUniqueID);

                        foreach (Microsoft.SystemCenter.VirtualMachineManager.StorageVolume storageVolume in lstStorageVolumes)
                        {
                            if (storageVolume.VolumeLabel != "System Reserved" && storageVolume.IsAvailableForPlacement)
                            {
                                foreach (string path in paths)
                                {
                                    // The prefix match ignores case. For example, a volume named
                                    // C:\ with paths C:\VMs and c:\Images yields two Storage
                                    // entries, one per path, while a path under no volume yields
                                    // none.
                                    if (path.StartsWith(storageVolume.Name, StringComparison.OrdinalIgnoreCase))
                                    {
                                        storages.Add(VmmHelpers.CreateStorage(storageVolume, path));
                                    }
                                }
                            }
                        }

                        // Unlike the cluster branch, this runs only once, after all volumes, and
                        // passes every storage path.
                        VmmHelpers.CreateHostToStorages(storages, hostToStorages, host, paths);
                    }

                    this.CollectedHostToStorage.Set(context, hostToStorages);
                    this.CollectedStorage.Set(context, storages);
            }
        }
    }
}
