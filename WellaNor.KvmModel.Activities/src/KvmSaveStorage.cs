/*
 * Brings the stored storage records and host-to-storage links of a KVM host into line with freshly
 * collected storage, then saves everything in one SaveChanges call. Execute first preloads every
 * link of the host's cluster into the two fields. It then adds or updates each collected storage,
 * sums the capacities into the host totals, and handles stored storage that was not collected.
 * That last step deletes unreserved storage and flags reserved storage. Every change is only
 * queued on the data context until the final save.
 */
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data.Services.Client;

namespace WellaNor.KvmModel.Activities
{
    [ToolboxBitmap(typeof(KvmSaveStorage), "Presentation.KVM_Toolbox.png")]
    [Designer(typeof(KvmSaveStorageDesigner))]
    [CdkVisible(false)]
    public sealed class KvmSaveStorage : CodeActivity
    {
        /// <summary>
        /// Filled at the start of each Execute and read by both private methods, so those methods
        /// must only run after that preload.
        /// </summary>
        private List<Storage> existingStorages;
        private List<HostToStorage> existingHostToStorages;

        [RequiredArgument]
        public InArgument<Collection<Storage>> CollectedStorage { set; get; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { set; get; }

        [RequiredArgument]
        public InArgument<Host> Host { set; get; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            var collectedStorages = this.CollectedStorage.Get(context);
            var host = this.Host.Get(context);
            var dataContext = this.DataContext.Get(context);
            // A null IsCluster counts as false, so a plain host is matched by its ClusterHost's ID
            // and a cluster by its own ID.
            var kvmClusterId = host.IsCluster ?? false ? host.HostUniqueID : host.ClusterHost.HostUniqueID;
            // The Expand calls load the storage, its links and the reservations with the links, so
            // later steps can read these navigation properties without more queries.
            this.existingHostToStorages = dataContext.HostToStorage
                .Expand(hts => hts.Host)
                .Expand(hts => hts.Storage)
                .Expand(hts => hts.Storage.HostToStorages)
                .Expand(hts => hts.HostReservationToStorages)
                .Expand(hts => hts.HostReservationToStorages.FirstOrDefault().HostReservation)
                .Where(hts => hts.Host.HostUniqueID == kvmClusterId)
                .ToList();

            this.existingStorages = this.existingHostToStorages.Select(hts => hts.Storage).ToList();

            // For example, storages of 100 and 50 GB where only the first reports 40 GB free give
            // a total of 150, free of 40 and used of 110.
            long totalStorage = 0;
            long freeStorage = 0;
            foreach (var collectedStorage in collectedStorages)
            {
                this.AddOrUpdateStorage(dataContext, collectedStorage, host);

                if (collectedStorage.StorageTotalCapacityGB.HasValue)
                {
                    totalStorage += (long)collectedStorage.StorageTotalCapacityGB;
                }
                if (collectedStorage.StorageFreeCapacityGB.HasValue)
                {
                    freeStorage += (long)collectedStorage.StorageFreeCapacityGB;
                }
            }

            // Totals are rewritten only when the total or the used amount changes.
            if (host.HostTotalStorageGB != totalStorage || host.HostUsedStorageGB != totalStorage - freeStorage)
            {
                host.HostTotalStorageGB = totalStorage;
                host.HostUsedStorageGB = totalStorage - freeStorage;
                dataContext.UpdateObject(host);
            }

            // Runs after every collected storage is queued, and before the save, so deletions and
            // flag updates go in the same batch.
            this.CheckMissingStorage(dataContext, collectedStorages);

            dataContext.SaveChanges();
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }

        /// <summary>
        /// Joins reservation names with ", " and trims the last separator, so "A" and "B" become
        /// "A, B". A link without reservations gives an empty string.
        /// </summary>
        private static string GenerateReservationNamesList(HostToStorage hostToStorage)
        {
            var reservations = hostToStorage.HostReservationToStorages.Select(hrs => hrs.HostReservation).ToList();

            var reservationNames = String.Empty;

            if (reservations != null)
            {
                reservations.ForEach(hr => reservationNames += hr.HostReservationName + ", ");
            }

            if (reservationNames.Length > 2)
            {
                reservationNames = reservationNames.Substring(0, reservationNames.Length - 2);
            }

            return reservationNames;
        }

        private void CheckMissingStorage(ManagementModelEntities dataContext, Collection<Storage> collectedStorages)
        {
            foreach (var existingStorage in this.existingStorages)
            {
                // Matching is by StorageUniqueID only. An empty collected list sends every
                // preloaded storage down this path.
                if (collectedStorages.Where(p => p.StorageUniqueID == existingStorage.StorageUniqueID).Count() == 0)
                {
                    // Counts reservations over all of the storage's links, not just this
                    // cluster's, so a reservation under any host keeps the storage.
                    var amountResourcesOnStorage = existingStorage.HostToStorages.Sum(hts => hts.HostReservationToStorages.Count());
                    if (amountResourcesOnStorage == 0)
                    {
                        // The links are copied with ToList before deleting, and the links are
                        // deleted along with the storage itself.
                        existingStorage.HostToStorages.ToList().ForEach(hts => dataContext.DeleteObject(hts));
                        dataContext.DeleteObject(existingStorage);
                    }
                    else
                    {
                        // Each link is logged with its reservation names, given Flags 1 and queued
                        // as updated. The storage record itself is kept.
                        foreach (var hts in existingStorage.HostToStorages)
                        {
                            var reservationNames = GenerateReservationNamesList(hts);
                            Logs.WriteWarningFormatted(KvmStrings.FailedFindStorage, existingStorage.StorageName, reservationNames);
                            hts.Flags = 1;
                            dataContext.UpdateObject(hts);
                        }
                        dataContext.UpdateObject(existingStorage);
                    }
                }
            }
        }

        private void AddOrUpdateStorage(ManagementModelEntities dataContext, Storage collectedStorage, Host host)
        {
            // Looks up the storage across all hosts by unique ID, one service query per collected
            // storage.
            Storage existingStorage = dataContext.Storage.Where(s => s.StorageUniqueID == collectedStorage.StorageUniqueID).FirstOrDefault();

            if (existingStorage == null)
            {
                dataContext.AddToStorage(collectedStorage);

                HostToStorage hostToStorage = KvmHelpers.CreateHostToStorage(host, collectedStorage);
                dataContext.AddToHostToStorage(hostToStorage);

                // The links are set to both ends, so the new link's references to this storage and
                // host go out with the save.
                dataContext.SetLink(hostToStorage, hts => hts.Storage, collectedStorage);
                dataContext.SetLink(hostToStorage, hts => hts.Host, host);
            }
            else
            {
                // Each ternary resolves to the collected value in both branches, so after these
                // four lines the stored fields equal the collected ones.
                existingStorage.StorageTotalCapacityGB = existingStorage.StorageTotalCapacityGB != collectedStorage.StorageTotalCapacityGB ? collectedStorage.StorageTotalCapacityGB : existingStorage.StorageTotalCapacityGB;
                existingStorage.StorageDevice = existingStorage.StorageDevice != collectedStorage.StorageDevice ? collectedStorage.StorageDevice : existingStorage.StorageDevice;
                existingStorage.StorageFreeCapacityGB = existingStorage.StorageFreeCapacityGB != collectedStorage.StorageFreeCapacityGB ? collectedStorage.StorageFreeCapacityGB : existingStorage.StorageFreeCapacityGB;
                existingStorage.StorageName = existingStorage.StorageName != collectedStorage.StorageName ? collectedStorage.StorageName : existingStorage.StorageName;
                dataContext.UpdateObject(existingStorage);

                // Uses the preloaded links, then this host's own links from the service; a storage
                // already known under another host gets a new link for this host.
                var existingHostToStorage = this.existingHostToStorages.Where(hts => hts.Host.HostUniqueID == host.HostUniqueID && hts.Storage.StorageUniqueID == collectedStorage.StorageUniqueID).FirstOrDefault()
                    ?? dataContext.HostToStorage.Where(hts => hts.Host.HostUniqueID == host.HostUniqueID && hts.Storage.StorageUniqueID == collectedStorage.StorageUniqueID).FirstOrDefault();

                if (existingHostToStorage == null)
                {
                    existingHostToStorage = KvmHelpers.CreateHostToStorage(host, existingStorage);
                    dataContext.AddToHostToStorage(existingHostToStorage);

                    dataContext.SetLink(existingHostToStorage, hts => hts.Storage, existingStorage);
                    dataContext.SetLink(existingHostToStorage, hts => hts.Host, host);
                }
                else
                {
                    // An existing link only has its StoragePath refreshed, taken from the
                    // collected storage name.
                    existingHostToStorage.StoragePath = collectedStorage.StorageName;
                    dataContext.UpdateObject(existingHostToStorage);
                }
            }
        }
    }
}
