/*
 * Turns one collected host object into a saved HostFull record. ProcessInventory finds the host by
 * name or creates it, copies the collected fields, and calls the virtual SetHostProperties, which
 * derived processors can replace. It then snapshots the host's NICs, storages and resource pools
 * by ID, clears each item's HostID, and rebuilds them from the collected children in
 * UpdateNetworkStorageResourcePool. The Reattach methods then drop items whose HostID stayed empty
 * and warn about any dropped name still used by a reservation, before the host is saved once at
 * the end.
 */
using System;
using System.Collections.Generic;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Repository.Tracking;
using System.Linq;
using System.Text;
namespace WellaNor.VMPS.Collection.Processors
{
    public class CollectedHostProcessor : CollectedObjectProcessor
    {
        public CollectedHostProcessor(DataCollection collection, CollectedObject obj, Guid agentID)
            : base(collection, obj, agentID)
        {
        }

        public override void ProcessInventory()
        {
            string vmhostName = collectedObject["Name"];
            // A null result means no host with this name is stored yet, so a new record with a
            // fresh Guid is built; a host found here keeps its ID and its existing collections.
            HostFull hostFull = (HostFull)DaoFactory.GetByName(vmhostName, typeof(HostFull));

            if (hostFull == null)
            {
                hostFull = new HostFull();
                hostFull.ID = Guid.NewGuid();
            }

            // A stored UniqueID that differs from the collected ID means this name now belongs to
            // another hypervisor object; this only logs a warning, and the record is still
            // overwritten with the new ID below.
            if (hostFull.UniqueID != null)
            {
                if (hostFull.UniqueID != collectedObject.ID)
                {
                    Logs.WriteWarningFormatted("Host {0} was renamed or moved. Please run inventory data collection.", vmhostName);
                }
            }
            hostFull.UniqueID = collectedObject.ID;
            hostFull.Name = collectedObject["Name"];
            hostFull.ProxyAgentID = agentID;
            // 1048576 is 1024×1024, matching the MB unit of MemoryTotalInMB.
            hostFull.MemoryTotalInMB = collectedObject.LongValue("Memory", 0, 1048576L);
            hostFull.Processors = collectedObject.IntValue("CPUs", 0);
            hostFull.Uuid = collectedObject["HostSystem.hardware.systemInfo.uuid"];

            // The virtual hook runs before the endpoint and child data are applied, so a subclass
            // sets its type-specific fields first.
            SetHostProperties(hostFull);
            SetManagementEndpointIdForHost(hostFull);
            // These snapshots are taken before HostIDs are cleared and children rebuilt, so the
            // Reattach methods can still see what was attached before; Dictionary.Add throws
            // ArgumentException if two items share an ID.
            Dictionary<Guid, HostNic> networkCardsAssociatedWithHostBeforeUpdate = new Dictionary<Guid, HostNic>();
            hostFull.NetworkCards.ForEach(nt => networkCardsAssociatedWithHostBeforeUpdate.Add(nt.ID, nt));

            Dictionary<Guid, HostStorage> storagessAssociatedWithHostBeforeUpdate = new Dictionary<Guid, HostStorage>();
            hostFull.Storages.ForEach(s => storagessAssociatedWithHostBeforeUpdate.Add(s.ID, s));

            Dictionary<Guid, ResourcePool> resourcePoolsAssociatedWithHostBeforeUpdate = new Dictionary<Guid, ResourcePool>();
            hostFull.ResourcePools.ForEach(rp => resourcePoolsAssociatedWithHostBeforeUpdate.Add(rp.ID, rp));
            // Clearing HostID marks every existing item as detached; after the rebuild, the
            // Reattach methods keep only items whose HostID is no longer Guid.Empty, so this must
            // run before UpdateNetworkStorageResourcePool.
            hostFull.Storages.ForEach(hs => hs.HostID = Guid.Empty);
            hostFull.ResourcePools.ForEach(rp => rp.HostID = Guid.Empty);
            hostFull.NetworkCards.ForEach(nt => nt.HostID = Guid.Empty);
            UpdateNetworkStorageResourcePool(hostFull);
            ReattachPoolResources(hostFull, resourcePoolsAssociatedWithHostBeforeUpdate);
            ReattachNetworks(hostFull, networkCardsAssociatedWithHostBeforeUpdate);
            ReattachStorage(hostFull, storagessAssociatedWithHostBeforeUpdate);
            DaoFactory.Save(hostFull);
        }

