/*
 * Synchronises a host's attached storage with collected host-to-storage entries and refreshes the
 * host's storage totals. Stored entries for the host are loaded with their Storage expanded and
 * matched to collected ones by StoragePath. Unmatched collected entries are inserted with links to
 * the host and storage, matched ones take the collected values and a cleared flag, and stored
 * entries with no collected match get Flags set to 1. The summed capacity and the used storage are
 * then written to the host, everything is saved in one call, and the reloaded host is written back
 * to the Host argument.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    [CdkVisible(false)]
    public sealed class VCloudSaveOrgVdcStorage : CodeActivity
    {
        #region Input/Output Arguments

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        [RequiredArgument]
        public InArgument<Collection<HostToStorage>> CollectedHostToStorage { get; set; }

        #endregion

        protected override void Execute(CodeActivityContext context)
        {
            // The total is summed in a local, because the activity definition can be shared between
            // workflow instances. For example, two matched storages of 500 GB and 250 GB give 750 GB.
            long totalStorage = 0;
            var dataContext = DataContext.Get(context);
            var host = Host.Get(context);
            var collectedHostToStorage = CollectedHostToStorage.Get(context);

            //Fetch HostToStorage present in db
            var existingHostToStorage =
                dataContext.HostToStorage.Expand(h => h.Storage).Where(h => h.Host.HostID == host.HostID).ToList();
            //Update / Insert logic HostToStorage
            foreach (var hostToStorage in collectedHostToStorage)
            {
                AddOrUpdateHostToStorage(dataContext, host, hostToStorage, existingHostToStorage);
                // New and existing entries both count toward the host total. For an existing entry,
                // the collected capacity is the value AddOrUpdateHostToStorage just applied.
                totalStorage += (long)hostToStorage.Storage.StorageTotalCapacityGB;
            }
            //Check and mark missing entries as available for deletion
            CheckMissingHostToStorage(dataContext, collectedHostToStorage, existingHostToStorage);

            //Persist HostTotalStorageGB
            host.HostTotalStorageGB = (host.AllocationType == (byte)AllocationTypeT.AllocationVApp) ? null : (long?)totalStorage;
            // HostUsedStorageGB comes from the Host attached to the first collected entry; with an
            // empty collection or no attached host the stored value is left unchanged. If that
            // entry was inserted, AddOrUpdateHostToStorage has already set its Host to this host.
            var firstCollectedEntry = collectedHostToStorage.FirstOrDefault();
            if (firstCollectedEntry != null && firstCollectedEntry.Host != null)
            {
                host.HostUsedStorageGB = firstCollectedEntry.Host.HostUsedStorageGB;
            }

            // UpdateObject marks the host as modified in the data service context; changed
            // properties alone are not sent on SaveChanges.
            dataContext.UpdateObject(host);

            //Save, refresh and assign
            dataContext.SaveChanges();
            // Reloading after the save gives the Host argument the stored state rather than the
            // in-memory object.
            host = HostProcessor.ReloadHost(dataContext, host);
            context.SetValue(Host, host);
        }

        private static void UpdateStorageProperties(ManagementModelEntities dataContext, Storage existingStorage,
                                                    Storage collectedStorage)
        {
            // Either branch leaves the collected value: it is copied when different, and when
            // equal the existing value already matches it.
            existingStorage.StorageTotalCapacityGB = (existingStorage.StorageTotalCapacityGB != collectedStorage.StorageTotalCapacityGB)
                                                         ? collectedStorage.StorageTotalCapacityGB
                                                         : existingStorage.StorageTotalCapacityGB;
            existingStorage.StorageFreeCapacityGB = (existingStorage.StorageFreeCapacityGB != collectedStorage.StorageFreeCapacityGB)
                                                        ? collectedStorage.StorageFreeCapacityGB
                                                        : existingStorage.StorageFreeCapacityGB;
            // StorageUniqueID is overwritten unconditionally, so a matched path picks up the
            // collected ID.
            existingStorage.StorageUniqueID = collectedStorage.StorageUniqueID;
            dataContext.UpdateObject(existingStorage);
        }

        private static void CheckMissingHostToStorage(ManagementModelEntities dataContext,
                                                      Collection<HostToStorage> collectedHostToStorage,
                                                      List<HostToStorage> existingHostToStorage)
        {
            foreach (var hostToStorageEntry in existingHostToStorage)
            {
                // An entry is missing when no collected entry shares its StoragePath; an empty
                // collection flags every stored entry.
                if (collectedHostToStorage.Where(h => h.StoragePath == hostToStorageEntry.StoragePath).Count() == 0)
                {
                    //HostToStorage no longer present hence deletion must reflect in HostToStorage as well as Storage                  
                    hostToStorageEntry.Flags = 1;
                    dataContext.UpdateObject(hostToStorageEntry);
                }
            }
        }

        private void AddOrUpdateHostToStorage(ManagementModelEntities dataContext, Host host,
                                              HostToStorage collectedHostToStorageEntry,
                                              List<HostToStorage> existingHostToStorage)
        {
            // StoragePath is the match key; if several stored entries share a path, only the first
            // is updated.
            var existingHostToStorageMatched = existingHostToStorage.Where(h => h.StoragePath == collectedHostToStorageEntry.StoragePath).FirstOrDefault();

            if (existingHostToStorageMatched == null)
            {
                // The Storage and the entry are added to the context before SetLink, which needs
                // both ends tracked; setting the Host property alone is not recorded as a
                // relationship by the context, hence the explicit SetLink calls.
                dataContext.AddToStorage(collectedHostToStorageEntry.Storage);
                dataContext.AddToHostToStorage(collectedHostToStorageEntry);
                collectedHostToStorageEntry.Host = host;
                dataContext.SetLink(collectedHostToStorageEntry, h => h.Storage, collectedHostToStorageEntry.Storage);
                dataContext.SetLink(collectedHostToStorageEntry, h => h.Host, host);
                existingHostToStorageMatched = collectedHostToStorageEntry;
            }
            else
            {
                UpdateStorageProperties(dataContext, existingHostToStorageMatched.Storage,
                                        collectedHostToStorageEntry.Storage);
                // Clearing Flags undoes a mark set by CheckMissingHostToStorage on an earlier run
                // when the storage path reappears.
                existingHostToStorageMatched.Flags = 0;
                dataContext.UpdateObject(existingHostToStorageMatched);
            }
        }
    }
}
