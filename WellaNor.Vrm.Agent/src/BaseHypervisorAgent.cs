/*
 * Turns agent work items into calls on a generic hypervisor abstraction and reports the results
 * back in work item responses. ProcessWorkitem maps a task string to a handler, and most handlers
 * rebuild the target machine from the request's property bag through a machine factory, make one
 * hypervisor call, and return a plain response. Create, clone, power-on and destroy also write
 * machine identity, disk and network details and storage pool free space into the response
 * properties. The only state the handlers share is the _hypervisor field, which must be set before
 * any handler runs.
 */
using WellaNor.Common;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WellaNor.Vrm.Agent
{
    /// <summary>
    /// Generic agent over a machine type and its disk and NIC types; the new() constraints let the
    /// factory and helpers instantiate them.
    /// </summary>
    public class BaseHypervisorAgent<TMachine, TDisk, TNetworkInterfaceCard> : BaseAgent, IHypervisorAgent<TMachine, TDisk, TNetworkInterfaceCard>
        where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new()
        where TDisk : Disk, new()
        where TNetworkInterfaceCard : NetworkInterfaceCard, new()
    {
        /// <summary>
        /// Used by every handler, so it must be non-null before work items are processed;
        /// CheckConfigurationSanity reports whether it is set.
        /// </summary>
        private IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> _hypervisor;

        public BaseHypervisorAgent(IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> hypervisor, Dictionary<string, string> arguments)
            : base(arguments)
        {
            _hypervisor = hypervisor;
        }

        /// <summary>
        /// Leaves _hypervisor null, so a subclass using this constructor has to assign Hypervisor
        /// before any handler or ValidateStateReport runs.
        /// </summary>
        protected BaseHypervisorAgent(Dictionary<string, string> arguments) : base(arguments)
        {
        }

        public IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> Hypervisor
        {
            get { return _hypervisor; }
            protected set { _hypervisor = value; }
        }

        #region Machine Operations

        /// <summary>
        /// Builds the endpoint from the request's property bag on each call; it is not cached
        /// between work items.
        /// </summary>
        protected ManagementEndpoint GetManagementEndpoint(PropertyBagHelper propertyBagHelper)
        {
            return MachineFactory<TMachine, TDisk, TNetworkInterfaceCard>.GetManagementEndpoint(propertyBagHelper);
        }

        /// <summary>
        /// Looks the template up in the full template list on the given endpoint, so what happens
        /// when the name is absent depends on GetItemByName.
        /// </summary>
        public virtual TMachine GetTemplateByName(ManagementEndpoint managementEndpoint, string name)
        {
            return _hypervisor.GetTemplates(managementEndpoint).GetItemByName(name);
        }

        /// <summary>
        /// Lists every machine on the endpoint and picks one by name.
        /// </summary>
        private TMachine GetMachineFromName(ManagementEndpoint managementEndpoint, string machineName)
        {
            return _hypervisor.GetMachines(managementEndpoint).GetItemByName(machineName);
        }

        /// <summary>
        /// Overridable so a subclass can supply a factory that fills extra machine fields from the
        /// property bag.
        /// </summary>
        protected virtual MachineFactory<TMachine, TDisk, TNetworkInterfaceCard> CreateMachineFactory(PropertyBagHelper propertyBagHelper)
        {
            return new MachineFactory<TMachine, TDisk, TNetworkInterfaceCard>(propertyBagHelper);
        }

        /// <summary>
        /// Every handler that acts on a single machine gets it here, so the machine reflects only
        /// what the request carries, not a fresh read from the hypervisor.
        /// </summary>
        protected virtual TMachine CreateMachineFromPropertyBag(PropertyBagHelper propertyBagHelper)
        {
            MachineFactory<TMachine, TDisk, TNetworkInterfaceCard> machineFactory = CreateMachineFactory(propertyBagHelper);
            return machineFactory.CreateMachine();
        }

        /// <summary>
        /// Marks the response as a failed build; DestroyVM checks a property with this same key in
        /// its request and skips deletion when it is true.
        /// </summary>
        protected virtual void AddMachineBuildFailureToWorkItemResponse(WorkItemResponse workItemResponse, string failureMessage)
        {
            workItemResponse.Properties["VirtualMachine.Admin.BuildFailure"] = "true";
            workItemResponse.Succeeded = false;
            // An exception with an empty message, or a create call that returned no identity
            // without throwing, falls back to the generic identity failure text.
            if (string.IsNullOrEmpty(failureMessage))
            {
                failureMessage = Messages.MessageFailedToGetIdentity;
            }
            workItemResponse.Message = failureMessage;
        }

        /// <summary>
        /// The hostname is echoed from the request, while the UUID, agent id and host identity come
        /// from the machine after creation. The BIOS GUID uses the "D" format, which is 32 hex
        /// digits separated by hyphens.
        /// </summary>
        protected virtual void AddMachineGuidToWorkItemResponse(PropertyBagHelper propertyBagHelper, WorkItemResponse workItemResponse, TMachine machine)
        {
            workItemResponse.Properties["VirtualMachine.Admin.Hostname"] = propertyBagHelper.GetPropertyValue("VirtualMachine.Admin.Hostname");
            workItemResponse.Properties["VirtualMachine.Admin.UUID"] = machine.Identity;
            workItemResponse.Properties["VirtualMachine.Admin.AgentID"] = machine.BiosGuid.ToString("D");
            workItemResponse.Properties["VirtualMachine.Admin.HostIdentity"] = machine.ParentIdentity;
        }

        /// <summary>
        /// Returns (pool name, free megabytes) pairs, or null when GetStoragePools throws. The
        /// projection is lazy, so only exceptions from GetStoragePools itself are caught here; the
        /// Select runs each time a caller enumerates the result.
        /// </summary>
        protected IEnumerable<KeyValuePair<string, long>> GetStoragePoolFreeSpace(PropertyBagHelper propertyBagHelper)
        {
            try
            {
                // Free bytes are divided by 1024 twice with truncation, e.g. a pool with
                // 5368709120 bytes free gives 5120.
                return _hypervisor.GetStoragePools(GetManagementEndpoint(propertyBagHelper))
                .Select(x => new KeyValuePair<string, long>(x.Name, (x.Size - x.Used) / 1024 / 1024));
            }
            catch (Exception ex)
            {
                Logs.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Writes one "name=value" entry for each disk whose storage appears in the pool list,
        /// joined by commas, e.g. disks on pools A and B give "A=5,B=2". Two disks on the same pool
        /// produce that entry twice.
        /// </summary>
        protected virtual void UpdateStoragesFreeMegaBytesUsedByVM(TMachine machine, PropertyBagHelper propertyBagHelper,
            WorkItemResponse workItemResponse, IEnumerable<KeyValuePair<string, long>> storagePoolFreeSpace)
        {
            // A null list means the caller had none or the earlier query failed, so the pools are
            // queried once more. If this second query also fails, no per-disk property is set.
            if (null == storagePoolFreeSpace) storagePoolFreeSpace = GetStoragePoolFreeSpace(propertyBagHelper);
            // Without a list there is nothing to match disks against, so the property is left
            // unset.
            if (null == storagePoolFreeSpace) return;

            // Initial capacity only; the builder grows as needed.
            StringBuilder storagesInformation = new StringBuilder(1024);
            // Materializes the lazy sequence once, which is where the deferred projection in
            // GetStoragePoolFreeSpace actually runs.
            List<KeyValuePair<string, long>> storageFreeSpaceInfo = storagePoolFreeSpace.ToList();
            foreach (TDisk disk in machine.Disks)
            {

                // Falls back to the pool name only when StorageName is null; an empty StorageName
                // is used as it stands.
                string storageName = (disk.StorageName == null) ? disk.StoragePoolName : disk.StorageName;

                // Exists is checked first because Find on a list of key/value pairs returns a
                // default pair, with a null key, when nothing matches.
                if (storageFreeSpaceInfo.Exists(k => k.Key == storageName))
                {
                    var info = storageFreeSpaceInfo.Find(k => k.Key == storageName);
                    // The value is divided by 1024 once more before being written, e.g. 5120 from
                    // GetStoragePoolFreeSpace is written as 5.
                    storagesInformation.AppendFormat("{0}={1},", info.Key, info.Value / 1024);
                }
                else
                {
                    // An unmatched disk is only logged; the other disks are still reported.
                    Logs.WriteError(string.Format("Cannot update storage '{0}' for disk '{1}', virtual machine '{2}'",
                        storageName, disk.Name, machine.Name));
                }
            }
            if (storagesInformation.Length > 0)
            {
                // Drops the trailing comma left by the last appended entry.
                storagesInformation.Remove(storagesInformation.Length - 1, 1);
                workItemResponse.Properties["VirtualMachine.UsedStorages.FreeCapacityMB"] = storagesInformation.ToString();
            }
        }

        /// <summary>
        /// Reports free space for the pool named in "VirtualMachine.Storage.Name" and returns the
        /// pool list so the caller can pass it to UpdateStoragesFreeMegaBytesUsedByVM instead of
        /// querying GetStoragePools again.
        /// </summary>
        protected virtual IEnumerable<KeyValuePair<string, long>> AddStoragePoolFreeSpaceToWorkItemResponse(PropertyBagHelper propertyBagHelper, WorkItemResponse workItemResponse)
        {
            string storagePoolName = propertyBagHelper.GetPropertyValue("VirtualMachine.Storage.Name");
            IEnumerable<KeyValuePair<string, long>> storagePoolFreeSpace = GetStoragePoolFreeSpace(propertyBagHelper);
            // A failed query (null) and a pool name missing from the list are handled alike: the
            // property is not set.
            if ((storagePoolFreeSpace != null) && storagePoolFreeSpace.Any(x => x.Key == storagePoolName))
            {
                long freeSpaceMb = storagePoolFreeSpace.FirstOrDefault(x => x.Key == storagePoolName).Value;
                workItemResponse.Properties["VirtualMachine.Storage.FreeCapacityMB"] = freeSpaceMb.ToString();
            }
            else
            {
                // The failure is only logged; the response keeps its success state.
                string failureMessage = string.Format(Messages.FailedQueryFreeStoragePoolSpace, storagePoolName);
                Logs.WriteError(failureMessage);
            }

            // May be null; UpdateStoragesFreeMegaBytesUsedByVM then queries the pools itself.
            return storagePoolFreeSpace;
        }

        /// <summary>
        /// Disk properties are keyed by the disk's position in enumeration order, starting at 0, so
        /// the keys for one disk share an index.
        /// </summary>
        protected virtual void AddDisksIdToWorkItemResponse(TMachine machine, WorkItemResponse workItemResponse)
        {
            int diskIndex = 0;
            foreach (TDisk disk in machine.Disks)
            {
                workItemResponse.Properties[PropertyBagKeys.FormDiskUUIDKey(diskIndex)] = disk.Identity;
                workItemResponse.Properties[PropertyBagKeys.FormDiskNameKey(diskIndex)] = disk.Name;
                workItemResponse.Properties[PropertyBagKeys.FormDiskDeviceIDKey(diskIndex)] = disk.DeviceId;
                workItemResponse.Properties[PropertyBagKeys.FormDiskIsFixedKey(diskIndex)] = disk.IsFixed.ToString();
                // Bytes to whole gibibytes with truncation, e.g. 42949672960 bytes gives 40, and a
                // disk under 1 GiB reports 0.
                ulong size = disk.SizeInBytes / 1024 / 1024 / 1024;
                workItemResponse.Properties[PropertyBagKeys.FormDiskSizeKey(diskIndex)] = size.ToString();
                // Only StorageName is reported here, without the pool-name fallback used in
                // UpdateStoragesFreeMegaBytesUsedByVM.
                workItemResponse.Properties[PropertyBagKeys.FormDiskStorageKey(diskIndex)] = disk.StorageName;
                diskIndex++;
            }
        }

        /// <summary>
        /// Writes the network name and MAC address of each NIC under keys indexed by the NIC's
        /// position.
        /// </summary>
        protected virtual void AddMacAddressesToWorkItemResponse(TMachine machine, WorkItemResponse workItemResponse)
        {
            int nicIndex = 0;
            foreach (TNetworkInterfaceCard networkInterfaceCard in machine.NetworkInterfaceCards)
            {
                // Empty values are left out, so a NIC can have a name key without a MAC key or the
                // reverse.
                if (!string.IsNullOrEmpty(networkInterfaceCard.NetworkName))
                {
                    workItemResponse.Properties[PropertyBagKeys.FormNetworkInterfaceCardNameKey(nicIndex)] =
                        networkInterfaceCard.NetworkName;
                }
                if (!networkInterfaceCard.MacAddress.IsEmpty())
                {
                    workItemResponse.Properties[PropertyBagKeys.FormNetworkInterfaceCardMacAddressKey(nicIndex)] =
                        networkInterfaceCard.MacAddress.Address;
                }
                // The index advances for every NIC even when nothing was written, keeping keys
                // aligned with NIC position, e.g. the third NIC always uses index 2.
                nicIndex++;
            }
        }

        /// <summary>
        /// The switch compares task names exactly and is case-sensitive. Several names can map to
        /// one handler, and any task not listed returns null.
        /// </summary>
        protected override WorkItemResponse ProcessWorkitem(WorkItem workItem, string task, PropertyBagHelper propertyBag)
        {
            switch (task)
            {
                case "reboot":
                    return Reboot(workItem, propertyBag);
                case "reset":
                    return Reset(workItem, propertyBag);
                case "poweron":
                    return PowerOn(workItem, propertyBag);
                case "poweroff":
                    return PowerOff(workItem, propertyBag);
                case "shutdown":
                    return Shutdown(workItem, propertyBag);
                case "suspend":
                    return Suspend(workItem, propertyBag);
                case "createvm":
                    return CreateVM(workItem, propertyBag);
                case "disposevm":
                case "destroyvm":
                    return DestroyVM(workItem, propertyBag);
                case "clonevm":
                    return CloneVM(workItem, propertyBag);
                // Both spellings are answered with success without calling the hypervisor.
                case "adddisks":
                case "addisks":
                    return CreateWorkItemResponse(workItem, true);
                case "customizevm":
                    // Answered with a failed response carrying a fixed message, without calling
                    // the hypervisor.
                    return CreateWorkItemResponse(workItem, false, "Customizing a VM is not currently supported.");
                case "ejectcdrom":
                case "ejectcd":
                case "disconnectcd":
                case "disconnectcdrom":
                    return EjectCd(workItem, propertyBag);
                case "installtools":
                case "upgradetools":
                case "installvmwaretools":
                case "upgradevmwaretools":
                    return InstallTools(workItem, propertyBag);
                case "updatedescription":
                case "updatenotes":
                    return UpdateDescription(workItem, propertyBag);
                case "updateowner":
                    return UpdateOwner(workItem, propertyBag);
                case "registervm":
                    return RegisterMachine(workItem, propertyBag);
                case "inventory":
                    return CollectInventory(workItem, propertyBag);
                case "state":
                    return CollectState(workItem, propertyBag);
                case "performance":
                    return EnumerateHypervisorVirtualMachinePerfMetrics(workItem, propertyBag);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reboot and Reset differ only in the hypervisor call: Reboot calls Reboot, and Reset
        /// calls Restart.
        /// </summary>
        protected virtual WorkItemResponse Reboot(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.Reboot(machine);
            return CreateWorkItemResponse(workItem);
        }

        protected virtual WorkItemResponse Reset(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.Restart(machine);
            return CreateWorkItemResponse(workItem);
        }

        protected virtual WorkItemResponse Shutdown(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.Shutdown(machine);
            return CreateWorkItemResponse(workItem);
        }

        protected virtual WorkItemResponse Suspend(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.Suspend(machine);
            return CreateWorkItemResponse(workItem);
        }

        /// <summary>
        /// After power-on, reports the requested pool's free space and the per-disk storage free
        /// space, sharing one pool query between the two.
        /// </summary>
        protected virtual WorkItemResponse PowerOn(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.PowerOn(machine);

            WorkItemResponse workItemResponse = CreateWorkItemResponse(workItem);

            IEnumerable<KeyValuePair<string, long>> existingStoragePools = AddStoragePoolFreeSpaceToWorkItemResponse(propertyBagHelper, workItemResponse);
            UpdateStoragesFreeMegaBytesUsedByVM(machine, propertyBagHelper, workItemResponse, existingStoragePools);

            return workItemResponse;
        }

        protected virtual WorkItemResponse PowerOff(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.PowerOff(machine);
            return CreateWorkItemResponse(workItem);
        }

        /// <summary>
        /// The response is created before the hypervisor call so that both failure paths can fill
        /// it.
        /// </summary>
        protected virtual WorkItemResponse CreateVM(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            WorkItemResponse workItemResponse = CreateWorkItemResponse(workItem);

            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            bool creationSuccess = true;
            string failureMessage = string.Empty;
            try
            {
                // The identity returned by Create is stored on the machine because the later steps
                // report it.
                machine.Identity = _hypervisor.Create(machine);
            }
            catch (Exception exception)
            {
                creationSuccess = false;
                failureMessage = exception.Message;
            }
            // An empty identity counts as a failure even when Create did not throw, and the
            // failure message is then empty.
            if (string.IsNullOrEmpty(machine.Identity) || !creationSuccess)
            {
                AddMachineBuildFailureToWorkItemResponse(workItemResponse, failureMessage);
                return workItemResponse;
            }
            // Reached only on success. The order after this is identity, requested pool space,
            // MACs, disk ids and then per-disk storage space, with the pool list from
            // AddStoragePoolFreeSpaceToWorkItemResponse reused by the last step.
            AddMachineGuidToWorkItemResponse(propertyBagHelper, workItemResponse, machine);

            IEnumerable<KeyValuePair<string, long>> existingStoragePools = AddStoragePoolFreeSpaceToWorkItemResponse(propertyBagHelper, workItemResponse);
            AddMacAddressesToWorkItemResponse(machine, workItemResponse);
            AddDisksIdToWorkItemResponse(machine, workItemResponse);
            UpdateStoragesFreeMegaBytesUsedByVM(machine, propertyBagHelper, workItemResponse, existingStoragePools);

            return workItemResponse;
        }

        protected virtual WorkItemResponse DestroyVM(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            // A machine whose build failed is reported as destroyed without touching the
            // hypervisor.
            if (propertyBagHelper.GetPropertyValueBool("VirtualMachine.Admin.BuildFailure"))
            {
                return CreateWorkItemResponse(workItem);
            }

            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);

            ManagementEndpoint managementEndpoint = GetManagementEndpoint(propertyBagHelper);

            bool deleteVm = true;
            // Without an identity in the request, the machine is looked up by name. A missing
            // machine, signalled by KeyNotFoundException, skips deletion but still yields a
            // successful response.
            if (string.IsNullOrEmpty(machine.Identity))
            {
                try
                {
                    TMachine destroyVm = _hypervisor.GetMachines(managementEndpoint).GetItemByName(machine.Name);
                    machine.Identity = destroyVm.Identity;
                }
                catch (KeyNotFoundException)
                {
                    Logs.WriteWarningFormatted("Machine '{0}' does not exist in hypervisor", machine.Name);
                    deleteVm = false;
                }
            }
            if (deleteVm)
            {
                // Other exceptions from the lookup or from Delete are not caught here and leave
                // the method before a response is built.
                _hypervisor.Delete(machine);
            }
            WorkItemResponse workItemResponse = CreateWorkItemResponse(workItem);

            // Free space is reported after deletion, so it reflects any space the machine
            // released.
            IEnumerable<KeyValuePair<string, long>> existingStoragePools = AddStoragePoolFreeSpaceToWorkItemResponse(propertyBagHelper, workItemResponse);
            UpdateStoragesFreeMegaBytesUsedByVM(machine, propertyBagHelper, workItemResponse, existingStoragePools);
            return workItemResponse;
        }

        protected virtual WorkItemResponse CloneVM(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            WorkItemResponse workItemResponse = CreateWorkItemResponse(workItem);


            string templateName = propertyBagHelper.GetPropertyValue("CloneFrom");
            // Uses the endpoint carried on the machine, not one built from the property bag. This
            // lookup is outside the try block, so a failure in it propagates instead of becoming a
            // build failure.
            TMachine template = GetTemplateByName(machine.ManagementEndpoint, templateName);
            machine.Template = template;

            bool createPass = true;
            string failureMessage = string.Empty;
            try
            {
                // Same success rule as CreateVM: an exception or an empty identity makes the build
                // fail.
                machine.Identity = _hypervisor.Clone(machine, template);
            }
            catch (Exception exception)
            {
                createPass = false;
                failureMessage = exception.Message;
            }
            if (string.IsNullOrEmpty(machine.Identity) || !createPass)
            {
                AddMachineBuildFailureToWorkItemResponse(workItemResponse, failureMessage);
                return workItemResponse;
            }
            // The template name is recorded only after a successful clone.
            workItemResponse.Properties["VirtualMachine.Disk.CloneImage"] = templateName;

            AddMachineGuidToWorkItemResponse(propertyBagHelper, workItemResponse, machine);
            AddDisksIdToWorkItemResponse(machine, workItemResponse);
            IEnumerable<KeyValuePair<string, long>> existingStoragePools = AddStoragePoolFreeSpaceToWorkItemResponse(propertyBagHelper, workItemResponse);
            AddMacAddressesToWorkItemResponse(machine, workItemResponse);
            UpdateStoragesFreeMegaBytesUsedByVM(machine, propertyBagHelper, workItemResponse, existingStoragePools);

            return workItemResponse;
        }

        protected virtual WorkItemResponse EjectCd(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.EjectCD(machine);
            return CreateWorkItemResponse(workItem);
        }

        protected virtual WorkItemResponse UpdateDescription(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.UpdateDescription(machine);
            return CreateWorkItemResponse(workItem);
        }

        protected virtual WorkItemResponse UpdateOwner(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.UpdateOwner(machine);
            return CreateWorkItemResponse(workItem);
        }

        protected virtual WorkItemResponse InstallTools(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);
            _hypervisor.InstallTools(machine);
            return CreateWorkItemResponse(workItem);
        }

        protected virtual WorkItemResponse RegisterMachine(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            TMachine machine = CreateMachineFromPropertyBag(propertyBagHelper);

            // When the request has no identity, both the identity and the description are taken
            // from the hypervisor's machine of the same name; otherwise the request's description
            // is kept.
            if (string.IsNullOrEmpty(machine.Identity))
            {
                TMachine machineInHypervisor = GetMachineFromName(GetManagementEndpoint(propertyBagHelper), machine.Name);
                machine.Identity = machineInHypervisor.Identity;
                machine.Description = machineInHypervisor.Description;
            }

            // Registration happens after the identity is filled in, so the hypervisor receives a
            // machine with an identity in either case.
            _hypervisor.RegisterMachine(machine);

            WorkItemResponse workItemResponse = CreateWorkItemResponse(workItem);
            workItemResponse.Properties["VirtualMachine.Admin.UUID"] = machine.Identity;
            workItemResponse.Properties["VirtualMachine.Admin.Description"] = machine.Description;
            AddMacAddressesToWorkItemResponse(machine, workItemResponse);
            return workItemResponse;
        }

        /// <summary>
        /// Inventory and state share EnumerateHypervisorResources and differ only in the collector
        /// type.
        /// </summary>
        protected virtual WorkItemResponse CollectInventory(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            Collector<TMachine, TDisk, TNetworkInterfaceCard> collector = new CollectInventory<TMachine, TDisk, TNetworkInterfaceCard>(GetManagementEndpoint(propertyBagHelper), _hypervisor);
            return EnumerateHypervisorResources(collector, workItem, propertyBagHelper);
        }

        protected virtual WorkItemResponse CollectState(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            Collector<TMachine, TDisk, TNetworkInterfaceCard> collector =
                new CollectState<TMachine, TDisk, TNetworkInterfaceCard>(GetManagementEndpoint(propertyBagHelper), _hypervisor);
            return EnumerateHypervisorResources(collector, workItem, propertyBagHelper);
        }

        /// <summary>
        /// Creates the response, checks that the endpoint names at least one host, and passes both
        /// to the delegate, which returns the response to send.
        /// </summary>
        protected WorkItemResponse ExecuteMethodWithManagmentEndpoint(WorkItem workItem, PropertyBagHelper propertyBagHelper, Func<ManagementEndpoint, WorkItemResponse, WorkItemResponse> method)
        {
            WorkItemResponse workItemResponse = CreateWorkItemResponse(workItem);
            ManagementEndpoint managementEndpoint = GetManagementEndpoint(propertyBagHelper);
            // An endpoint with no hosts is reported by throwing, not by a failed response.
            if (managementEndpoint.Endpoints.Count == 0)
                throw new NullReferenceException(Messages.HostNameIsEmpty);

            return method.Invoke(managementEndpoint, workItemResponse);
        }

        protected virtual WorkItemResponse EnumerateHypervisorResources(Collector<TMachine, TDisk, TNetworkInterfaceCard> collector, WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            // Collect has to run before GetDataCollectionSerialized, since the serialized data
            // comes from what was collected.
            collector.Collect();

            WorkItemResponse workItemResponse = CreateWorkItemResponse(workItem);
            // The serialized collection travels in the Message field, not in the properties.
            workItemResponse.Message = collector.GetDataCollectionSerialized();
            return workItemResponse;
        }

        protected virtual WorkItemResponse EnumerateHypervisorVirtualMachinePerfMetrics(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            // The serializer is built inside the delegate so it receives the endpoint only after
            // ExecuteMethodWithManagmentEndpoint has checked it has hosts.
            Func<ManagementEndpoint, WorkItemResponse, WorkItemResponse> method = (managementEndpoint, workItemResponse) =>
            {
                CollectPerformanceSerializer<TMachine, TDisk, TNetworkInterfaceCard> collector = 
                    new CollectPerformanceSerializer<TMachine, TDisk, TNetworkInterfaceCard>(managementEndpoint, _hypervisor);
                workItemResponse.Message = collector.GetDataCollectionSerialized();
                return workItemResponse;
            };
            return ExecuteMethodWithManagmentEndpoint(workItem, propertyBagHelper, method);
        }

        /// <summary>
        /// If Ping throws, no report is returned; otherwise the report holds one hypervisor node
        /// named after the endpoint.
        /// </summary>
        protected virtual PingReport ExecutePingReport(ManagementEndpoint managementEndpoint)
        {
            PingReport pingReport = CreatePingReport();
            _hypervisor.Ping(managementEndpoint);
            var physicalNode = new PhysicalNode
            {
                Identity = managementEndpoint.Identity,
                Name = managementEndpoint.Name,
                Type = PhysicalNodeType.kHypervisor
            };
            pingReport.Nodes.Add(physicalNode);
            return pingReport;
        }

        /// <summary>
        /// Serializes the ping report into the response message after the same endpoint check used
        /// for performance data.
        /// </summary>
        protected virtual WorkItemResponse Ping(WorkItem workItem, PropertyBagHelper propertyBagHelper)
        {
            Func<ManagementEndpoint, WorkItemResponse, WorkItemResponse> method = (managementEndpoint, workItemResponse) =>
            {
                workItemResponse.Message = PingReportSerializer.Serialize(ExecutePingReport(managementEndpoint));
                return workItemResponse;
            };
            return ExecuteMethodWithManagmentEndpoint(workItem, propertyBagHelper, method);

        }

        /// <summary>
        /// Builds an endpoint from only the report's host or cluster name, with null for the first
        /// two constructor arguments, and lets AgentStateReport check the report against this
        /// hypervisor. Any exception yields null, not the unchanged report.
        /// </summary>
        public override StateReport ValidateStateReport(StateReport stateReport)
        {
            try
            {
                var managementEndpoint = new ManagementEndpoint(null, null, new List<string> { stateReport.HostOrClusterName });
                var agentStateReport = new AgentStateReport<TMachine, TDisk, TNetworkInterfaceCard>(managementEndpoint, stateReport) { Hypervisor = _hypervisor };
                agentStateReport.Execute();
                return agentStateReport.StateReport;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an empty list for every call.
        /// </summary>
        public override List<PhysicalNode> GetHostClusterList()
        {
            return new List<PhysicalNode>();
        }

        /// <summary>
        /// Reports the target as online and returns true every time, without contacting the
        /// hypervisor.
        /// </summary>
        public override bool IsTargetAvailable(out Message messageResponse)
        {
            messageResponse = new Message {Status = MessageStatus.OnlineVcenterServerOrHost};
            return true;
        }

        /// <summary>
        /// True exactly when a hypervisor has been assigned, whether through the public constructor
        /// or the Hypervisor setter.
        /// </summary>
        public override bool CheckConfigurationSanity()
        {
            return _hypervisor != null;
        }

        public override void AddResources(List<Resource> resources)
        {
            // The base resources are added first, and the hypervisor agent type is appended after
            // them.
            base.AddResources(resources);
            resources.Add(new Resource(ResourceNames.AgentType, ResourceValues.AgentTypes.Hypervisor));
        }
        #endregion
    }
}