        /// <summary>
        /// Keeps only storages with a non-empty HostID, then checks each pre-update storage by Name
        /// rather than ID, so one rebuilt under the same name counts as present. For a missing name
        /// it lists the reservations using it and logs a warning; unlike networks and pools, the
        /// storage is not added back, so it is absent from the saved host.
        /// </summary>
        private void ReattachStorage(HostFull host, Dictionary<Guid, HostStorage> storagessAssociatedWithHostBeforeUpdate)
        {
            host.Storages = host.Storages.FindAll(hs => hs.HostID != Guid.Empty);
            foreach (var removedStorage in storagessAssociatedWithHostBeforeUpdate)
            {
                if (host.Storages.Exists(n => n.Name == removedStorage.Value.Name) == false)
                {
                    List<string> reservationNamesUsingStorage = GetReservationsUsingStorage(removedStorage.Value.Name);
                    if (reservationNamesUsingStorage.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        // Joins names with a trailing comma, e.g. reservations R1 and R2 give
                        // "R1,R2,".
                        reservationNamesUsingStorage.ForEach(rName => sb.AppendFormat("{0},", rName));
                        Logs.WriteWarningFormatted("Storage '{0}' has been deleted or renamed in the hypervisor and it is still used by reservations:'{1}'. Remove the storage from the reservations. It will be deleted during the next inventory collection", removedStorage.Value.Name, sb);
                    }
                }
            }
        }

