/*
 * Synchronizes one host's stored storage records and host-to-storage links with a freshly
 * collected set, through a data services client context. Execute loads the host's current links,
 * with their storage and reservations, into per-thread fields that the helpers read. It then adds
 * or updates each collected storage, totals capacity onto the host, and deletes links and storage
 * that were not collected unless reservations or other hosts still use them. The missing-link
 * check must run before the missing-storage check, because it fills the list of reserved paths
 * that the storage check reads. All changes stay queued on the context until one final
 * SaveChanges, which is skipped by the exception thrown when a reserved storage is missing.
 */
using System;
using System.Activities.Presentation;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Activities;
using System.Globalization;
using System.Data.Services.Client;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Interface;
using System.Collections.ObjectModel;

namespace WellaNor.ScvmmModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(VmmSaveStorage), "Presentation.SCVMM_Toolbox.png")]
    public sealed class VmmSaveStorage : CodeActivity
    {
        [RequiredArgument]
        public InArgument<Collection<Storage>> CollectedStorage { get; set; }
        /// <summary>
        /// These per-thread statics carry state between Execute and its helpers; each thread keeps
        /// its own copy between runs, so Execute reassigns them before any helper reads them.
        /// </summary>
        [ThreadStatic]
        private static List<string> hostToStorageThatCannotBeDeleted;
        [ThreadStatic]
        private static List<Storage> existingStorages;
        [ThreadStatic]
        private static List<HostToStorage> existingHostToStorages;

        [RequiredArgument]
        public InArgument<Collection<HostToStorage>> CollectedHostToStorage { get; set; }
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            //get argument values
            var collectedStorages = CollectedStorage.Get(context);
            var collectedHostToStorages = CollectedHostToStorage.Get(context);
            var host = Host.Get(context);

            var dataContext = DataContext.Get(context);

            // Loads this host's links together with their storage and reservations.
            existingHostToStorages =
                dataContext.HostToStorage.Expand(hts => hts.Storage)
                    .Expand(hts => hts.HostReservationToStorages)
                    .Where(hts => hts.Host.HostUniqueID == host.HostUniqueID)
                    .ToList();

            // Built from the links, so a storage reached through several paths of this host
            // appears once per link.
            existingStorages = existingHostToStorages.Select(hts => hts.Storage).ToList();

            // Null capacities count as zero; for example, storages of 500/120 and null/null GB
            // give 500 total and 120 free.
            long totalstorageGB = 0;
            long totalstorageUnusedGB = 0;

            foreach(var storage in collectedStorages)
            {
                // Relies on existingStorages and existingHostToStorages having been loaded just
                // above.
                AddOrUpdateStorage(dataContext, storage, collectedHostToStorages);
                totalstorageGB += storage.StorageTotalCapacityGB ?? 0;
                totalstorageUnusedGB += storage.StorageFreeCapacityGB ?? 0;
            }

            // Capacity is rewritten when the total or the used space changes. For example, 500 GB
            // total with 120 GB free gives 380 GB used.
            if (host.HostTotalStorageGB != totalstorageGB || host.HostUsedStorageGB != (totalstorageGB - totalstorageUnusedGB))
            {
                host.HostTotalStorageGB = totalstorageGB;
                host.HostUsedStorageGB = (totalstorageGB - totalstorageUnusedGB);
                // Marked as modified only when a value changed, so an unchanged host is not sent
                // on save.
                dataContext.UpdateObject(host);
            }

            // Must precede CheckMissingStorage, which reads the reserved paths recorded here.
            CheckMissingHostToStorage(dataContext, collectedHostToStorages, host);

            var missingDataError = CheckMissingStorage(dataContext, collectedStorages, host);

            // Throwing here skips SaveChanges, so none of the queued adds, updates or deletes from
            // this run are sent.
            if (missingDataError != null)
            {
                throw new WorkflowApplicationException(missingDataError);
            }

            // Sends every queued change from the helpers and the host update together.
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Deletes each existing link whose path was not collected, unless it has reservations; in
        /// that case it logs the link and records its path instead.
        /// </summary>
        private void CheckMissingHostToStorage(ManagementModelEntities dataContext, Collection<HostToStorage> collectedHostToStorage, Host host)
        {

            // Rebuilt on every run because these per-thread fields are kept between
            // executions.
            hostToStorageThatCannotBeDeleted = new List<string>();

            foreach (var hostToStorage in existingHostToStorages)
            {
                // Links are matched only by StoragePath, not by storage identity.
                if (collectedHostToStorage.Where(p => p.StoragePath == hostToStorage.StoragePath).Count() == 0)
                {
                    if (hostToStorage.HostReservationToStorages.Count() == 0)
                    {
                        dataContext.DeleteObject(hostToStorage);
                    }
                    else
                    {
                        Logs.WriteError(String.Format(CultureInfo.InvariantCulture, "HostToStorage {0} is missing on host {1}.", hostToStorage.StoragePath, host.HostName));
                        hostToStorageThatCannotBeDeleted.Add(hostToStorage.StoragePath);
                    }
                }
            }

        }

        /// <summary>
        /// Returns null when nothing blocks, otherwise a message for the last missing storage that
        /// still has a reserved link, because each such storage overwrites the earlier message.
        /// </summary>
        private string CheckMissingStorage(ManagementModelEntities dataContext, Collection<Storage> collectedStorages, Host host)
        {
            string error = null;
            foreach (var storage in existingStorages)
            {
                // A storage counts as present if either its unique ID or its name matches, so one
                // with the same ID under a new name is kept.
                if (collectedStorages.Where(p => (p.StorageUniqueID == storage.StorageUniqueID || p.StorageName == storage.StorageName)).Count() == 0)
                {
                    // Sends a count query for links from other hosts; if any exist, the storage is
                    // kept and only logged.
                    if (dataContext.HostToStorage.Where(hts => hts.Storage.StorageUniqueID == storage.StorageUniqueID && hts.Host.HostUniqueID != host.HostUniqueID).Count() == 0)
                    {
                        // Checks the paths of this storage's links against the saved reserved
                        // link paths.
                        if (existingHostToStorages.Any(hts => hts.Storage == storage && hostToStorageThatCannotBeDeleted.Contains(hts.StoragePath)))
                        {
                            // A reserved link to this storage blocks deletion, and Execute turns
                            // this message into an exception.
                            error = String.Format(CultureInfo.InvariantCulture, "Storage {0} is missing on host {1}, but still used in vCAC.", storage.StorageName, host.HostName);
                        }
                        else
                        {
                            // Reached only when no other host links the storage and none of its
                            // links here were reserved.
                            dataContext.DeleteObject(storage);
                        }
                    }
                    else
                    {
                        Logs.WriteError(String.Format(CultureInfo.InvariantCulture, "Storage {0} is missing on host {1}.", storage.StorageName, host.HostName));
                    }
                }
            }
            return error;
        }

        /// <summary>
        /// A storage not yet known is added with each collected link that points at it, and each
        /// link is bound to that storage and to its own Host. A known storage takes the collected
        /// field values and gains only those collected links whose path it does not already have.
        /// </summary>
        private void AddOrUpdateStorage(ManagementModelEntities dataContext, Storage collectedStorage, Collection<HostToStorage> collectedHostToStorage)
        {
            // Matches by unique ID only, unlike the ID-or-name match in CheckMissingStorage.
            var existingStorage = existingStorages.Where(s => s.StorageUniqueID == collectedStorage.StorageUniqueID).FirstOrDefault();
            var existingHTS = existingHostToStorages.Where(hts => hts.Storage.StorageUniqueID == collectedStorage.StorageUniqueID).ToList();
            if (existingStorage == null)
            {
                dataContext.AddToStorage(collectedStorage);

                foreach (var hostToStorage in collectedHostToStorage)
                {
                    // Only links whose Storage carries this storage's unique ID belong to it; the
                    // others are handled when their own storage is processed.
                    if (hostToStorage.Storage.StorageUniqueID == collectedStorage.StorageUniqueID)
                    {
                        dataContext.AddToHostToStorage(hostToStorage);
                        dataContext.SetLink(hostToStorage, hts => hts.Storage, collectedStorage);
                        dataContext.SetLink(hostToStorage, hts => hts.Host, hostToStorage.Host);
                    }
                }
            }
            else
            {
                // Each of these four assignments leaves the field equal to the collected value,
                // and UpdateObject marks the storage modified even when nothing changed.
                existingStorage.StorageTotalCapacityGB = (existingStorage.StorageTotalCapacityGB != collectedStorage.StorageTotalCapacityGB) ? collectedStorage.StorageTotalCapacityGB : existingStorage.StorageTotalCapacityGB;
                existingStorage.StorageDevice = (existingStorage.StorageDevice != collectedStorage.StorageDevice) ? collectedStorage.StorageDevice : existingStorage.StorageDevice;
                existingStorage.StorageFreeCapacityGB = (existingStorage.StorageFreeCapacityGB != collectedStorage.StorageFreeCapacityGB) ? collectedStorage.StorageFreeCapacityGB : existingStorage.StorageFreeCapacityGB;
                existingStorage.StorageName = (existingStorage.StorageName != collectedStorage.StorageName) ? collectedStorage.StorageName : existingStorage.StorageName;
                dataContext.UpdateObject(existingStorage);
                foreach (var hostToStorage in collectedHostToStorage)
                {
                    // Existing links with the same path are left unchanged, so only new paths are
                    // added.
                    var existingHostToStorage = existingHTS.Where(hts => hts.StoragePath == hostToStorage.StoragePath && hts.Storage.StorageUniqueID == collectedStorage.StorageUniqueID).FirstOrDefault();
                    if (existingHostToStorage == null && hostToStorage.Storage.StorageUniqueID == collectedStorage.StorageUniqueID)
                    {
                        dataContext.AddToHostToStorage(hostToStorage);
                        dataContext.SetLink(hostToStorage, hts => hts.Storage, existingStorage);
                        dataContext.SetLink(hostToStorage, hts => hts.Host, hostToStorage.Host);
                    }
                }
            }

        }

    }
}
