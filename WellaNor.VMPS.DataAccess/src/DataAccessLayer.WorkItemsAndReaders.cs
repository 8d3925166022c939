/*
 * Turns a virtual machine request into a flat, case-insensitive name/value map of work item
 * parameters, and folds a work item's response back into the machine: failure text, admin values,
 * disk records and storage free space. Disk and storage changes go through DAO and retry helpers,
 * and disks found in a response are written to the machine's config with one save after every disk
 * index is handled. Work items are queued and deleted through stored procedures, each insert and
 * delete inside its own transaction scope. The WithRetry variants pass the same call to
 * RetryTransactionException.RetryIfNecessary. Several record readers build one model object per
 * key and keep filling it while consecutive rows share that key, and an abstract manager binds
 * approval group ids and names to procedure parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Transactions;
using WellaNor.Common.Exceptions;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Model;
using Group = WellaNor.VMPS.Model.Group;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        private static readonly Guid VMPSMasterModelId = new Guid("B033C482-BFEA-4A06-865C-4317DA8F2E47");

        #region Extensions

        /// <summary>
        /// Generates parameter dictionary based on the virtual machine extended request information.
        /// </summary>
        public static Dictionary<string, string> VirtualMachineExToParameters(VirtualMachineEx virtualMachine, Group group, HostBase host, HostReservationEx reservation, StorageReservation hostStorageReservation, List<VirtualMachineNic> networks)
        {
            // One message serves every null check below; the parameter name passed with it tells
            // which argument failed.
            const string exceptionMsgPrefix = "Invalid null parameter";

            if (virtualMachine == null) throw new ArgumentException(exceptionMsgPrefix, "virtualMachine");
            if (@group == null) throw new ArgumentException(exceptionMsgPrefix, "group");
            // Host and storage reservation are required only for physical machines; for other
            // machine types both may be null, and the host and storage blocks further down are
            // then skipped.
            if (virtualMachine.Template.MachineType == (byte)MachineType.Physical && host == null) throw new ArgumentException(exceptionMsgPrefix, "host");
            if (reservation == null) throw new ArgumentException(exceptionMsgPrefix, "reservation");
            if (virtualMachine.Template.MachineType == (byte)MachineType.Physical && hostStorageReservation == null) throw new ArgumentException(exceptionMsgPrefix, "hostStorageReservation");
            if (networks == null) throw new ArgumentException(exceptionMsgPrefix, "networks");

            // Keys compare case-insensitively, so "virtualmachine.admin.name" and
            // "VirtualMachine.Admin.Name" are one entry. The steps below write in layers, and a
            // later indexer assignment replaces any earlier value under the same key.
            var parameters = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

            // the following admin info is not passed as a property to avoid confusion.
            parameters.Add("VirtualMachine.Admin.ID", virtualMachine.VirtualMachineID.ToString());
            // Add throws on a duplicate key, but the dictionary is empty up to here and each of
            // these keys differs, so these calls cannot collide. DnsName is added only when it is
            // non-empty.
            parameters.Add("VirtualMachine.Admin.Name", virtualMachine.Name);
            parameters.Add("VirtualMachine.Admin.Owner", virtualMachine.Owner);
            parameters.Add("VirtualMachine.Admin.Approver", virtualMachine.Approver);
            parameters.Add("VirtualMachine.Admin.UUID", virtualMachine.UniqueID);
            if (!string.IsNullOrEmpty(virtualMachine.DnsName))
            {
                parameters.Add("VirtualMachine.Admin.DnsName", virtualMachine.DnsName);
            }

            if (host != null) // may be null in case of a VirtualMachine skill.
            {
                // From here on the indexer is used, so a host value replaces an earlier one and
                // can itself be replaced by reservation or user properties later. For a cluster
                // host, the host name is also written as the cluster name.
                parameters["VirtualMachine.Admin.Hostname"] = host.Name;
                parameters["VirtualMachine.Admin.ProxyAgentID"] = host.ProxyAgentName;

                if (host.IsCluster)
                {
                    parameters["VirtualMachine.Admin.ClusterName"] = host.Name;
                }

                parameters["VirtualMachine.ManagementEndpoint.Name"] = host.Name;
                parameters["VirtualMachine.ManagementEndpoint.Identity"] = host.UniqueID;
            }

            // then, add hidden properties. Those hidden properties are the read-only properties passed by web administrator 
            // which normally are processed at the 'agent' side. For example: VirtualMachine.ExitKeys.ExitKey1
            foreach (var hideProperty in virtualMachine.HiddenProperties)
            {
                // Only entries whose IsHidden flag is false are copied from this collection.
                if (!hideProperty.IsHidden)
                {
                    string propName = hideProperty.Name;
                    // Example: "__VirtualMachine.ExitKeys.ExitKey1" becomes
                    // "VirtualMachine.ExitKeys.ExitKey1"; names without the prefix are used
                    // unchanged.
                    if (propName.StartsWith("__"))
                    {
                        // looks like the message workflow process will add two underscores to each hidden properties.
                        // we'll remove those two underscores here.
                        propName = propName.Remove(0, 2);
                    }

                    parameters[propName] = hideProperty.Value;
                }
            }

            // then, add reservation info.
            foreach (var property in reservation.Properties)
            {
                // Reservation properties come after the hidden properties and overwrite any of
                // them that share a name.
                parameters[property.Name] = property.Value;
            }

            // These two keys are set after the reservation loop, so they take precedence over
            // same-named reservation properties.
            parameters["Infrastructure.ResourcePool.Name"] = reservation.ResourcePoolName;
            parameters["Infrastructure.Admin.MachineObjectOU"] = @group.AdContainer;

            // Only set when a storage reservation exists, which the checks above make certain for
            // physical machines.
            if (hostStorageReservation != null)
            {
                parameters["VirtualMachine.Storage.Name"] = hostStorageReservation.Storage.StoragePath;
            }

            // next, add network info.
            foreach (var network in networks)
            {
                // the format argument is the order of the virtual network card.
                string netXProp = string.Format("VirtualMachine.Network{0}.Name", network.Order);

                // Example: a NIC with Order 2 writes "VirtualMachine.Network2.Name". Two NICs with
                // the same Order leave only the last one's network name.
                parameters[netXProp] = network.Network.NetworkName;
            }

            // add encrypted property values

            List<NameValue> encryptedProperties = new List<NameValue>();

            // For each property flagged as encrypted, a NameValue is built from it and rewritten
            // into a marker. Example: encrypted "Guest.Password" yields
            // "Guest.Password.IsEncrypted" = "true", with IsHidden and IsEncrypted cleared on the
            // marker.
            foreach (var vmProp in virtualMachine.Properties)
            {
                if (vmProp.IsEncrypted == true)
                {
                    encryptedProperties.Add(new NameValue(vmProp));
                    encryptedProperties[encryptedProperties.Count - 1].Name = encryptedProperties[encryptedProperties.Count - 1].Name + ".IsEncrypted";
                    encryptedProperties[encryptedProperties.Count - 1].IsHidden = false;
                    encryptedProperties[encryptedProperties.Count - 1].IsEncrypted = false;
                    // whatever the value is; we always set it "true", so that the DecryptPropertyBagValues operation will recognize it.
                    encryptedProperties[encryptedProperties.Count - 1].Value = "true";
                }
            }

            // this loop must be run before further merging properties. This is to make the "IsEncrypted" property come before the actual encrypted value.
            foreach (var encrypProp in encryptedProperties)
            {
                // The markers are written before the user properties, so a user property literally
                // named "X.IsEncrypted" would replace the marker value.
                parameters[encrypProp.Name] = encrypProp.Value;
            }   

            // last, add user specified info. It's very important to ensure this value will override any value returned when a job was running.
            foreach (var customProperty in virtualMachine.Properties)
            {
                // User properties go in last of the bag sources and overwrite any earlier key,
                // including admin, host, reservation and network values, except for the two keys
                // assigned after this loop.
                if (!customProperty.IsHidden)
                {
                    string propName = customProperty.Name;
                    if (propName.StartsWith("__"))
                    {
                        // looks like the message workflow process will add two underscores to each hidden properties.
                        // we'll remove those two underscores here.
                        propName = propName.Remove(0, 2);
                    }

                    parameters[propName] = customProperty.Value;
                }
            }

            // Assigned after every loop, so the group's email and the machine notes always win
            // over any property with the same name.
            parameters["VirtualMachine.Admin.AdministratorEmail"] = @group.AdministratorEmail;
            parameters["VirtualMachine.Admin.Description"] = virtualMachine.Notes;

            return parameters;
        }

        /// <summary>
        /// Copies three VDI settings resolved for the template and group into the work item. A key
        /// is written only when its lookup is non-null, so an existing work item value is kept when
        /// nothing is found.
        /// </summary>
        private static void UpdateWorkItemWithVDIProperties(WorkItem workItem, VirtualMachineTemplateEx template, Group group)
        {
            string vdiType = template.GetPropertyHierarchically("VirtualMachine.VDI.Type", group);
            if (vdiType != null)
                workItem.Properties["VirtualMachine.VDI.Type"] = vdiType;
            string vdiServerName = template.GetPropertyHierarchically("VDI.Server.Name", group);
            if (vdiServerName != null)
                workItem.Properties["VDI.Server.Name"] = vdiServerName;
            string vdiServerGroup = template.GetPropertyHierarchically("VDI.Server.Group", group);
            if (vdiServerGroup != null)
                workItem.Properties["VDI.Server.Group"] = vdiServerGroup;
        }

        /// <summary>
        /// Applies a work item response to the machine in memory. A null response leaves the
        /// machine untouched.
        /// </summary>
        public static void UpdateVirtualMachineExParameters(VirtualMachineEx virtualMachine, WorkItemResponse workItemResponse)
        {
            if (workItemResponse == null)
                return;

            // Update the request status
            if (!workItemResponse.Succeeded && !string.IsNullOrEmpty(workItemResponse.Message))
            {
                // Example: a failed task of type "Provision" with message "timeout" stores
                // "Provision: timeout" under the failure hidden property. A failure with an empty
                // message adds nothing.
                NameValue failureMessageProperty = new NameValue(VirtualMachineEx.HiddenProperty_Failure, string.Format("{0}: {1}", workItemResponse.TaskType, workItemResponse.Message), false, false, true);
                virtualMachine.Properties.Add(failureMessageProperty);
            }

            var shouldWriteDisks = false;
            // Each response parameter is either mapped to a dedicated field, ignored, deferred to
            // disk handling, or copied as a plain property by the default branch.
            foreach (var parameterName in workItemResponse.ParameterNames)
            {
                switch (parameterName)
                {
                    case "VirtualMachine.Admin.Description":
                        virtualMachine.Notes = workItemResponse[parameterName];
                        break;

                    case "VirtualMachine.Admin.UUID":
                        virtualMachine.UniqueID = workItemResponse[parameterName];
                        // The UUID is stored both as the machine's UniqueID and as a property of
                        // the same name.
                        virtualMachine.Properties[parameterName] = workItemResponse[parameterName];
                        break;

                    //ISF-1689. Cloned image for DFC is updated to db so it can be cleanup during destroy. 
                    case "VirtualMachine.Disk.CloneImage":
                        virtualMachine.FileLevelCloneImageName = workItemResponse[parameterName];
                        break;

                    case "VirtualMachine.Admin.InitialSpaceUsed":
                        // Convert.ToDecimal throws on text that is not a number, which stops the
                        // rest of the loop.
                        virtualMachine.InitialUsedSpace = Convert.ToDecimal(workItemResponse[parameterName]);
                        break;
                    case "VirtualMachine.Storage.FreeCapacityMB":
                        // The cast binds before the division: "20480.7" becomes 20480, then 20480
                        // / 1024 = 20 GB. Integer division truncates, so 2047 MB gives 1 GB.
                        UpdateVirtualMachineStorageFreeSpace(virtualMachine, (long)Convert.ToDecimal(workItemResponse[parameterName]) / 1024);
                        break;
                    case "VirtualMachine.UsedStorages.FreeCapacityMB":
                        // The value is a comma-separated list of path=free pairs, handled per
                        // storage by the helper.
                        UpdateVirtualMachineAllUsedStoragesFreeSpace(virtualMachine, workItemResponse[parameterName]);
                        break;
                    case "VirtualMachine.Admin.Name":
                    case "VirtualMachine.Admin.Owner":
                    case "VirtualMachine.Admin.Hostname":
                        // These properties are returned as input parameters. Since workflow is not an API agent.
                        break;
                    default:
                        // Disk UUID parameters are not copied as properties. They only raise a
                        // flag, so disks are created once after the loop from the whole response
                        // rather than once per disk.
                        if (IsMachineDiskUudiProperty(parameterName))
                        {
                            shouldWriteDisks = true;
                            break;
                        }

                        virtualMachine.Properties[parameterName] = workItemResponse[parameterName];
                        break;
                }
            }

            if (shouldWriteDisks)
            {
                CreateVirtualMachineDisks(virtualMachine, workItemResponse);
            }
        }


        /// <summary>
        /// Case-insensitive and unanchored, so any name containing a run such as
        /// "VirtualMachine.Disk12.UUID" matches. The dots in the pattern match any character.
        /// </summary>
        private static bool IsMachineDiskUudiProperty(string propertyName)
        {
            return Regex.IsMatch(propertyName, "VirtualMachine.Disk\\d+.UUID", RegexOptions.IgnoreCase);
        }

        private static void CreateVirtualMachineDisks(VirtualMachineEx virtualMachine, WorkItemResponse workItemResponse)
        {
            // Disk records live on the machine's config entity, which is loaded by machine name
            // and saved once at the end of the method.
            var vmConfig = (VirtualMachineConfig)DaoFactory.GetByName(virtualMachine.Name, typeof(VirtualMachineConfig));


            PropertyList propertyBag = new PropertyList();
            propertyBag.Merge(workItemResponse.Properties);

            // Each call groups the response's "VirtualMachine.Disk" properties with the given
            // suffix into a per-index collection. The loop count comes from the sizes collection
            // only.
            var sizes = propertyBag.GetArrayProperty("VirtualMachine.Disk", ".Size");
            var uuids = propertyBag.GetArrayProperty("VirtualMachine.Disk", ".UUID");
            var names = propertyBag.GetArrayProperty("VirtualMachine.Disk", ".Name");
            var storages = propertyBag.GetArrayProperty("VirtualMachine.Disk", ".Storage");
            var deviceIDs = propertyBag.GetArrayProperty("VirtualMachine.Disk", ".DeviceID");
            var fixedVhds = propertyBag.GetArrayProperty("VirtualMachine.Disk", ".IsFixed");
            for (int diskIndex = 0; diskIndex < sizes.Count; diskIndex++)
            {
                string uuid = uuids[WellaNor.Common.WorkItems.PropertyBagKeys.FormDiskUUIDKey(diskIndex)];
                // A disk index with no UUID is skipped entirely: no properties are written and no
                // disk record is touched.
                if (uuid == null) continue;

                // GetValueAs converts the size to ulong; it is later cast to long and used for
                // both total and used capacity.
                ulong size = sizes.GetValueAs<ulong>(WellaNor.Common.WorkItems.PropertyBagKeys.FormDiskSizeKey(diskIndex));
                string name = names[WellaNor.Common.WorkItems.PropertyBagKeys.FormDiskNameKey(diskIndex)];
                string storagePath = storages[WellaNor.Common.WorkItems.PropertyBagKeys.FormDiskStorageKey(diskIndex)];
                string deviceID = deviceIDs[WellaNor.Common.WorkItems.PropertyBagKeys.FormDiskDeviceIDKey(diskIndex)];

                bool isFixed;
                // TryParse leaves isFixed false when the value is missing or not "true" or
                // "false".
                bool.TryParse(fixedVhds[WellaNor.Common.WorkItems.PropertyBagKeys.FormDiskIsFixedKey(diskIndex)], out isFixed);

                // Example for index 0: writes "VirtualMachine.Disk0.ExternalID",
                // "VirtualMachine.Disk0.DeviceID" and "VirtualMachine.Disk0.IsFixed" as entity
                // properties through the retrying insert.
                InsertEntityPropertyWithRetry(virtualMachine, new NameValue(string.Format("VirtualMachine.Disk{0}.ExternalID", diskIndex), uuid));
                InsertEntityPropertyWithRetry(virtualMachine, new NameValue(string.Format("VirtualMachine.Disk{0}.DeviceID", diskIndex), deviceID));
                InsertEntityPropertyWithRetry(virtualMachine, new NameValue(string.Format("VirtualMachine.Disk{0}.IsFixed", diskIndex), isFixed.ToString()));

                VirtualMachinePhysicalDisk existingDisk = null;
                // An existing disk at the same list position is updated in place; otherwise a new
                // disk is appended. Appending places it at the end of the list, so after a skipped
                // index the list position can differ from diskIndex.
                if (diskIndex < vmConfig.Disks.Count)
                {
                    existingDisk = vmConfig.Disks[diskIndex];
                }
                else
                {
                    existingDisk = new VirtualMachinePhysicalDisk();
                    vmConfig.Disks.Add(existingDisk);
                }


                // A disk without its own storage path falls back to the machine's storage path.
                // Either way the lookup yields null when the host has no storage with that path.
                if (string.IsNullOrEmpty(storagePath))
                {
                    existingDisk.Storage = GetStorageFromStorageUniqueID(virtualMachine.Host, virtualMachine.StoragePath);
                }
                else
                {
                    existingDisk.Storage = GetStorageFromStorageUniqueID(virtualMachine.Host, storagePath);
                }

                existingDisk.ExternalDiskID = uuid;
                existingDisk.DeviceID = deviceID;
                existingDisk.Name = name;
                existingDisk.DiskName = name;
                // Size is written as both total and used capacity.
                existingDisk.TotalCapacityInGB = (long)size;
                existingDisk.UsedCapacityInGB = (long)size;
                existingDisk.IsFixed = isFixed;
            }
            DaoFactory.Save(vmConfig);
        }

        public static HostStorage GetStorageFromStorageUniqueID(HostBase host, string storageUrl)
        {
            // Returns the first storage of this host whose path matches, or null when none does.
            List<HostStorage> hostStorage = FindHostStorageByHostAndPath(host.HostID, storageUrl);
            if (hostStorage.Count > 0)
            {
                return hostStorage[0];
            }
            return null;
        }

        private static void UpdateVirtualMachineAllUsedStoragesFreeSpace(VirtualMachineEx virtualMachine, string storagesFreeSpaceCsv)
        {
            // Example: "ds1=120,ds2=40" sets storage ds1 to 120 and ds2 to 40. Each value is
            // stored into FreeCapacityInGB as parsed.
            var storagesPath = storagesFreeSpaceCsv.Split(',');

            foreach(var storagePath in storagesPath)
            {
                var pair = storagePath.Split('=');
                // Entries without exactly one '=' are logged with the whole input string and
                // skipped, and the rest still run. long.Parse throws on a non-numeric value, which
                // stops the remaining entries.
                if(pair.Length == 2)
                {
                    var key = pair[0];
                    var value = long.Parse(pair[1]);

                    Storage storageInDb = LoadStorage(key);
                    // An unknown storage path is logged and skipped without failing the other
                    // entries.
                    if (storageInDb == null)
                    {
                        Logs.WriteError(String.Format("Cannot find storage '{0}' for virtual machine '{1}'", key, virtualMachine.Name));
                        continue;
                    }
                    storageInDb.FreeCapacityInGB = value;
                    UpdateStorageWithRetry(storageInDb);
                }    
                else
                {
                    Logs.WriteError(String.Format("Error parsing property '{0}' value '{1}' for virtual machine '{2}'", 
                        "VirtualMachine.UsedStorages.FreeCapacityMB", storagesFreeSpaceCsv, virtualMachine.Name));
                }
            }
        }


        private static void UpdateVirtualMachineStorageFreeSpace(VirtualMachineEx virtualMachine, long freeCapacityInGB)
        {
            // The storage is reached through the machine's storage reservation. A missing
            // reservation or a reservation without storage makes this a no-op.
            var hostStorageReservation = LoadStorageReservationWithRetry(virtualMachine.HostStorageReservationID);
            if (hostStorageReservation == null || hostStorageReservation.Storage == null)
            {
                return;
            }

            var storage = hostStorageReservation.Storage;
            Logs.WriteDebug(string.Format(
                "{0}: Updating storage [{1}] free capacity from {2} to {3} GB",
                virtualMachine.Name, storage.StoragePath, storage.FreeCapacityInGB, freeCapacityInGB));

            storage.FreeCapacityInGB = freeCapacityInGB;
            // ID is set from StorageID, so the entity passed to the update carries its storage key
            // in both fields.
            hostStorageReservation.Storage.ID = hostStorageReservation.Storage.StorageID;
            UpdateStorageWithRetry(hostStorageReservation.Storage);
            
        }

        #endregion

        #region Work Item

        public static string GetWorkItem(string agentName)
        {
            // Returns the single scalar string that the GetWorkItem procedure yields for this
            // agent.
            return ScalarConnectionFactory<string>.ExecuteScalar("GetWorkItem", new SqlParameter("@AgentName", agentName));
        }    

        public static void EnqueueWorkItem(WorkItem workItem)
        {
            // Complete is the last step. If the insert throws, the scope is disposed without
            // Complete and the work is not committed.
            using (TransactionScope transaction = TransactionScopeFactory.Create())
            {
                // Insert the workitem to the table WorkItems
                ConnectionFactory.ExecuteNonQuery(
                    "CreateWorkItem",
                    new SqlParameter("@WorkItemID", workItem.WorkItemID),
                    new SqlParameter("@WorkflowID", workItem.WorkflowID),
                    new SqlParameter("@AgentID", workItem.AgentID),
                    new SqlParameter("@DataCollectionStatusID", workItem.DataCollectionStatusID),
                    new SqlParameter("@WorkItemContent", WorkItemMessageSerializer.Serialize(workItem))
                );

                transaction.Complete();
            }
        }

        public static void EnqueueWorkItemWithRetry(WorkItem workItem)
        {
            // The same insert, passed to RetryIfNecessary; each invocation opens its own
            // transaction scope.
            RetryTransactionException.RetryIfNecessary(() => EnqueueWorkItem(workItem));
        }

        public static void DeleteWorkItem(Guid workItemID)
        {

            using (TransactionScope transaction = TransactionScopeFactory.Create())
            {
                // delete the workitem with workitemid
                ConnectionFactory.ExecuteNonQuery(
                        "DeleteWorkItem",
                        new SqlParameter("@WorkItemID", workItemID));

                transaction.Complete();
            }
        }

        public static void DeleteDataCollectionWorkItems(Guid dataCollectionStatusID)
        {
            using (TransactionScope transaction = TransactionScopeFactory.Create())
            {
                // delete the workitems with datacollectionstatus id 
                ConnectionFactory.ExecuteNonQuery(
                        "DeleteDataCollectionWorkItems",
                        new SqlParameter("@DataCollectionStatusID", dataCollectionStatusID));

                transaction.Complete();
            }
        }

        /// <summary>
        /// The lambda holds the whole scope, so each time RetryIfNecessary invokes it, the deletes,
        /// the pending check and the status update run again inside a fresh scope.
        /// </summary>
        public static void MarkCollectionJobCompleteWithRetry(WorkItemResponse response, DataCollectionStatus status)
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                using (TransactionScope transaction = TransactionScopeFactory.Create())
                {
                    //NOTE : We have to delete only one work item rather then all the datacollection jobs because work item is added to retrieve VM creds only.
                    if (response.TaskType == "wmi.logon")
                    {
                        // A "wmi.logon" response removes only its own work item; any other task
                        // type removes every work item of the data collection status.
                        DeleteWorkItem(response.WorkItemID);
                    }
                    else
                    {
                        DeleteDataCollectionWorkItems(status.ID);
                    }

                    // The status is marked collected only once no work items remain pending for
                    // it. LastCollected takes local time, and the start time is cleared.
                    if (GetNumOfPendingWorkItems(status.ID) == 0)
                    {
                        status.LastCollected = DateTime.Now;
                        status.CollectionStartTime = null;
                        UpdateDataCollectionStatus(status);
                    }

                    // Complete runs after both the delete and the status update, so a failure in
                    // either leaves the block uncommitted.
                    transaction.Complete();
                }
            });
        }

        /// <summary>
        /// Deletes Workitem
        /// </summary>
        public static void DeleteWorkItemWithRetry(Guid workItemID)
        {
            RetryTransactionException.RetryIfNecessary(() => DeleteWorkItem(workItemID));
        }

        /// <summary>
        /// Deletes Workitems for Workflow Id
        /// </summary>
        public static void DeleteWorkItemsForWorkflow(Guid workflowId)
        {
            // Removes every work item tied to the workflow in one procedure call, inside its own
            // scope.
            using (TransactionScope transaction = TransactionScopeFactory.Create())
            {
                //delete all items for this workflow id
                ConnectionFactory.ExecuteNonQuery(
                        "DeleteWorkItemsForWorkflowID",
                        new SqlParameter("@WorkflowID", workflowId));

                transaction.Complete();
            }
        }

        public static void DeleteWorkItemsForWorkflowWithRetry(Guid workflowId)
        {
            RetryTransactionException.RetryIfNecessary(() => DeleteWorkItemsForWorkflow(workflowId));
        }

        /// <summary>
        /// Gets the workflow id associated with the given workitem
        /// </summary>
        public static Guid GetWorkItemWorkflowID(Guid workItemID)
        {
            return ScalarConnectionFactory<Guid>.ExecuteScalar(
                        "GetWorkItemWorkflowID", 
                        new SqlParameter("@WorkItemID", workItemID)
                );
        }

        /// <summary>
        /// The lambda assigns the captured variable. If it never completes an assignment,
        /// Guid.Empty is returned.
        /// </summary>
        public static Guid GetWorkItemWorkflowIDWithRetry(Guid workItemID)
        {
            Guid workflowID = Guid.Empty;
            RetryTransactionException.RetryIfNecessary(() => workflowID = GetWorkItemWorkflowID(workItemID));

            return workflowID;
        }

        #endregion

        #region Colleciton Readers

        /// <summary>
        /// Called once per row with the current instance by ref. A new profile is read only when
        /// there is none yet or the row's GlobalProfileID differs; a row with the same id leaves
        /// the profile unchanged.
        /// </summary>
        internal class GlobalProfileReader : RecordReader<GlobalProfile>
        {
            public override void ReadInstance(IDataRecord record, ref GlobalProfile profile)
            {
                if (profile == null || profile.ProfileID != ColumnReader<Guid>.Read(record, "GlobalProfileID"))
                {
                    profile = new GlobalProfile();
                    ReadInstance(record, profile);
                }
            }

            /// <summary>
            /// Fills the three base columns into a given profile; GlobalProfileExReader reuses it
            /// for its derived type.
            /// </summary>
            public static void ReadInstance(IDataRecord record, GlobalProfile profile)
            {
                profile.Name = ColumnReader<string>.Read(record, "ProfileName");
                profile.ProfileID = ColumnReader<Guid>.Read(record, "GlobalProfileID");
                profile.Description = ColumnReader<string>.Read(record, "Description");
            }
        }

        internal class GlobalProfileExReader : RecordReader<GlobalProfileEx>
        {
            /// <summary>
            /// One property reader per profile reader, used for every row this reader sees.
            /// </summary>
            readonly PropertyListReader propertyListReader = new PropertyListReader();

            public override void ReadInstance(IDataRecord record, ref GlobalProfileEx globalProfileEx)
            {
                // The base profile columns are read once per profile; each row adds its property.
                if (globalProfileEx == null || globalProfileEx.ProfileID != ColumnReader<Guid>.Read(record, "GlobalProfileID"))
                {
                    globalProfileEx = new GlobalProfileEx();
                    GlobalProfileReader.ReadInstance(record, globalProfileEx);
                    globalProfileEx.Properties = new PropertyList();
                }
                NameValue property = null;
                // A fresh null is passed for each row, so each row yields its own property. Only a
                // non-null result is added to the current profile.
                propertyListReader.ReadInstance(record, ref property);
                if (property != null)
                {
                    globalProfileEx.Properties.Add(property);
                }
            }
        }

        internal class PowerOnInfoReader : RecordReader<PowerOnInfo>
        {
             public override void ReadInstance(IDataRecord record, ref PowerOnInfo powerOnInfo)
            {
                // A new instance is made when the reservation id changes. Every field is then
                // overwritten on each row, even for the same reservation, so the last row of a
                // reservation sets the machine values.
                if (powerOnInfo == null || powerOnInfo.HostReservationID != ColumnReader<Guid>.Read(record, "HostReservationID"))
                {
                    powerOnInfo = new PowerOnInfo();
                }

                powerOnInfo.HostReservationID = ColumnReader<Guid>.Read(record, "HostReservationID");
                powerOnInfo.HostReservationName = ColumnReader<string>.Read(record, "HostReservationName");
                powerOnInfo.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
                powerOnInfo.Enabled = ColumnReader<bool>.Read(record, "Enabled");
                powerOnInfo.VirtualMachineName = ColumnReader<string>.Read(record, "VirtualMachineName");
                powerOnInfo.VirtualMachineStateName = ColumnReader<string>.Read(record, "VirtualMachineState");
                powerOnInfo.VirtualMachineQuota = ColumnReader<int>.Read(record, "VirtualMachineQuota");
                powerOnInfo.ReservationMemorySize = ColumnReader<long>.Read(record, "ReservationMemorySize");
                powerOnInfo.ReservationDiskSize = ColumnReader<long>.Read(record, "ReservationDiskSize");
                powerOnInfo.ResTotalDiskUsage = ColumnReader<int>.Read(record, "ResTotalDiskUsage");
                powerOnInfo.ResTotalMemoryUsage = ColumnReader<int>.Read(record, "ResTotalMemoryUsage");
                powerOnInfo.ResTotalVMCount = ColumnReader<int>.Read(record, "ResTotalVMCount");
                powerOnInfo.Memory = ColumnReader<int>.Read(record, "Memory");
            }

        }

        internal class HostCommandReader : RecordReader<HostCommand>
        {
            public override void ReadInstance(IDataRecord record, ref HostCommand hostCommand)
            {
                // Fields are read only when a new command id starts; later rows with the same id
                // are ignored.
                if (hostCommand == null || hostCommand.HostCommandID != ColumnReader<Guid>.Read(record, "HostCommandID"))
                {
                    hostCommand = new HostCommand();
                    hostCommand.HostCommandID = ColumnReader<Guid>.Read(record, "HostCommandID");
                    hostCommand.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
                    hostCommand.WorkflowType = ColumnReader<string>.Read(record, "WorkflowType");
                }
            }
        }

        internal class AvailableReservationReader : RecordReader<VrmEntity>
        {
            public override void ReadInstance(IDataRecord record, ref VrmEntity hostReservation)
            {
                // Only the reservation id is read, so this yields one entity per distinct id in
                // consecutive rows.
                if (hostReservation == null || hostReservation.ID != ColumnReader<Guid>.Read(record, "HostReservationID"))
                {
                    hostReservation = new VrmEntity();
                }

                hostReservation.ID = ColumnReader<Guid>.Read(record, "HostReservationID");
            }
        }

        #endregion
    }

    #region Record Readers

    internal class AgentConfigReader : RecordReader<AgentConfig>
    {
        public override void ReadInstance(IDataRecord record, ref AgentConfig agentConfig)
        {
            // in usp_SelectAgentConfigsForAgentOperation, only return variable 'ConfigurationXML' and 'AgentName'
            if (!string.IsNullOrEmpty(ColumnReader<string>.Read(record, "AgentName")))
            {
                // An existing instance is reused, so later rows overwrite its values in place.
                if (agentConfig == null)
                {
                    agentConfig = new AgentConfig();
                }

                string rawXML = ColumnReader<string>.Read(record, "ConfigurationXML");

                agentConfig.VirtualMachineName = ColumnReader<string>.Read(record, "VirtualMachineName");
                agentConfig.RawXML = rawXML;
                // agentConfig is passed by ref, so the deserializer can fill it from the raw XML
                // or replace the instance; RawXML is set before that call.
                DataAccessLayer.DeserializeConfig(ref agentConfig, rawXML);
            }
        }
    }

    internal class AppAppearanceReader : RecordReader<AppAppearance>
    {
        public override void ReadInstance(IDataRecord record, ref AppAppearance appearance)
        {
            // A new object is built for every row and replaces whatever was passed in, so with
            // several rows the last one wins.
            appearance = new AppAppearance()
            {
                AppName = ColumnReader<string>.Read(record, "AppName"),
                Logo = ImageData.FromBytes(ColumnReader<byte[]>.Read(record, "Logo")),
                LastUpdate = ColumnReader<DateTime>.Read(record, "LastUpdate"),
                DefaultGridPageSize = ColumnReader<int>.Read(record, "DefaultGridPageSize")
            };

            // The EnableStaticIPv4Service column is read into the EnabledStaticIPv4Service
            // property.
            appearance.EnabledStaticIPv4Service = ColumnReader<bool>.Read(record, "EnableStaticIPv4Service");
            appearance.EnableFlexCloneProvisioning = ColumnReader<bool>.Read(record, "EnableFlexCloneProvisioning");            
            appearance.EnableComplexApprovals = ColumnReader<bool>.Read(record, "EnableComplexApprovals");
            appearance.EnableVirtualDataCenterSkill = ColumnReader<bool>.Read(record, "EnableVirtualDataCenterSkill");
        }
    }

    /// <summary>
    /// Binds group ids and names to the approval group procedures for any GroupBase type.
    /// </summary>
    internal abstract class ApprovalGroupBaseManager<T> : RecordManager<T> where T : GroupBase
    {
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@GroupID", ID);
        }

        protected override SqlParameter BindName(string groupName)
        {
            return new SqlParameter("@GroupName", groupName);
        }

        /// <summary>
        /// Insert and update return the same procedure, so one procedure handles both cases.
        /// </summary>
        protected override string InsertProcName() { return "usp_InsertUpdateApprovalGroup"; }

        protected override string UpdateProcName() { return "usp_InsertUpdateApprovalGroup"; }

        protected override string DeleteProcName() { return "usp_DeleteApprovalGroup"; }

        protected override string SelectProcName() { return "usp_SelectApprovalGroup"; }
    }

    #endregion
}