        /// <summary>
        /// Same filter and compare-by-Name pass as for storage, but a missing pool still referenced
        /// by a reservation is put back with HostID set to this host. Example: pools A and B
        /// before, only A collected now; if a reservation uses B, B is re-added and the host keeps
        /// A and B, otherwise B is dropped.
        /// </summary>
        private void ReattachPoolResources(HostFull host, Dictionary<Guid, ResourcePool> resourcePoolsAssociatedWithHostBeforeUpdate)
        {
            host.ResourcePools = host.ResourcePools.FindAll(hs => hs.HostID != Guid.Empty);
            foreach (var removedResourcePool in resourcePoolsAssociatedWithHostBeforeUpdate)
            {
                if (host.ResourcePools.Exists(n => n.Name == removedResourcePool.Value.Name) == false)
                {
                    List<String> reservationNamesUsingResourcePool = GetReservationsUsingResourcePool(removedResourcePool.Value.Name);
                    if (reservationNamesUsingResourcePool.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        reservationNamesUsingResourcePool.ForEach(rName => sb.AppendFormat("{0},", rName));
                        Logs.WriteWarningFormatted("Resource Pool '{0}' has been deleted or renamed in the hypervisor and it is still used by reservations:'{1}'. Remove the resource pool from the reservations. It will be deleted during the next inventory collection", removedResourcePool.Value.Name, sb);
                        removedResourcePool.Value.HostID = host.ID;
                        host.ResourcePools.Add(removedResourcePool.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the resource pool pass for NICs, matching on NetworkName; a missing network that
        /// a reservation still uses is re-attached to this host, and one no reservation uses is
        /// dropped.
        /// </summary>
        private void ReattachNetworks(HostFull host, Dictionary<Guid, HostNic> rememberNetworkCardsHostID)
        {
            host.NetworkCards = host.NetworkCards.FindAll(nt => nt.HostID != Guid.Empty);
            foreach (var removedNetworkCard in rememberNetworkCardsHostID)
            {
                if (host.NetworkCards.Exists(n => n.NetworkName == removedNetworkCard.Value.NetworkName) == false)
                {
                    List<string> reservationsNamesUsingNetwork = GetReservationsUsingNetwork(removedNetworkCard.Value.NetworkName);
                    if (reservationsNamesUsingNetwork.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        reservationsNamesUsingNetwork.ForEach(rName => sb.AppendFormat("{0},", rName));
                        Logs.WriteWarningFormatted("Network '{0}' has been deleted or renamed in the hypervisor and it is still used by reservations:'{1}'. Remove the network from the reservation(s). It will be deleted during the next inventory collection", removedNetworkCard.Value.NetworkName, sb);
                        removedNetworkCard.Value.HostID = host.ID;
                        host.NetworkCards.Add(removedNetworkCard.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Loads every host reservation on each call, so this runs once per missing network;
        /// returns the names of reservations with any NIC on the given network, or an empty list.
        /// </summary>
        private List<string> GetReservationsUsingNetwork(string networkName)
        {
            List<string> reservationNames = new List<string>();
            List<HostReservationEx> list = DataAccessLayer.EnumerateHostReservationExs(null);
            foreach (HostReservationEx reservation in list)
            {
                List<HostNic> reservationNetworks = reservation.HostNics;
                if (reservationNetworks.Exists(n => n.NetworkName == networkName))
                {
                    reservationNames.Add(reservation.Name);
                }
            }
            return reservationNames;
        }

        /// <summary>
        /// Matches the host storage Name against each reservation's Storage.StoragePath, so a
        /// reservation is found only when both strings are equal.
        /// </summary>
        private List<string> GetReservationsUsingStorage(string storageName)
        {
            List<string> reservationNames = new List<string>();
            List<HostReservationEx> list = DataAccessLayer.EnumerateHostReservationExs(null);
            foreach (HostReservationEx reservation in list)
            {
                List<StorageReservation> reservationStorages = reservation.StoragePaths;
                if (reservationStorages.Exists(s => s.Storage.StoragePath == storageName))
                {
                    reservationNames.Add(reservation.Name);
                }
            }
            return reservationNames;
        }

        private List<string> GetReservationsUsingResourcePool(string resourcePoolName)
        {
            var list = DataAccessLayer.EnumerateHostReservationExs(null);
            return list.Where(r => r.ResourcePool.Name == resourcePoolName).Select(r => r.Name).ToList();
        }

        /// <summary>
        /// Fills host details from collected attributes; IsHyperthreading and IsMoveEnabled are
        /// stored as generic properties rather than typed fields. The cluster link is resolved by
        /// the ClusterName attribute first, then by ParentIdentity through HostEF when no host has
        /// that name.
        /// </summary>
        protected virtual void SetHostProperties(HostFull host)
        {
            host.DnsName = collectedObject["DNSName"];
            host.OsType = collectedObject["OSName"];
            host.Model = collectedObject["Model"];
            host.Manufacturer = collectedObject["Vendor"];
            host.ProcessorSpeed = collectedObject.IntValue("CpuSpeed", 0);
            host.ProcessorType = collectedObject["CpuType"];
            host.AddProperty("IsHyperthreading", collectedObject["IsHyperthreading"]);
            host.AddProperty("IsMoveEnabled", collectedObject["IsMoveEnabled"]);
            host.IsTpmEnabled = collectedObject.NullableBoolValue("IsTpmEnabled");
            host.IsCluster = collectedObject.GetAttributeBoolValue("IsCluster");
            Host cluster = (Host)DaoFactory.GetByName(collectedObject["ClusterName"], typeof(Host));
            if (cluster != null)
            {
                host.ClusterHostID = cluster.ID;
            }
            else
            {
                Guid clusterId = HostEF.GetHostByHostUniqueID(collectedObject["ParentIdentity"]);
                host.ClusterHostID = clusterId;
            }
        }

        /// <summary>
        /// Recomputes storage totals from scratch, hence the resets to 0, and adds a NIC, storage
        /// or resource pool for each collected child by type. Attributes come from the collection's
        /// object for the child's ID when present, otherwise from the child entry itself; the child
        /// entry's ID and Type are used either way.
        /// </summary>
        protected void UpdateNetworkStorageResourcePool(HostFull host)
        {
            host.StorageTotalInGB = 0;
            host.AllocatedStorageGB = 0;

            foreach (CollectedObject childIdentity in collectedObject.Children)
            {
                // A null child is skipped with a warning and the remaining children are still
                // processed.
                if (childIdentity == null)
                {
                    Logs.WriteWarning(String.Format("Null child found in collectedObject ID:{0}, Type:{1}, Host:{2}", collectedObject.ID, collectedObject.Type, host.Name));
                    continue;
                }
                CollectedObject childObj = collection.ObjectByKey(childIdentity.ID);
                if (childObj == null)
                {
                    childObj = childIdentity;
                }
                switch (childIdentity.Type)
                {
                    case CollectedObjectType.Network:
                        host.AddHostNicFromNetworkName(childObj["Name"], childIdentity.ID);
                        break;
                    case CollectedObjectType.StorageVolumeAssignment:
                        HostStorage hostStorage = host.AddHostStorageFromName(childObj["Name"], childIdentity.ID);
                        // A stored Storage record for this ID takes precedence and supplies device
                        // name, capacities and its own IDs; otherwise the values come from the
                        // collected child and the type is set to Local.
                        Storage storage = (Storage)DaoFactory.GetByUniqueID<Storage>(childIdentity.ID);
                        if (storage != null) // Storage might not be assigned to any host, therefore no host stroage info will be renewed
                        {
                            hostStorage.StorageID = storage.ID;
                            hostStorage.DeviceName = storage.DeviceName;
                            hostStorage.TotalCapacityInGB = storage.TotalCapacityInGB;
                            hostStorage.FreeCapacityInGB = storage.FreeCapacityInGB;
                            hostStorage.UniqueID = storage.UniqueID;
                        }
                        else
                        {
                            hostStorage.DeviceName = hostStorage.Name;
                            // 1073741824 is 1024×1024×1024, matching the GB unit of the capacity
                            // fields.
                            hostStorage.TotalCapacityInGB = childObj.LongValue("Capacity", 0, 1073741824L);
                            hostStorage.FreeCapacityInGB = childObj.LongValue("FreeCapacity", 0, 1073741824L);
                            hostStorage.UniqueID = childIdentity.ID;
                            hostStorage.Type = StorageType.Local;
                        }
                        // Example: a volume with 500 GB total and 200 GB free adds 500 to
                        // StorageTotalInGB and 300 to AllocatedStorageGB.
                        host.StorageTotalInGB += hostStorage.TotalCapacityInGB;
                        // AllocatedStorageGB sums used capacity, that is total minus free.
                        host.AllocatedStorageGB += hostStorage.TotalCapacityInGB - hostStorage.FreeCapacityInGB;
                        break;
                    case CollectedObjectType.ResourcePool:
                        host.AddResourcePoolFromName(childObj["Name"], childIdentity.ID);
                        break;
                    default:
                        // Any other child type is logged and ignored, so it adds nothing to the
                        // host.
                        Logs.WriteWarning(String.Format("Invalid child type set for child {0} to Host {1}", childIdentity.ID, host.Name));
                        break;
                }
            }
        }
    }
}
