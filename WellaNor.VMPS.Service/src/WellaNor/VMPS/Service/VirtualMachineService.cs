namespace WellaNor.VMPS.Service
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using WellaNor.AppServiceModel;
    using WellaNor.Common;
    using WellaNor.Common.Enums;
    using WellaNor.Common.Exceptions;
    using WellaNor.Common.Utils;
    using WellaNor.Common.WorkItems;
    using ManagementModelEntities = WellaNor.ManagementModel.ManagementModelEntities;
    using WellaNor.ManagementModel.Common;
    using WellaNor.ManagementModel.Common.AllocationPolicyService;
    using WellaNor.ManagementModel.Common.Requests;
    using WellaNor.Plugins.Model;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VMPS;
    using WellaNor.VMPS.Service;
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.DataAccess;
    using VMPSPlugins.Contracts.Interfaces;
    using VMPSPlugins.Contracts.Model;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using System.Workflow.Runtime.Hosting;
    using WellaNor.VMPS.Service.Extensibility;
    using System.Transactions;
    using Group = WellaNor.VMPS.Model.Group;

    /// <summary>
    /// Runtime service added to the workflow runtime so that its methods can reach this.Runtime and
    /// the manual scheduler. Apart from the two configurable strings, instances hold only the proxy
    /// agent URI, so each call works on the records it loads.
    /// </summary>
    [Serializable()]
    public class VirtualMachineService :
        WorkflowRuntimeService
    {
        /// <summary>
        /// Assembly-qualified type name resolved with Type.GetType every time a master workflow is
        /// created: for new requests, for both registration paths and for upgrades. Every machine
        /// therefore gets the same workflow type, whatever workflow its blueprint names.
        /// </summary>
        private string _masterWorkflowType = "WellaNor.VMPS.ManagerWorkflowLibrary.VMPSMasterWorkflow32, WellaNor.VMPS.ManagerWorkflowLibrary";
        /// <summary>
        /// Queue name that UpgradeInstance enqueues on after forcing a rebuilt workflow into its
        /// previous state, so the workflow knows the upgrade has finished.
        /// </summary>
        private const string _workflowUpgradeCompleteQueue = "WorkflowUpgradeComplete";
        /// <summary>
        /// Compared against lowercased property names in GenerateAndValidateMachineName, so it must
        /// stay all lowercase. It is also used as a PropertyList key in
        /// GetAndValidateStaticMachineName.
        /// </summary>
        private const string _hostnameKey = "hostname";
        /// <summary>
        /// Placeholder name stored on the record between its first insert and name generation, so
        /// anything logged before naming shows this value.
        /// </summary>
        private const string emptyMachineName = "[None]";
		private const int MachineSlotsNotFound = 1;
		private const int NotEnoughMemoryResources = 2;
        /// <summary>
        /// Compared case-insensitively with the stored state name in UpgradeInstance. A match means
        /// the workflow can start from scratch rather than be forced into a later state. It equals
        /// the state name that new requests write.
        /// </summary>
        private string _initialMasterWorkflowState = "Requested";

        /// <summary>
        /// Set once by the constructor and written to "Vrm.ProxyAgent.Uri" on machines built by
        /// RequestVirtualMachine and RegisterExistingVirtualMachine.
        /// </summary>
        private string proxyAgentServiceUri;

        public VirtualMachineService(String proxyAgentUri)
            : base()
        {
            proxyAgentServiceUri = proxyAgentUri;
        }

        /// <summary>
        /// Builds the blueprint's default CPU count, memory and first-disk size as property
        /// strings. For an AppService blueprint it returns an empty list, so a multi-machine master
        /// gets no hardware defaults. Phase-one reconciliation merges this after group properties,
        /// so these values only fill keys that nothing earlier set.
        /// </summary>
        private PropertyList GetBasicVirtualMachinePropertiesFromTemplate(VirtualMachineTemplateEx template)
        {
            PropertyList properties = new PropertyList();
            if (template.MachineType != (byte)VirtualMachineMachineType.AppService)
            {
                properties.Add(new NameValue("VirtualMachine.CPU.Count", template.CpuCount.ToString()));
                properties.Add(new NameValue("VirtualMachine.Memory.Size", template.MemoryInMB.ToString()));
                properties.Add(new NameValue(PropertyBagKeys.FormDiskSizeKey(0), template.DiskSize0InGB.ToString()));
            }
            return properties;
        }

        /// <summary>
        /// Picks the canonical CPU, memory and disk-0 entries out of the runtime list, matching
        /// names case-insensitively, and List.Find takes the first match for each. Alias names such
        /// as "cpus" or "memorymb" are not picked up here;
        /// OverrideVirtualMachineWithRuntimeProperties maps those.
        /// </summary>
        private PropertyList GetHardwareVirtualMachineProperties(List<NameValue> properties)
        {
            PropertyList hardware = new PropertyList();

            NameValue cpu = properties.Find(delegate(NameValue nv) { return String.Compare(nv.Name, "VirtualMachine.CPU.Count", StringComparison.InvariantCultureIgnoreCase) == 0; });
            NameValue memory = properties.Find(delegate(NameValue nv) { return String.Compare(nv.Name, "VirtualMachine.Memory.Size", StringComparison.InvariantCultureIgnoreCase) == 0; });
            NameValue disk = properties.Find(delegate(NameValue nv) { return String.Compare(nv.Name, PropertyBagKeys.FormDiskSizeKey(0), StringComparison.InvariantCultureIgnoreCase) == 0; });

            if (cpu != null)
            {
                hardware["VirtualMachine.CPU.Count"] = cpu.Value;
            }
            if (memory != null)
            {
                hardware["VirtualMachine.Memory.Size"] = memory.Value;
            }
            if (disk != null)
            {
                hardware[PropertyBagKeys.FormDiskSizeKey(0)] = disk.Value;
            }
            return hardware;
        }

        /// <summary>
        /// A null profile field produces no key at all, so an optional setting such as a secondary
        /// DNS server is simply absent rather than stored with a null value.
        /// </summary>
        private void SetPropertyIfNotNull(VirtualMachineEx virtualMachine, string name, string value)
        {
            if (value == null)
            {
                return;
            }
            virtualMachine.Properties.Add(new NameValue(name, value));
        }

        /// <summary>
        /// Writes one NIC's static settings under keys built from deviceNumber, so device 1 fills
        /// the Network1 keys. The address and subnet mask are always added, while each gateway, DNS
        /// and WINS field appears only when the profile has it.
        /// </summary>
        private void AddStaticAddressPropertiesToVirtualMachine(VirtualMachineEx virtualMachine, StaticIPv4NetworkProfile networkProfile, StaticIPv4Address address, Int32 deviceNumber)
        {
            // Virtual Machines properties.
            virtualMachine.Properties.Add(new NameValue(PropertyBagKeys.FormNetworkInterfaceCardAddressKey(deviceNumber), address.IPv4Address.ToString()));
            virtualMachine.Properties.Add(new NameValue(PropertyBagKeys.FormNetworkInterfaceCardSubnetMaskKey(deviceNumber), networkProfile.SubnetMaskIPv4));
            SetPropertyIfNotNull(virtualMachine, PropertyBagKeys.FormNetworkInterfaceCardGatewayKey(deviceNumber), networkProfile.GatewayIPv4Address);
            SetPropertyIfNotNull(virtualMachine, PropertyBagKeys.FormNetworkInterfaceCardPrimaryDnsKey(deviceNumber), networkProfile.PrimaryDnsIPv4Address);
            SetPropertyIfNotNull(virtualMachine, PropertyBagKeys.FormNetworkInterfaceCardSecondaryDnsKey(deviceNumber), networkProfile.SecondaryDnsIPv4Address);
            SetPropertyIfNotNull(virtualMachine, PropertyBagKeys.FormNetworkInterfaceCardDnsSuffixKey(deviceNumber), networkProfile.DnsSuffix);
            SetPropertyIfNotNull(virtualMachine, PropertyBagKeys.FormNetworkInterfaceCardDnsSearchSuffixesKey(deviceNumber), networkProfile.DnsSearchSuffix);
            SetPropertyIfNotNull(virtualMachine, PropertyBagKeys.FormNetworkInterfaceCardPrimaryWinsKey(deviceNumber), networkProfile.PrimaryWinsIPv4Address);
            SetPropertyIfNotNull(virtualMachine, PropertyBagKeys.FormNetworkInterfaceCardSecondaryWinsKey(deviceNumber), networkProfile.SecondaryWinsIPv4Address);
        }

        /// <summary>
        /// Takes the next free address in the profile for this machine ID from the data layer. A
        /// null result means the profile's pool is used up, and the exception then reaches
        /// RequestVirtualMachine's catch, which deletes the half-built machine.
        /// </summary>
        private void AllocateStaticAddressForVirtualMachine(VirtualMachineEx virtualMachine, StaticIPv4NetworkProfile profile, Int32 deviceNumber)
        {
            var address = DataAccessLayer.GetNextAvailableIPvAddressForProfileWithRetry(profile.ID, virtualMachine.VirtualMachineID);
            if (address == null)
            {
                throw new ApplicationException(String.Format("The list of unallocated IP addresses for the network profile {0} has been exhausted.", profile.Name));
            }
            AddStaticAddressPropertiesToVirtualMachine(virtualMachine, profile, address, deviceNumber);
        }

        /// <summary>
        /// Walks NIC indexes from 0 upward and returns true if at least one NIC received a static
        /// address. The walk stops at the first index with neither a profile name nor a network
        /// name, so a gap in numbering ends it. Example: Network0 has profile name "A", Network1
        /// has only the name "LAN2" whose host NIC has no profile, and Network2 has nothing. Index
        /// 0 allocates from A, index 1 is skipped, the loop ends at 2, and the result is true.
        /// </summary>
        private Boolean GenerateStaticIpAddressInformation(VirtualMachineEx virtualMachine, HostReservationEx reservation, PropertyList reconciledProperties)
        {
            var result = false;
            var networkIndex = 0;
            while (true)
            {
                // Static IP for network interface card profiles have an explicit profile name in the incoming properties dictionary.
                string staticIPv4NetworkProfileName = reconciledProperties[PropertyBagKeys.FormNetworkInterfaceCardProfileNameKey(networkIndex)];
                // An explicit profile name for this index takes priority over any profile linked
                // to the reservation's host NIC. An unknown profile name is an error rather than a
                // skip.
                if (staticIPv4NetworkProfileName != null)
                {
                    // NOTE: allocation is from the global folder, not folder ACLs
                    var networkProfile = DataAccessLayer.GetProfileByName(staticIPv4NetworkProfileName);
                    if (networkProfile == null)
                    {
                        throw new ArgumentException(String.Format("A network profile with the name '{0}' for network {1} cannot be found.", staticIPv4NetworkProfileName, networkIndex));
                    }
                    AllocateStaticAddressForVirtualMachine(virtualMachine, networkProfile, networkIndex);
                    result = true;
                }
                else
                {
                    // No static IPv4 network profiles in properties (i.e., in Blueprint higher-precedence properties).
                    // Check if the profile was filled in afterwards (i.e., in Reservation lower-precedence properties).
                    // Reservations can't fill in the Network*ProfileName properties because the network name is not known when a Blueprint is selected, so it can't preassign the profile name.   
                    var networkName = reconciledProperties[PropertyBagKeys.FormNetworkInterfaceCardNameKey(networkIndex)];
                    if (networkName == null)
                    {
                        // No more networks.
                        break;
                    }
                    // The exact, case-sensitive network name must match one of the reservation's
                    // host NICs. A name with no match throws instead of being treated as a network
                    // without a static IP.
                    var hostNic = reservation.HostNics.Find(nic => nic.NetworkName == networkName);
                    if (hostNic == null)
                    {
                        throw new ArgumentException(String.Format("A network {0} with the name '{1}' cannot be found.", networkIndex, networkName));
                    }
                    // Looks up the profile attached to this reservation's host NIC. A null result
                    // simply means the network uses no static addressing.
                    var networkProfile = DataAccessLayer.GetProfileByHostReservationHostNicID(reservation.ID, hostNic.ID);
                    if (networkProfile != null)
                    {
                        AllocateStaticAddressForVirtualMachine(virtualMachine, networkProfile, networkIndex);
                        result = true;
                    }
                    // If null, then this is not a static IP, so go on to next network.
                }
                networkIndex++;
            }
            return result;
        }

        /// <summary>
        /// A blueprint counts as a clone when its hidden properties include a "__clonefrom" entry,
        /// compared after lowercasing the name. The entry's value is not examined.
        /// </summary>
        private bool IsClone(VirtualMachineTemplateEx template)
        {
            return template.HiddenProperties.Exists(nv => nv.Name.ToLower().Equals("__clonefrom"));
        }

        /// <summary>
        /// Builds, persists and provisions one new managed machine and returns its final name and
        /// ID. Blueprint, workflow and lease checks run before anything is stored, so those
        /// failures leave no record. Failures after the first insert call CleanUpFailedVM and
        /// rethrow. With isComponent true (the recursive call from ProvisionAppService), the lease
        /// comes from expiresOverride and no workflow is created here, because ProvisionAppService
        /// starts component workflows only after every component has succeeded.
        /// </summary>
        public VirtualMachineResponse RequestVirtualMachine(Guid virtualMachineTemplateID, Guid virtualMachineID, Group group, String user, List<NameValue> properties, bool isComponent = false, DateTime? expiresOverride = null)
        {
            var response = new VirtualMachineResponse();
            var virtualMachine = new VirtualMachineEx();
            var appServiceMasterTemplate = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(virtualMachineTemplateID);
            if (appServiceMasterTemplate == null)
            {
                throw new System.Exception("Machine blueprint not found");
            }
            if (!appServiceMasterTemplate.Enabled)
            {
                throw new System.Exception("Machine blueprint is disabled");
            }
            // The blueprint's workflow must be among the loaded workflow types, checked by exact
            // full class name in isValidWorkflow.
            var masterWorkflow = DataAccessLayer.LoadWorkflowWithRetry(appServiceMasterTemplate.WorkflowInfo.WorkflowID);
            if (!isValidWorkflow(masterWorkflow.AssemblyFQN))
            {
                throw new System.Exception(String.Format("Invalid workflow in template '{0}'", appServiceMasterTemplate.Name));
            }
            virtualMachine.Group = group;
            // Initial values before being changed by Workflows
            virtualMachine.BlueprintType = appServiceMasterTemplate.BlueprintType;
            virtualMachine.VirtualMachineID = virtualMachineID;
            virtualMachine.Template = appServiceMasterTemplate;
            virtualMachine.ExpireDays = appServiceMasterTemplate.ExpireDays;
            virtualMachine.Owner = user;
            virtualMachine.State.Name = "Requested";
            virtualMachine.IsRunning = true; // Force NewlyProvisioned.XOML to be the first workflow to kick off.
            virtualMachine.MachineType = appServiceMasterTemplate.MachineType;
            virtualMachine.IsManaged = true;
            // The initiator type records whether this request came from a clone blueprint or a
            // normal provisioning request.
            var isClone = IsClone(appServiceMasterTemplate);
            if (isClone)
            {
                virtualMachine.InitiatorType = InititatorType.Cloned.ToString();
            }
            else
            {
                virtualMachine.InitiatorType = InititatorType.Provisioned.ToString();
            }
            // Lease example for a standalone request: with LeaseDays 5 and LeaseDaysMax 30, a
            // runtime "VirtualMachine.LeaseDays" of "10" expires ten days from now in local time,
            // "40" throws ArgumentException, and no runtime value leaves Expires unassigned. With
            // LeaseDaysMax null or 0 the result is now plus 5 days, and with LeaseDays 0 Expires
            // is null. A non-numeric lease value makes int.Parse throw before any record exists.
            if (isComponent)
            {
                //This machine is part of a multimachine service, so expires is set to the masters expiration date
                virtualMachine.Expires = expiresOverride;
            }
            else
            {
                if (appServiceMasterTemplate.LeaseDays > 0) //If template has lease days set as a constant...
                {
                    if ((appServiceMasterTemplate.LeaseDaysMax != null) && (0 < appServiceMasterTemplate.LeaseDaysMax)) //If its configurable...
                    {
                        NameValue lease = properties.Find(nv => { return String.Compare(nv.Name, "VirtualMachine.LeaseDays", ignoreCase: true) == 0; }); //Find value
                        if (lease != null)
                        {
                            int leaseDays = int.Parse(lease.Value);
                            if (leaseDays > appServiceMasterTemplate.LeaseDaysMax)
                            {
                                throw new System.ArgumentException(String.Format("Invalid lease requested: The maximum is {0} days, {1} requested.",
                                    appServiceMasterTemplate.LeaseDaysMax,
                                    leaseDays));
                            }
                            virtualMachine.Expires = DateTime.Now.AddDays(leaseDays);  //LeaseDays over-ride template
                        }
                    }
                    else
                    {
                        virtualMachine.Expires = DateTime.Now.AddDays(appServiceMasterTemplate.LeaseDays); //constant LeaseDays value
                    }
                }
                else
                {
                    virtualMachine.Expires = null; //No lease days set at all
                }
            }
            // The proxy agent URI is placed in the bag before the phase-one merge, and the
            // placeholder name holds until GenerateAndValidateMachineName succeeds.
            virtualMachine.Properties["Vrm.ProxyAgent.Uri"] = proxyAgentServiceUri;
            virtualMachine.Name = emptyMachineName; //Set a default machine name, Template's workflow will set it appropriately.

            // For an AppService master, the full runtime list, including "ASCT-" prefixed
            // per-component values, is kept for ProvisionAppService. The master's own list is
            // stripped of those entries so they do not become master properties.
            List<NameValue> appServiceComponentProperties = null;
            if (virtualMachine.MachineType == (byte)VirtualMachineMachineType.AppService)
            {
                appServiceComponentProperties = properties;
                properties = RemoveAppServiceComponentProperties(properties);
            }
            // When a request carries "__MultiMachine.Provision.AppServiceTemplateId", its
            // properties are first reconciled against that multi-machine blueprint, and the marker
            // is then dropped. A value that is not a GUID makes new Guid throw before the record
            // is created.
            NameValue appServiceComponentTemplateProperty = properties.Where(prop => prop.Name == "__MultiMachine.Provision.AppServiceTemplateId").FirstOrDefault();
            if (appServiceComponentTemplateProperty != null)
            {
                VirtualMachineTemplateEx appServiceTemplate = DataAccessLayer.LoadVirtualMachineTemplateExWithRetry(new Guid(appServiceComponentTemplateProperty.Value));
                properties = this.ReconcileAppServiceProperties(appServiceTemplate, null, properties);
                properties.Remove(appServiceComponentTemplateProperty);
            }

            // Phase one layers blueprint build profiles, hidden and visible blueprint properties,
            // group properties and runtime properties. The result is merged into the new machine's
            // bag and kept so that phase two can be combined with it later.
            var propertiesPhaseOne = ReconcilePropertiesPhaseOne(appServiceMasterTemplate, group.Properties, properties);
            virtualMachine.Properties.MergeProperties(propertiesPhaseOne);
            if (propertiesPhaseOne != null)
            {
                // "__Notes" is moved out of the property bag into the Notes field. This iterates
                // propertiesPhaseOne while removing from virtualMachine.Properties, which are
                // different lists.
                propertiesPhaseOne.ForEach(nv =>
                {
                    if (nv.Name == "__Notes")
                    {
                        virtualMachine.Notes = nv.Value;
                        virtualMachine.Properties.Remove(nv);
                    }
                });
            }

            // The record is inserted before allocation, so allocation can refer to the machine ID
            // and every later failure has a row for CleanUpFailedVM to delete.
            DataAccessLayer.CreateVirtualMachineWithRetry(virtualMachine);
            WorkflowInstance masterMachineWorkflowInstance = null;
            try
            {
                #region Find the data center
                // A runtime "Vrm.DataCenter.Location" value (exact name match) takes priority.
                // Otherwise the user-information plugin is asked for the owner and the group
                // administrator email, and its legacyVmTable entry is used when present.
                String userLocation = String.Empty;
                NameValue location = properties.Find(match: l => { return l.Name.Equals("Vrm.DataCenter.Location"); });
                if (location != null)
                {
                    userLocation = location.Value;
                }
                else
                {
                    string legacytable = VMPSPlugins.Contracts.Model.UserInformationKeys.legacyVmTable.ToString();
                    Dictionary<string, object> userInfo = (Dictionary<string, object>)PluginControl.GenericPluginInvocationPackage.InvokeMethodInPlugin<IVMPSUserInformation>(
                      "GetUserInformation", virtualMachine.Owner, virtualMachine.Group.AdministratorEmail);

                    if (userInfo.ContainsKey(legacytable))
                    {
                        userLocation = (string)userInfo[legacytable];
                    }
                }
                #endregion

                #region List of storage requests
                // The storage request list starts with an optional machine-level request for
                // "VirtualMachine.Storage.Name", which uses Index -1 and IsDiskStorageRequest
                // false so it is never mapped back to a disk. One disk request follows for each
                // disk index.
                List<StorageRequest> storageRequests = new List<StorageRequest>();
                string diskPath = virtualMachine.Properties["VirtualMachine.Storage.Name"];
                if (!string.IsNullOrEmpty(diskPath))
                {
                    StorageRequest storageRequest = new StorageRequest()
                    {
                        Index = -1,
                        PathName = diskPath,
                        IsDiskStorageRequest = false
                    };
                    storageRequests.Add(storageRequest);
                }

                //Go thru the Machine Disks and created a storage request for each.
                PropertyList disks = virtualMachine.Properties.GetArrayProperty("VirtualMachine.Disk", ".Size", 0);
                // Disks with a size below 1 GB, including missing or unparsable sizes that fall
                // back to 0, get no storage request. An unnamed disk at index 2 is called "Hard
                // disk 3".
                for (int diskIndex = 0; diskIndex < disks.Count; diskIndex++)
                {
                    Int64 diskSize = virtualMachine.Properties.GetValueAs<Int64>(
                        PropertyBagKeys.FormDiskSizeKey(diskIndex),
                        default(Int64));

                    if (diskSize < 1)
                    {
                        continue;
                    }
                    string diskName = virtualMachine.Properties.GetValueAs<String>(
                        PropertyBagKeys.FormDiskNameKey(diskIndex),
                        String.Format("Hard disk {0}", diskIndex + 1));
                    string diskStoragePath = virtualMachine.Properties[PropertyBagKeys.FormDiskStorageKey(diskIndex)];
                    // A disk without its own storage key falls back to the machine's StoragePath.
                    if (string.IsNullOrEmpty(diskStoragePath))
                    {
                        diskStoragePath = virtualMachine.StoragePath;
                    }

                    // Each disk request carries its own reservation policy and mode from the bag,
                    // plus a newly generated ExternalDiskID, so repeated requests never share an
                    // ID.
                    StorageRequest storageRequest = new StorageRequest()
                    {
                        Index = diskIndex,
                        PathName = diskStoragePath,
                        Policy = virtualMachine.Properties[PropertyBagKeys.FormDiskStorageReservationPolicyKey(diskIndex)],
                        Mode = virtualMachine.Properties[PropertyBagKeys.FormDiskStorageReservationPolicyModeKey(diskIndex)],
                        DiskName = diskName,
                        UsedCapacityInGB = diskSize,
                        ExternalDiskID = System.Guid.NewGuid().ToString(),
                        IsDiskStorageRequest = true
                    };
                    storageRequests.Add(storageRequest);
                }
                #endregion

                var modelContext = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
                // An empty location becomes null, so the allocator receives "no location" instead
                // of an empty string.
                userLocation = userLocation == String.Empty ? null : userLocation;
                AllocateRequest allocateRequest = new AllocateRequest
                {
                    VirtualMachineID = virtualMachine.VirtualMachineID,
                    GroupID = group.GroupID,
                    CpuCount = virtualMachine.CPUs,
                    MemorySize = virtualMachine.TotalMemoryInMB,
                    DiskSize = virtualMachine.TotalStorageInGB,
                    UserLocation = userLocation,
                    StorageRequests = storageRequests
                };

                // The returned request carries the chosen HostReservationID and, for each storage
                // request, the HostStorageReservationID (as a string) and the selected PathName
                // that are used below.
                AllocateRequest request = modelContext.AllocateReservationRequest(allocateRequest);

                var hostReservation = DataAccessLayer.LoadHostReservationWithRetry(request.HostReservationID);
                virtualMachine.HostReservationID = hostReservation.HostReservationID;

                // Pick out the 1st storage reservation, which should be original old behavior i.e. the primary storage in the HostReservation.StoragePaths collection.
                if (appServiceMasterTemplate.MachineType == (byte)VirtualMachineMachineType.VirtualMachine)
                {
                    virtualMachine.HostStorageReservationID = new Guid(request.StorageRequests.FirstOrDefault().HostStorageReservationID);
                    virtualMachine.StoragePath = request.StorageRequests.FirstOrDefault().PathName;
                }

                // copy vm properties from allocate rsvp response object
                virtualMachine.Host = hostReservation.Host;

                //Combine the MasterMachine & AppService properties into 1 list.
                var propertiesPhaseTwo = ReconcilePropertiesPhaseTwo(virtualMachine, hostReservation.Properties, properties);
                // Phase two is folded into the phase-one list and then into the machine bag. Given
                // the add-if-missing merging described in the reconcile methods, phase-one keys
                // take precedence and phase two only fills gaps.
                propertiesPhaseOne.MergeProperties(propertiesPhaseTwo);
                virtualMachine.Properties.MergeProperties(propertiesPhaseOne);

                // Since this is real VM -> set physical machine ID to support inventory service
                // this should be removed when this result object is being passed as parameter between manager & inventory service
                if (appServiceMasterTemplate.MachineType == (byte)VirtualMachineMachineType.PhysicalVirtualMachine)
                {
                    virtualMachine.PhysicalMachineID = DataAccessLayer.GetPhysicalMachineIDFromVirtualMachineWithRetry(virtualMachine);
                }

                // Prefix fallback: an empty blueprint prefix, or one not in the host name prefix
                // table, is replaced by the group's prefix. For example, a blueprint prefix "WEB-"
                // that is not in the table uses the group prefix. Only the in-memory blueprint
                // object changes, and that object is what the name generator receives.
                if (String.IsNullOrEmpty(appServiceMasterTemplate.MachinePrefix))
                {
                    appServiceMasterTemplate.MachinePrefix = group.MachinePrefix;
                }
                List<HostNamePrefix> prefixList = DataAccessLayer.GetHostNamePrefixesWithRetry();
                if (!prefixList.Exists(prefix => prefix.MachinePrefix == appServiceMasterTemplate.MachinePrefix))
                {
                    appServiceMasterTemplate.MachinePrefix = group.MachinePrefix;
                }

                // A naming failure mails the configured FailedToProvision notice with the owner
                // copied, then rethrows so the outer catch removes the machine.
                string hostName = null;
                try
                {
                    hostName = GenerateAndValidateMachineName(virtualMachine, appServiceMasterTemplate, virtualMachine.Properties);
                    if (hostName == null)
                    {
                        throw new ApplicationException("Failed to Validate VirtualMachine Name");
                    }
                }
                catch (ApplicationException ex)
                {
                    var emailService = ServiceFactory.Runtime.GetService<EmailService>();

                    emailService.SendConfiguredMail(
                        InventoryCommunicationMethod.FailedToProvision.ToString(),
                        virtualMachine,
                        subject: "name generation failed",
                        message: ex.Message,
                        modifyBody: null,
                        ccUser: user,
                        notifyUser: null,
                        ccGlobalAdmin: false,
                        notifyGlobalAdmin: false);

                    throw;
                }
                // The validated host name serves as both the display name and the DNS name.
                virtualMachine.Name = hostName;
                virtualMachine.DnsName = hostName;

                // Only plain virtual machines take part in storage and network placement here.
                // Physical machines instead copy their stored hardware properties, and AppService
                // masters get neither.
                if (appServiceMasterTemplate.MachineType == (byte)VirtualMachineMachineType.VirtualMachine)
                {
                    StorageReservation storageReservation = hostReservation.StoragePaths.Find(delegate(StorageReservation storageReservationInner)
                    {
                        return storageReservationInner.ID == virtualMachine.HostStorageReservationID;
                    });

                    // The storage name from the bag, if any, is kept. Otherwise the reservation's
                    // storage path with the allocated HostStorageReservationID supplies it.
                    if (string.IsNullOrEmpty(virtualMachine.Properties["VirtualMachine.Storage.Name"]))
                    {
                        virtualMachine.Properties["VirtualMachine.Storage.Name"] = storageReservation.Storage.StoragePath;
                    }

                    // Each disk request that came back with a path writes that path into the
                    // disk's storage key. The Index -1 machine-level request is excluded by its
                    // IsDiskStorageRequest flag.
                    foreach (var storageRequest in request.StorageRequests)
                    {
                        if (storageRequest.IsDiskStorageRequest && !String.IsNullOrEmpty(storageRequest.PathName))
                        {
                            virtualMachine.Properties[PropertyBagKeys.FormDiskStorageKey(storageRequest.Index)] = storageRequest.PathName;
                        }
                    }

                    // An explicitly requested Network0 name is honoured only if the reservation
                    // has a host NIC with that exact name. Otherwise the mismatch is logged and
                    // the allocation policy chooses a NIC.
                    string networkName = virtualMachine.Properties[PropertyBagKeys.FormNetworkInterfaceCardNameKey(0)];
                    HostNic hostNic = null;
                    if (!String.IsNullOrEmpty(networkName))
                    {
                        hostNic = hostReservation.HostNics.Find(delegate(HostNic nwk)
                        {
                            return nwk.NetworkName == networkName;
                        });
                        if (hostNic == null)
                        {
                            Logs.WriteError(string.Format("Machine {0}: ignoring invalid explicitly selected network {1}", virtualMachine.Name, networkName));
                        }
                    }
                    if (hostNic == null)
                    {
                        var hostNetworkAllocationPolicyService = ServiceFactory<HostNetworkAllocationPolicyService>.Service;

                        StorageAllocationPolicy policy = StorageAllocationPolicy.Default;
                        List<HostNic> availableHostNics = hostReservation.HostNics;

                        // The reservation's next network index is passed as a delegate, so the
                        // policy service decides when to read it.
                        AllocationPolicyNextIndex allocationPolicyNextIndex =
                            () => DataAccessLayer.GetNextNetworkAllocationIndexWithRetryTransacted(virtualMachine.HostReservationID);

                        hostNic = hostNetworkAllocationPolicyService.AllocateHostNetwork(policy, availableHostNics, allocationPolicyNextIndex);

                        // The chosen network name is written back as Network0's name, so the
                        // static-IP step below and the workflows see the same network.
                        virtualMachine.Properties[PropertyBagKeys.FormNetworkInterfaceCardNameKey(0)] = hostNic.NetworkName;
                    }
                    // Only NIC 0 is recorded in the machine's network list at provisioning time.
                    var networkCards = new List<VirtualMachineNic>();
                    networkCards.Add(new VirtualMachineNic(0, hostNic));
                    DataAccessLayer.UpdateVirtualMachineNetworksWithRetry(virtualMachine.VirtualMachineID, networkCards);
                }
                else if (appServiceMasterTemplate.MachineType == (byte)VirtualMachineMachineType.PhysicalVirtualMachine)
                {
                    // Stored physical machine properties overwrite bag entries that have the same
                    // name.
                    var physicalMachineProperties = DataAccessLayer.LoadPhysicalMachinePropertiesWithRetry(virtualMachineID);

                    foreach (PhysicalMachineProperty physicalMachineProperty in physicalMachineProperties)
                    {
                        virtualMachine.Properties[physicalMachineProperty.Name] = physicalMachineProperty.Value;
                    }
                }

                bool forceUpdate = true;
                // Update the VM to incorporate the static IP address and network changes
                GenerateStaticIpAddressInformation(virtualMachine, hostReservation, virtualMachine.Properties);
                // One save persists the generated name, reservation, storage, network and
                // static-IP data; SaveProperties is forced so that the bag is written as well.
                DataAccessLayer.SaveVirtualMachineWithRetry(virtualMachine, SaveProperties: forceUpdate);

                // Create the master machine workflow instance to handle the request.
                if (!isComponent)
                {
                    // The workflow is only created here. Starting it waits until after the try
                    // block, so a failure in ProvisionAppService can still delete everything
                    // without a running workflow.
                    masterMachineWorkflowInstance = CreateMasterWorkflowInstance(virtualMachine);
                }
                if (virtualMachine.MachineType == (byte)VirtualMachineMachineType.AppService)
                {
                    // Component machines are requested from the full runtime list kept before the
                    // "ASCT-" entries were stripped, and from the master's own list.
                    ProvisionAppService(virtualMachine, group, appServiceMasterTemplate, appServiceComponentProperties, properties);
                }
            }
            catch (Exception)
            {
                // Any failure after the first insert, including a failed AppService component set,
                // removes the request and the master record before the exception continues to the
                // caller.
                CleanUpFailedVM(virtualMachine);
                throw;
            }


            if (!isComponent)
            {
                // The master workflow starts only after everything above succeeded. The scheduler
                // run is queued on the thread pool, so the response returns without waiting for
                // the workflow.
                StartAndRunMasterWorkflowInstance(virtualMachine.VirtualMachineID, masterMachineWorkflowInstance);
            }

            response.Name = virtualMachine.Name;
            response.VirtualMachineID = virtualMachine.VirtualMachineID;
            return response;
        }
        /// <summary>
        /// Each of the two steps has its own catch that logs and continues, so a failed request
        /// deletion does not stop the machine deletion. For a physical machine, the managed record
        /// is replaced by an unmanaged record with a new ID, a single-space name and the same
        /// physical machine and reservation. That record is created only if the deletion succeeded.
        /// </summary>
        public void CleanUpFailedVM(VirtualMachineEx virtualMachine)
        {
            try
            {
                DataAccessLayer.DeleteRequestWithRetry(virtualMachine.VirtualMachineID);
            }
            catch (Exception ex)
            {
                Logs.WriteException(string.Format("Machine {0}: error deleting request {1} ", virtualMachine.Name, virtualMachine.VirtualMachineID), ex);
            }
            try
            {
                DeleteVirtualMachineWithRetry(virtualMachine);

                if (virtualMachine.MachineType == (byte)VirtualMachineMachineType.PhysicalVirtualMachine)
                {
                    // Reinstate the VM, marked as unmanaged, that the requester selected
                    var vm = new VirtualMachineEx
                    {
                        VirtualMachineID = Guid.NewGuid(),
                        Name = " ",
                        PhysicalMachineID = virtualMachine.PhysicalMachineID,
                        IsManaged = false,
                        MachineType = (byte)VirtualMachineMachineType.PhysicalVirtualMachine,
                        HostReservationID = virtualMachine.HostReservationID
                    };
                    DataAccessLayer.CreateVirtualMachineWithRetry(vm);
                }
            }
            catch (Exception ex)
            {
                Logs.WriteException(string.Format("Machine {0}: error deleting machine {1} ", virtualMachine.Name, virtualMachine.VirtualMachineID), ex);
            }
        }

        /// <summary>
        /// Starts the instance, then lets the manual scheduler run it on a thread-pool thread.
        /// Without a manual scheduler service the queued work does nothing.
        /// </summary>
        private void StartAndRunMasterWorkflowInstance(Guid virtualMachineID, WorkflowInstance instance)
        {
            instance.Start();
            RunWorkflowSchedulerAsync(virtualMachineID);
        }

        /// <summary>
        /// The workflow receives the machine through its "VirtualMachine" parameter, and the
        /// machine ID doubles as the instance ID, which is what
        /// Runtime.GetWorkflow(virtualMachineID) relies on later.
        /// </summary>
        private WorkflowInstance CreateMasterWorkflowInstance(VirtualMachineEx virtualMachine)
        {
            // Create the master machine workflow instance to handle the request.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("VirtualMachine", virtualMachine);
            WorkflowInstance masterMachineWorkflowInstance = ServiceFactory.Runtime.CreateWorkflow(
                Type.GetType(_masterWorkflowType),
                parameters,
                virtualMachine.VirtualMachineID);

            return masterMachineWorkflowInstance;
        }

        /// <summary>
        /// Writes one user-log line summarising the component counts. Entries whose template ID is
        /// not in the list are dropped. Example with counts Web 2, DB 1, Cache 3: "2 Web, 1 DB, and
        /// 3 Cache". With only two entries it gives "2 Web and 1 DB", and with one, "2 Web".
        /// Entries follow the dictionary's enumeration order.
        /// </summary>
        private void LogApplicationServiceRequest(VirtualMachineEx appServiceMasterMachine, List<AppServiceComponentTemplate> appServiceComponentTemplates, Dictionary<Int32, Int32> instanceNums)
        {
            const string logFormat = "{0}: AppService Requested using \"{1}\" blueprint with {2}";
            const string instanceFormat = "{0} {1}";
            string logMessage = null;

            List<string> componentInstances = new List<string>();
            foreach (KeyValuePair<Int32, Int32> instanceNum in instanceNums)
            {
                AppServiceComponentTemplate appServiceComponentTemplate = appServiceComponentTemplates.Where(t => t.Id == instanceNum.Key).FirstOrDefault();
                if (appServiceComponentTemplate != null)
                {
                    componentInstances.Add(String.Format(instanceFormat, instanceNum.Value, appServiceComponentTemplate.Name));
                }
            }

            string separator = " ";
            if (componentInstances.Count > 1)
            {
                componentInstances[componentInstances.Count - 1] = componentInstances[componentInstances.Count - 1].Insert(0, "and ");
                if (componentInstances.Count > 2)
                {
                    separator = ", ";
                }
            }

            logMessage = String.Format(logFormat, appServiceMasterMachine.Name, appServiceMasterMachine.TemplateName, String.Join(separator, componentInstances));
            DataAccessLayer.CreateUserLogWithRetry(
                appServiceMasterMachine.Owner,
                String.Format("Machine {0}", logMessage),
                appServiceMasterMachine.Group.GroupID);
        }

        /// <summary>
        /// Applies the same layering as phase one for a multi-machine blueprint: build profiles,
        /// hidden properties without the build-profile-order key, visible properties, then the
        /// master's runtime values. Component hardware follows, and component runtime values
        /// override last. There are no group or blueprint hardware defaults. A null blueprint
        /// throws, and either runtime list may be null.
        /// </summary>
        private PropertyList ReconcileAppServiceProperties(VirtualMachineTemplateEx appServiceTemplate, List<NameValue> appServiceRuntimeProperties, List<NameValue> componentRuntimeProperties)
        {
            PropertyList allRuntimeProperties = new PropertyList();

            if (appServiceTemplate == null)
            {
                throw new System.Exception("Multi-Machine Service blueprint not found");
            }

            // Merge in order of precedence, since later merges only add properties if not already set.
            if (appServiceTemplate.ReconciledBuildProfileProperties != null)
            {
                allRuntimeProperties.MergeProperties(appServiceTemplate.ReconciledBuildProfileProperties);
            }
            if (appServiceTemplate.HiddenProperties != null)
            {
                allRuntimeProperties.MergeProperties(appServiceTemplate.HiddenProperties);
                if (allRuntimeProperties.Contains(VirtualMachineTemplateEx.HiddenProperty_BuildProfileOrder))
                {
                    allRuntimeProperties.Remove(VirtualMachineTemplateEx.HiddenProperty_BuildProfileOrder);
                }
            }
            if (appServiceTemplate.Properties != null)
            {
                allRuntimeProperties.MergeProperties(appServiceTemplate.Properties);
            }

            if (appServiceRuntimeProperties != null)
            {
                allRuntimeProperties.MergeProperties(appServiceRuntimeProperties);
            }

            if (componentRuntimeProperties != null)
            {
                allRuntimeProperties.MergeProperties(GetHardwareVirtualMachineProperties(componentRuntimeProperties));
                allRuntimeProperties = OverrideVirtualMachineWithRuntimeProperties(allRuntimeProperties, componentRuntimeProperties);
            }

            return allRuntimeProperties;
        }

        private List<NameValue> RemoveAppServiceComponentProperties(List<NameValue> properties)
        {
            // Keeps everything except names that start with the case-sensitive "ASCT-" component
            // prefix.
            return properties.Where(prop => !prop.Name.StartsWith("ASCT-")).ToList();
        }

        /// <summary>
        /// Selects the entries for one component template by its generated name prefix. The ForEach
        /// then renames the selected entries, removing the prefix, so the component sees plain
        /// property names.
        /// </summary>
        private List<NameValue> GetAppServiceComponentProperties(List<NameValue> properties, Int32 AppServiceComponentTemplateId)
        {
            var propertyNamePrefix = AppServiceHelpers.GeneratePropertyNameForComponent(AppServiceComponentTemplateId, string.Empty);
            List<NameValue> componentProperties = properties.Where(prop => prop.Name.StartsWith(propertyNamePrefix)).ToList();

            componentProperties.ForEach(prop => prop.Name = prop.Name.Remove(0, propertyNamePrefix.Length));
            return componentProperties;
        }

        /// <summary>
        /// Reads "__MultiMachine.Provision.NumberOfInstances" from the master's bag as a map from
        /// component template ID to instance count, and requests that many component machines
        /// through RequestVirtualMachine with isComponent true and the master's Expires. A missing
        /// property or a null map requests nothing and writes no summary log. Component templates
        /// absent from the map are skipped, so their MinimumInstances is not checked.
        /// </summary>
        private void ProvisionAppService(VirtualMachineEx masterMachine, Group group, VirtualMachineTemplateEx appServiceVirtualMachineTemplate, List<NameValue> allRuntimeProperties, List<NameValue> masterMachineRuntimeProperties)
        {
            var appServiceTemplate = DataAccessLayer.LoadAppServiceTemplateWithRetry(masterMachine.TemplateID);
            var appServiceComponentTemplates = DataAccessLayer.LoadAppServiceComponentTemplatesWithRetry(appServiceTemplate.Id);  //should return with vm templates;
            List<VirtualMachineResponse> requestedComponents = new List<VirtualMachineResponse>();
            try
            {
                NameValue instanceNumbers = masterMachine.Properties.Where(prop => prop.Name == "__MultiMachine.Provision.NumberOfInstances").FirstOrDefault();
                if (instanceNumbers != null)
                {
                    Dictionary<Int32, Int32> instanceCountDictionary = SerializeUtils.DeserializeEntity<Dictionary<Int32, Int32>>(instanceNumbers.Value);
                    if (instanceCountDictionary != null)
                    {
                        Int32 instanceCount = 0;
                        bool requestFailed = false;
                        foreach (AppServiceComponentTemplate appServiceComponentTemplate in appServiceComponentTemplates)
                        {
                            if (instanceCountDictionary.ContainsKey(appServiceComponentTemplate.Id))
                            {
                                // Per-component errors are logged and recorded without stopping
                                // the loop, so every failing component is reported before the
                                // single ApplicationException is thrown.
                                try
                                {
                                    instanceCount = instanceCountDictionary[appServiceComponentTemplate.Id];
                                    // A MaximumInstances of 0 means no upper bound. Example: Min 1
                                    // and Max 3 with 4 requested throws here; with Max 0, 4 is
                                    // accepted.
                                    if (instanceCount < appServiceComponentTemplate.MinimumInstances || (appServiceComponentTemplate.MaximumInstances != 0 && instanceCount > appServiceComponentTemplate.MaximumInstances))
                                    {
                                        throw new System.ArgumentException(String.Format("Invalid number of {0} requested: The range is {1} - {2}, {3} requested.",
                                            appServiceComponentTemplate.Name,
                                            appServiceComponentTemplate.MinimumInstances,
                                            appServiceComponentTemplate.MaximumInstances,
                                            instanceCount));
                                    }
                                    List<NameValue> componentRuntimeProperties = GetAppServiceComponentProperties(allRuntimeProperties, appServiceComponentTemplate.Id);
                                    for (int i = 0; i < instanceCount; i++)
                                    {
                                        // The property list is rebuilt for every instance, so each
                                        // recursive request starts from a new list.
                                        PropertyList ApplicationServiceProperties = ReconcileAppServiceProperties(appServiceVirtualMachineTemplate, masterMachineRuntimeProperties, componentRuntimeProperties);
                                        VirtualMachineResponse request = RequestVirtualMachine(appServiceComponentTemplate.VirtualMachineTemplateId, Guid.NewGuid(), group, masterMachine.Owner, ApplicationServiceProperties, true, masterMachine.Expires);
                                        requestedComponents.Add(request);
                                        // Each component is linked to the master through an
                                        // AppServiceComponent row as soon as its request succeeds.
                                        DataAccessLayer.InsertAppServiceComponentWithRetry(new AppServiceComponent()
                                        {
                                            AppServiceComponentTemplateId = appServiceComponentTemplate.Id,
                                            AppServiceId = masterMachine.VirtualMachineID,
                                            VirtualMachineId = request.VirtualMachineID
                                        });
                                    }
                                }
                                catch (Exception e)
                                {
                                    requestFailed = true;
                                    string logMessage = string.Format("Multi-Machine Service {0} request failed. Component \"{1}\": {2}", masterMachine.Name, appServiceComponentTemplate.Name, e.Message);
                                    Logs.WriteException(logMessage, e);
                                    DataAccessLayer.CreateUserLogWithRetry
                                        (masterMachine.Owner,
                                        logMessage,
                                        masterMachine.Group.GroupID,
                                        UserLogType.Error);
                                }
                            }
                        }
                        if (requestFailed)
                        {
                            throw new ApplicationException(string.Format("Multi-Machine Service {0} request using blueprint \"{1}\" failed.", masterMachine.Name, appServiceVirtualMachineTemplate.Name));
                        }
                        LogApplicationServiceRequest(masterMachine, appServiceComponentTemplates, instanceCountDictionary);

                        //Create some Workflows already...
                        foreach (VirtualMachineResponse requestedComponent in requestedComponents)
                        {
                            VirtualMachineEx vm = DataAccessLayer.LoadVirtualMachineWithRetry(requestedComponent.VirtualMachineID);
                            vm.IsComponent = true;
                            DataAccessLayer.UpdateVirtualMachine(vm);

                            var componentMachineWorkflowInstance = CreateMasterWorkflowInstance(vm);
                            StartAndRunMasterWorkflowInstance(vm.VirtualMachineID, componentMachineWorkflowInstance);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Every component requested so far is reloaded and cleaned up, and errors are
                // logged per component. The rethrow then lets RequestVirtualMachine remove the
                // master record too.
                foreach (VirtualMachineResponse estatePart in requestedComponents)
                {
                    try
                    {
                        VirtualMachineEx requestedVM = DataAccessLayer.LoadVirtualMachineWithRetry(estatePart.VirtualMachineID);
                        CleanUpFailedVM(requestedVM);
                    }
                    catch (Exception e2)
                    {
                        string logMessage = string.Format("Multi-Machine Service {0}: error deleting machine {1} ({2}) ", masterMachine.Name, estatePart.Name, estatePart.VirtualMachineID);
                        Logs.WriteException(logMessage, e2);
                    }

                }
                throw;
            }
        }

        /// <summary>
        /// Overrides virtual machine names value pairs with the runtime properties.
        /// </summary>
        /// <remarks>The current implementation does not properly override array properties, such as VirtualMachine.Network%d%* and
        /// VirtualMachine.Disk%d%*.  This means the VM can end up with an incorrect property set, for example both VirtualMachine.Network0.NetworkName
        /// and VirtualMachine.Network1.NetworkName, when the runtime properties specify a different set.</remarks>
        private PropertyList OverrideVirtualMachineWithRuntimeProperties(PropertyList propertyList, List<NameValue> properties)
        {
            PropertyList newPropertyList = new PropertyList();

            // A base entry is dropped when its name equals, ignoring case, the canonical form of
            // any runtime name. A runtime "cpus" therefore removes the base
            // VirtualMachine.CPU.Count entry.
            foreach (NameValue nv in propertyList)
            {
                if (!properties.Exists(_nv => String.Compare(nv.Name, GetCanonicalRuntimePropertyName(_nv.Name), true) == 0))
                {
                    newPropertyList.Add(nv);
                }
            }

            // Instead of using the standard letters to phrase conversions, seeing if the properties was passed as args directly
            foreach (NameValue nv in properties)
            {
                // A runtime entry with a null value is not added, but it has already removed the
                // matching base entry above, so a null runtime value deletes the key.
                if (nv.Value != null)
                {
                    // Aliases are rewritten to canonical keys. For example, "MemoryMB"="2048"
                    // becomes VirtualMachine.Memory.Size=2048. Other names pass through with their
                    // original casing.
                    switch (nv.Name.ToLower())
                    {
                        case "memory":
                        case "memorymb":
                        case "virtualmachine.memory.size":
                            newPropertyList.Add(new NameValue { Name = "VirtualMachine.Memory.Size", Value = nv.Value });
                            break;

                        case "cpus":
                        case "cpucount":
                        case "cpu":
                        case "virtualmachine.cpu.count":
                            newPropertyList.Add(new NameValue { Name = "VirtualMachine.CPU.Count", Value = nv.Value });
                            break;

                        case "disksize":
                        case "disksizegb":
                        case "virtualmachine.disk0.size":
                            newPropertyList.Add(new NameValue { Name = "VirtualMachine.Disk0.Size", Value = nv.Value });
                            break;

                        default:
                            newPropertyList.Add(nv);
                            break;
                    }
                }
            }
            return newPropertyList;
        }

        /// <summary>
        /// Must stay in step with the alias switch in OverrideVirtualMachineWithRuntimeProperties:
        /// a mismatch would remove a base entry under one name and add the runtime value under
        /// another.
        /// </summary>
        private static string GetCanonicalRuntimePropertyName(string name)
        {
            switch (name.ToLower())
            {
                case "memory":
                case "memorymb":
                case "virtualmachine.memory.size":
                    return "VirtualMachine.Memory.Size";
                case "cpus":
                case "cpucount":
                case "cpu":
                case "virtualmachine.cpu.count":
                    return "VirtualMachine.CPU.Count";
                case "disksize":
                case "disksizegb":
                case "virtualmachine.disk0.size":
                    return "VirtualMachine.Disk0.Size";
                default:
                    return name;
            }
        }

        /// <summary>
        /// A runtime "hostname" entry (name compared in lowercase) is validated once and rejected
        /// if any verification plugin returns a non-zero code. Without one, the host-name plugin
        /// generates a name, and rejected names are regenerated with 100 ms pauses. A null plugin
        /// response counts as acceptance. Any name that never validates ends in an
        /// ApplicationException.
        /// </summary>
        private string GenerateAndValidateMachineName(VirtualMachineEx virtualMachine, VirtualMachineTemplateEx template, List<NameValue> runtimeProperties)
        {
            
            bool machineNamePresentAsProperty = false;
            bool nameValidated = false;
            string machineName = null;

            VirtualMachinePlugin virtualMachineRegistrarPlugin = new VirtualMachinePlugin();
            PluginVirtualMachine pluginVirtualMachine = new PluginVirtualMachine();
            pluginVirtualMachine.VirtualMachineID = virtualMachine.VirtualMachineID;

            foreach (NameValue nv in runtimeProperties)
            {
                if ((nv.Name.ToLower()) == _hostnameKey)
                {
                    machineNamePresentAsProperty = true;
                    machineName = nv.Value;
                    break;
                }
            }
            if (!machineNamePresentAsProperty)
            {
                machineName = (string)PluginControl.GenericPluginInvocationPackage.InvokeMethodInPlugin<IVMPSHostNameGeneration>(
                                 methodName: "GenerateVirtualMachineName",
                                 args: new object[] { template, runtimeProperties });
                pluginVirtualMachine.VirtualMachineName = machineName;

                // Only the first generated name is checked for a leading "error", ignoring case,
                // which the generator uses to report failure.
                if (machineName.ToLower().StartsWith("error"))
                {
                    throw new ApplicationException("Failed to generate a new machine name");
                }
                for (int index = 0; index < 50; index++)
                {
                    PluginResponse response = PluginControl.GenericPluginInvocationPackage.InvokeMethodInRangeOfPlugins<IVMPSVirtualMachineVerification>(
                                                "ValidateVirtualMachineName",
                                                pluginVirtualMachine);
                    if (response != null && response.Code != 0)
                    {
                        // The owner is told about the name clash once, on the first rejection, not
                        // on each retry.
                        if (index == 0)
                        {
                            DataAccessLayer.CreateUserLogWithRetry(virtualMachine.Properties["VirtualMachine.Admin.Owner"],
                                "Existing machine with same name found. Generating new name for requested machine or checking if name is now available.",
                                virtualMachine.GroupID);
                        }
                        machineName = (string)PluginControl.GenericPluginInvocationPackage.InvokeMethodInPlugin<IVMPSHostNameGeneration>(
                                       methodName: "GenerateVirtualMachineName",
                                       args: new object[] { template, runtimeProperties });
                        pluginVirtualMachine.VirtualMachineName = machineName;
                    }
                    else
                    {
                        nameValidated = true;
                        break;
                    }
                    index++;
                    Thread.Sleep(100);
                }
            }
            else
            {
                pluginVirtualMachine.VirtualMachineName = machineName;
                PluginResponse response = PluginControl.GenericPluginInvocationPackage.InvokeMethodInRangeOfPlugins<IVMPSVirtualMachineVerification>(
                                                "ValidateVirtualMachineName",
                                                pluginVirtualMachine);
                if (response != null && response.Code != 0)
                {
                    throw new ApplicationException(String.Format("Machine name {0} already exists ", machineName));
                }
                else
                {
                    nameValidated = true;
                }
            }

            if (!nameValidated)
            {
                throw new ApplicationException(String.Format("Machine name {0} could not be validated for use on a new machine." +
                                                                "  Either the machine name is already in use or the name is invalid.", machineName));
            }

            return machineName;
        }

        public string GetAndValidateStaticMachineName(string currentMachineName, PropertyList properties)
        {
            // Returns the "hostname" property, or whatever the indexer gives for a missing key.
            // Validation runs only when that name is non-empty and differs, ignoring case, from
            // the current name, so keeping the current name never collides with the machine
            // itself. currentMachineName must not be null when a hostname is present.
            string machineName = properties[_hostnameKey];
            if (!String.IsNullOrEmpty(machineName) && !currentMachineName.Equals(machineName, StringComparison.InvariantCultureIgnoreCase))
            {
                PluginVirtualMachine pluginVirtualMachine = new PluginVirtualMachine();
                pluginVirtualMachine.VirtualMachineName = machineName;
                PluginResponse response = PluginControl.GenericPluginInvocationPackage.InvokeMethodInRangeOfPlugins<IVMPSVirtualMachineVerification>(
                                            "ValidateVirtualMachineName",
                                            pluginVirtualMachine);
                if (response != null && response.Code != 0)
                {
                    throw new ApplicationException(String.Format("Name {0} already exists.", machineName));
                }
            }
            return machineName;
        }

        /// <summary>Register an already-existing virtual machine in the VMPS database and workflow.</summary>
        public VirtualMachineResponse RegisterVirtualMachine(String user, String approver, string virtualMachineName, bool isVMPoweredOn, Guid VirtualMachineTemplateID, Guid HostID, Guid HostReservationID)
        {
            // A new ID is generated, so the registered machine never reuses the ID of a record
            // with the same name that is deleted below.
            var virtualMachine = new VirtualMachineEx();
            virtualMachine.VirtualMachineID = Guid.NewGuid();

            var virtualMachineTemplate = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(VirtualMachineTemplateID);
            if (virtualMachineTemplate == null)
            {
                throw new System.Exception("Machine blueprint not found");
            }
            if (!virtualMachineTemplate.Enabled)
            {
                throw new System.Exception("Machine blueprint is disabled");
            }
            var workflowInfo = DataAccessLayer.LoadWorkflowWithRetry(virtualMachineTemplate.WorkflowInfo.WorkflowID);
            if (!isValidWorkflow(workflowInfo.AssemblyFQN))
            {
                throw new System.Exception(String.Format("Invalid workflow in blueprint '{0}'", virtualMachineTemplate.Name));
            }

            // Template must be assigned before ReconcileProperties, which reloads the blueprint
            // through TemplateID. Expires is null, and IsRunning mirrors the reported power state.
            HostReservationEx reservation = DataAccessLayer.LoadHostReservationWithRetry(HostReservationID);
            virtualMachine.BlueprintType = virtualMachineTemplate.BlueprintType;
            virtualMachine.ReservationEx = reservation;
            virtualMachine.Expires = null;
            virtualMachine.Template = virtualMachineTemplate;
            virtualMachine.ExpireDays = virtualMachineTemplate.ExpireDays;
            virtualMachine.Owner = user;
            virtualMachine.Approver = approver;
            virtualMachine.Name = virtualMachineName;
            virtualMachine.State.Name = "Requested";
            virtualMachine.IsRunning = isVMPoweredOn;
            virtualMachine.HostReservationID = HostReservationID;
            virtualMachine.InitiatorType = InititatorType.Register.ToString();

            PropertyList hostReservationProperties = ReconcileProperties(virtualMachine, reservation.Properties);
            if (hostReservationProperties != null)
            {
                virtualMachine.Properties.MergeProperties(hostReservationProperties);
            }

            // The storage name and the Network0 name come from the reservation's own storage path
            // and network name, overriding whatever reconciliation produced.
            NameValue nvStorage = new NameValue();
            nvStorage.Name = "VirtualMachine.Storage.Name";
            nvStorage.Value = reservation.StoragePath;
            virtualMachine.Properties[nvStorage] = nvStorage;

            NameValue nvNetwork = new NameValue();
            nvNetwork.Name = "VirtualMachine.Network0.Name";
            nvNetwork.Value = reservation.NetworkName;
            virtualMachine.Properties[nvNetwork] = nvNetwork;

            // Every existing record whose name matches, ignoring case, is deleted, and deletion
            // errors are swallowed. The newly registered machine therefore replaces any earlier
            // record under that name.
            var vms = DataAccessLayer.EnumerateVirtualMachinesWithRetry(null, null);
            foreach (var vm in vms)
            {
                if (virtualMachineName.ToLower().Equals(vm.Name.ToLower()))
                {
                    try
                    {
                        DeleteVirtualMachineWithRetry(vm);
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                DataAccessLayer.CreateVirtualMachineWithRetry(virtualMachine);
            }
            catch (Exception ex)
            {
                Logs.WriteException(ex);
                throw;
            }

            // Create the master machine workflow instance to handle the request.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>();
            parameters.Add("VirtualMachine", virtualMachine);
            // Same creation as CreateMasterWorkflowInstance, followed by an immediate start and a
            // queued scheduler run.
            WorkflowInstance masterMachineWorkflowInstance = ServiceFactory.Runtime.CreateWorkflow
            (
                Type.GetType(_masterWorkflowType),
                parameters,
                virtualMachine.VirtualMachineID
            );
            masterMachineWorkflowInstance.Start();
            RunWorkflowSchedulerAsync(virtualMachine.VirtualMachineID);

            VirtualMachineResponse response = new VirtualMachineResponse();
            response.Name = virtualMachine.Name;
            response.VirtualMachineID = virtualMachine.VirtualMachineID;
            return response;
        }

        /// <summary>
        /// Attaches an existing machine record to a blueprint, reservation, storage reservation and
        /// owner. A legacy upgrade (a non-physical blueprint on a machine that already has a
        /// reservation) may sit on a different host and only saves and logs. Every other case
        /// resets the lease, state and initiator, then starts a new master workflow.
        /// </summary>
        public void RegisterExistingVirtualMachine(IdentityToken identityToken, Guid virtualMachineID, Guid hostReservationID, Guid hostStorageReservationID, Guid virtualMachineTemplateID, string owner)
        {
            var virtualMachine = DataAccessLayer.LoadVirtualMachineConfigWithRetry(virtualMachineID);
            if (virtualMachine == null)
            {
                throw new System.Exception(String.Format("Machine with ID '{0}' not found", virtualMachineID));
            }

            var template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(virtualMachineTemplateID);
            if (template == null)
            {
                throw new System.Exception(String.Format("Machine blueprint with ID '{0}' not found", virtualMachineTemplateID));
            }
            if (!template.Enabled)
            {
                throw new System.Exception(string.Format("Machine blueprint '{0}' is disabled", template.Name));
            }
            virtualMachine.Owner = owner;

            var workflowInfo = DataAccessLayer.LoadWorkflowWithRetry(template.WorkflowInfo.WorkflowID);
            if (!isValidWorkflow(workflowInfo.AssemblyFQN))
            {
                throw new System.Exception(String.Format("Invalid workflow ID '{0}' in Virtual Machine Blueprint '{1}'", template.WorkflowInfo.WorkflowID, template.Name));
            }

            var reservation = DataAccessLayer.LoadHostReservationWithRetry(hostReservationID);
            if (reservation == null)
            {
                throw new System.Exception(string.Format("Reservation with ID '{0}' not found", hostReservationID));
            }
            bool isLegacyUpgrade = false;
            if (template.MachineType != (byte)VirtualMachineMachineType.PhysicalVirtualMachine)
            {
                isLegacyUpgrade = (virtualMachine.Reservation != null); // Legacy upgrade appears in the RE as HostID not equal reservation HostID but still valid.
            }

            if (virtualMachine.HostID != reservation.HostID && !isLegacyUpgrade)
            {
                throw new System.Exception(String.Format("Reservation '{0}' compute resource '{1}' can't be different from machine compute resource '{2}'", reservation.Name, reservation.HostName, virtualMachine.HostName));
            }

            // For virtual machines and NowVmTemplate machines, the storage reservation must belong
            // to the chosen reservation and carry a Storage. Every path through the not-found
            // branch throws; the direct load only decides which message explains the mismatch.
            String primaryStoragePath = String.Empty;
            if (template.MachineType == (byte)VirtualMachineMachineType.VirtualMachine || template.MachineType == (byte)VirtualMachineMachineType.NowVmTemplate)
            {
                StorageReservation storageReservation = reservation.StoragePaths.Find(reservationInner => reservationInner.ID == hostStorageReservationID);
                if (storageReservation == null || storageReservation.Storage == null)
                {
                    storageReservation = DataAccessLayer.LoadStorageReservationWithRetry(hostStorageReservationID);
                    if (storageReservation == null)
                    {
                        throw new System.Exception(String.Format("Invalid Storage Reservation ID {0}", hostStorageReservationID));
                    }

                    primaryStoragePath = storageReservation.Storage.StoragePath;

                    HostReservationEx storageReservationRepository = DataAccessLayer.LoadHostReservationWithRetry(storageReservation.HostReservationID);
                    if (storageReservationRepository == null)
                    {
                        throw new System.Exception(String.Format("Invalid storage reservation {0} with storage path {1} does not belong to any reservation",
                            hostStorageReservationID, primaryStoragePath));
                    }
                    else
                    {
                        throw new System.Exception(String.Format("Storage reservation {0} with storage path '{1}' belongs to a different reservation '{2}'",
                            hostStorageReservationID, primaryStoragePath, storageReservationRepository.HostReservationName));
                    }
                }
                else
                {
                    primaryStoragePath = storageReservation.Storage.StoragePath;
                }
            }
            else if (template.MachineType == (byte)VirtualMachineMachineType.PhysicalVirtualMachine)
            {
                // Physical machines copy their stored hardware properties, and the machine's
                // endpoint interface type must equal the blueprint's.
                var physicalMachineProperties = DataAccessLayer.LoadPhysicalMachinePropertiesWithRetry(virtualMachineID);
                foreach (PhysicalMachineProperty physicalMachineProperty in physicalMachineProperties)
                {
                    virtualMachine.Properties[physicalMachineProperty.Name] = physicalMachineProperty.Value;
                }

                // Validate Interface Type
                if (template.InterfaceTypeId != DataAccessLayer.GetEndpointInterfaceFromVirtualMachineIDWithRetry(virtualMachine.VirtualMachineID))
                {
                    throw new System.Exception(String.Format("Machine {0} of type {1} is different from the blueprint {2} interface type",
                        virtualMachine.Name,
                        virtualMachine.Properties["PhysicalMachine.Admin.InterfaceType"],
                        template.Name
                        ));
                }
            }

            virtualMachine.ReservationEx = reservation;
            virtualMachine.HostStorageReservationID = hostStorageReservationID;
            virtualMachine.StoragePath = primaryStoragePath;
            virtualMachine.Properties["Vrm.ProxyAgent.Uri"] = proxyAgentServiceUri;

            // The blueprint and its derived expiry and type are replaced only when the machine has
            // none or a different one.
            if (virtualMachine.Template == null || virtualMachine.TemplateID != template.VirtualMachineTemplateID)
            {
                virtualMachine.Template = template;
                virtualMachine.ExpireDays = template.ExpireDays;
                virtualMachine.BlueprintType = template.BlueprintType;
            }

            {
                // After reconciliation, NIC names and disk keys are rewritten from the machine's
                // actual inventory so that they override reconciled values. Disk keys use list
                // position, so the second disk fills the Disk1 keys whatever its DeviceID.
                PropertyList properties = ReconcileProperties(virtualMachine, reservation.Properties);
                virtualMachine.Properties.MergeProperties(properties);
                foreach (VirtualMachineNic virtualMachineNic in virtualMachine.NetworkCards)
                {
                    virtualMachine.Properties[PropertyBagKeys.FormNetworkInterfaceCardNameKey(virtualMachineNic.Order)] = virtualMachineNic.Network.NetworkName;
                }

                int index = 0;
                foreach (VirtualMachinePhysicalDisk disk in virtualMachine.Disks)
                {
                    virtualMachine.Properties[PropertyBagKeys.FormDiskSizeKey(index)] = disk.TotalCapacityInGB.ToString();
                    virtualMachine.Properties[PropertyBagKeys.FormDiskDeviceIDKey(index)] = disk.DeviceID;
                    virtualMachine.Properties[PropertyBagKeys.FormDiskNameKey(index)] = disk.DiskName;
                    virtualMachine.Properties[PropertyBagKeys.FormDiskExternalIDKey(index)] = disk.ExternalDiskID;
                    virtualMachine.Properties[PropertyBagKeys.FormDiskStorageKey(index)] = disk.Storage.StoragePath;
                    virtualMachine.Properties[PropertyBagKeys.FormDiskIsFixedKey(index)] = disk.IsFixed.ToString();
                    ++index;
                }

                string hostName = String.Empty;
                // For plain virtual machines, Admin.Hostname receives the compute resource's host
                // name, which the legacy log line below also reports.
                if (template.MachineType == (byte)VirtualMachineMachineType.VirtualMachine)
                {
                    hostName = virtualMachine.Host.HostName;
                    virtualMachine.Properties["VirtualMachine.Admin.Hostname"] = hostName;
                }

                virtualMachine.Properties["VirtualMachine.CPU.Count"] = virtualMachine.CPUs.ToString();
                virtualMachine.Properties["VirtualMachine.Memory.Size"] = virtualMachine.TotalMemoryInMB.ToString();
                // TotalDiskUsage is stored in MB: 40 GB becomes "40960".
                virtualMachine.Properties["VirtualMachine.Admin.TotalDiskUsage"] = (virtualMachine.TotalStorageInGB * 1024).ToString();

                if (!isLegacyUpgrade)
                {
                    // The lease restarts from the blueprint: LeaseDays 7 expires seven days from
                    // now, and 0 clears the expiry. An existing CreationTime is kept, and only a
                    // missing one is set to the current UTC time.
                    if (template.LeaseDays != 0)
                    {
                        virtualMachine.Expires = DateTime.Now.AddDays(template.LeaseDays);
                    }
                    else
                    {
                        virtualMachine.Expires = null;
                    }
                    virtualMachine.State.Name = "Requested";
                    if (!virtualMachine.CreationTime.HasValue)
                    {
                        virtualMachine.CreationTime = DateTime.UtcNow;
                    }
                    virtualMachine.InitiatorType = InititatorType.Register.ToString();
                    if (identityToken != null && identityToken.User != null)
                    {
                        virtualMachine.Properties[VirtualMachineEx.HiddenProperty_LegacyWorkflowUserProperty] = identityToken.User;
                    }
                }
                DataAccessLayer.SaveVirtualMachineWithRetry(virtualMachine, SaveProperties: true);

                // A legacy upgrade keeps its current workflow; only the saved record and a log
                // line change.
                if (isLegacyUpgrade)
                {
                    Logs.WriteInfo(string.Format("{0}: Successfully re-registered to group=[{1}], blueprint=[{2}], compute resource=[{3}], reservation=[{4}], storage=[{5}]",
                        virtualMachine.Name,
                        virtualMachine.Group.Name,
                        virtualMachine.Template.Name,
                        hostName,
                        virtualMachine.Reservation.Name,
                        primaryStoragePath));
                }
                else
                {
                    var parameters = new Dictionary<String, Object>();
                    parameters.Add("VirtualMachine", virtualMachine);
                    WorkflowInstance masterMachineWorkflowInstance = ServiceFactory.Runtime.CreateWorkflow
                    (
                        Type.GetType(_masterWorkflowType),
                        parameters,
                        virtualMachine.VirtualMachineID
                    );
                    masterMachineWorkflowInstance.Start();
                    RunWorkflowSchedulerAsync(virtualMachine.VirtualMachineID);
                }
            }
        }

        /// <summary>
        /// Rebuilds a machine's properties for provisioning again and returns the same object it
        /// was given. Nothing here persists the changes, so the caller must save them.
        /// </summary>
        public VirtualMachineEx ReprovisionVirtualMachine(VirtualMachineEx virtualMachine)
        {
            // Reload the latest state of the properties from Blueprints, Groups and Reservations.
            ReloadProperties(virtualMachine);

            //Re-attach the Storage.Name and Network Names so if a new Cloned VM gets recreated on the previously Missing VM,
            //It has the correct storage and network names.
            HostReservationEx reservation = DataAccessLayer.LoadHostReservationWithRetry(virtualMachine.HostReservationID);
            // The storage name comes from the machine's current storage reservation, and NIC names
            // from the persisted network list by each card's Order.
            StorageReservation storageReservation = reservation.StoragePaths.Find(delegate(StorageReservation storageReservationInner)
            {
                return storageReservationInner.ID == virtualMachine.HostStorageReservationID;
            });
            virtualMachine.Properties["VirtualMachine.Storage.Name"] = storageReservation.Storage.StoragePath;
            List<VirtualMachineNic> networkCards = DataAccessLayer.GetVirtualMachineNetworksWithRetry(virtualMachine.VirtualMachineID);
            foreach (VirtualMachineNic network in networkCards)
            {
                virtualMachine.Properties[PropertyBagKeys.FormNetworkInterfaceCardNameKey(network.Order)] = network.Network.NetworkName;
            }

            virtualMachine.BlueprintType = virtualMachine.Template.BlueprintType;
            virtualMachine.TemplateName = virtualMachine.Template.Name;

            // The failure marker, agent ID and UUID are removed so that values from the previous
            // instance do not carry over to the rebuilt machine.
            virtualMachine.Properties.Remove(VirtualMachineEx.HiddenProperty_Failure);
            virtualMachine.Properties.Remove("VirtualMachine.Admin.AgentID");
            virtualMachine.Properties.Remove("VirtualMachine.Admin.UUID");

            virtualMachine.IsMissing = false;

            return virtualMachine;
        }

        /// <summary>
        /// The blueprint is reloaded by TemplateID, and a missing blueprint throws before anything
        /// changes. Clone-specific hidden keys are removed, then the blueprint's hidden properties
        /// are merged into the visible Properties bag, and existing MAC addresses are flagged as
        /// static.
        /// </summary>
        private void ReloadProperties(VirtualMachineEx virtualMachine)
        {
            // Get latest hidden properties
            VirtualMachineTemplateEx template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(virtualMachine.TemplateID);
            if (template == null)
            {
                throw new System.Exception("Machine blueprint not found");
            }

            // Remove questionable clone properties - they will be acquired when user does next Clone explicitly.
            virtualMachine.HiddenProperties.Remove("__Clone_Type");
            virtualMachine.HiddenProperties.Remove("__Clone_SnapshotId");
            virtualMachine.HiddenProperties.Remove("__Clone_SnapshotText");
            virtualMachine.HiddenProperties.Remove("__Clone_DeleteSnapshotWithBlueprint");

            virtualMachine.Properties.MergeProperties(template.HiddenProperties);

            // Preserve the Mac address as a Non-Hidden property
            PreserveMacAddress(virtualMachine.Properties);
        }

        /// <summary>
        /// Layers, in order: build-profile properties, hidden properties without the
        /// build-profile-order key, visible blueprint properties, group properties, blueprint
        /// hardware defaults, runtime hardware, and finally the runtime override. Example: a
        /// blueprint memory of 2048 and a runtime "memory" of "4096" end as
        /// VirtualMachine.Memory.Size=4096, because the override removes the blueprint entry and
        /// adds the runtime one.
        /// </summary>
        private PropertyList ReconcilePropertiesPhaseOne(VirtualMachineTemplateEx template, List<NameValue> groupProperties, List<NameValue> runtimeProperties)
        {
            PropertyList phaseOneReconciled = new PropertyList();

            if (template == null)
            {
                throw new System.Exception("Machine blueprint not found");
            }

            // Merge in order of precedence, since later merges only add properties if not already set.
            if (template.ReconciledBuildProfileProperties != null)
            {
                phaseOneReconciled.MergeProperties(template.ReconciledBuildProfileProperties);
            }
            if (template.HiddenProperties != null)
            {
                phaseOneReconciled.MergeProperties(template.HiddenProperties);
                if (phaseOneReconciled.Contains(VirtualMachineTemplateEx.HiddenProperty_BuildProfileOrder))
                {
                    phaseOneReconciled.Remove(VirtualMachineTemplateEx.HiddenProperty_BuildProfileOrder);
                }
            }
            if (template.Properties != null)
            {
                phaseOneReconciled.MergeProperties(template.Properties);
            }

            if (groupProperties != null)
            {
                phaseOneReconciled.MergeProperties(groupProperties);
            }

            phaseOneReconciled.MergeProperties(GetBasicVirtualMachinePropertiesFromTemplate(template));

            if (runtimeProperties != null)
            {
                phaseOneReconciled.MergeProperties(GetHardwareVirtualMachineProperties(runtimeProperties));
                phaseOneReconciled = OverrideVirtualMachineWithRuntimeProperties(phaseOneReconciled, runtimeProperties);
            }

            return phaseOneReconciled;
        }

        /// <summary>
        /// Layers host properties, reservation properties and management-endpoint properties (when
        /// the host has an endpoint), then applies the runtime override. Last, it merges the
        /// machine's own stored rows flagged IsRuntime. HostID and Host must already be set on the
        /// machine.
        /// </summary>
        private PropertyList ReconcilePropertiesPhaseTwo(VirtualMachineEx virtualMachine, List<NameValue> hostReservationProperties, List<NameValue> runtimeProperties)
        {
            PropertyList phaseTwoReconciled = new PropertyList();
            phaseTwoReconciled.MergeProperties(DataAccessLayer.LoadPropertiesWithRetry(virtualMachine.HostID));

            if (hostReservationProperties != null)
            {
                phaseTwoReconciled.MergeProperties(hostReservationProperties);
            }

            if (virtualMachine.Host != null && virtualMachine.Host.ManagementEndpointID != Guid.Empty)
            {
                phaseTwoReconciled.MergeProperties(DataAccessLayer.LoadPropertiesWithRetry(virtualMachine.Host.ManagementEndpointID));
            }

            if (runtimeProperties != null)
            {
                phaseTwoReconciled = OverrideVirtualMachineWithRuntimeProperties(phaseTwoReconciled, runtimeProperties);

            }

            var machinePropertiesData = DataAccessLayer.LoadPropertiesWithRetry(virtualMachine.VirtualMachineID);
            var machineProperties = machinePropertiesData.Where(p => p.IsRuntime).ToList();
            phaseTwoReconciled.MergeProperties(machineProperties);

            return phaseTwoReconciled;
        }

        /// <summary>
        /// Runs both phases using a copy of the machine's current bag as the runtime list, and
        /// group properties loaded by GroupID. Phase-one results are merged first. TemplateID must
        /// point to an existing blueprint, or this throws.
        /// </summary>
        private PropertyList ReconcileProperties(VirtualMachineEx virtualMachine, List<NameValue> hostReservationProperties)
        {
            PropertyList reconciled = new PropertyList();

            // Load the Template properties.
            VirtualMachineTemplateEx template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(virtualMachine.TemplateID);
            if (template == null)
            {
                throw new System.Exception("Machine blueprint not found");
            }

            // Load the VM owner's group properties.
            List<NameValue> groupProperties = DataAccessLayer.LoadPropertiesWithRetry(virtualMachine.GroupID);
            List<NameValue> runtimeProperties = virtualMachine.Properties.Select(p => p).ToList();

            // Merge Template, Group, Relationship, and Runtime properties.
            reconciled.MergeProperties(ReconcilePropertiesPhaseOne(template, groupProperties, runtimeProperties));
            reconciled.MergeProperties(ReconcilePropertiesPhaseTwo(virtualMachine, hostReservationProperties, runtimeProperties));
            return reconciled;
        }

        /// <summary>
        /// For each key that starts with the network key prefix and ends with "MacAddress",
        /// ignoring case, a sibling key with "MacAddressType" set to "static" is added if absent.
        /// For example, VirtualMachine.Network0.MacAddress gains
        /// VirtualMachine.Network0.MacAddressType=static. Additions are collected in a separate
        /// list and merged after the loop, because the bag is being enumerated.
        /// </summary>
        private void PreserveMacAddress(PropertyList properties)
        {
            string prefix = PropertyBagKeys.FormKey("VirtualMachine", "Network");
            PropertyList addProperties = new PropertyList();

            foreach (NameValue nv in properties)
            {
                if (nv.Name.ToLower().StartsWith(prefix.ToLower()) && nv.Name.ToLower().EndsWith("MacAddress".ToLower()))
                {
                    Regex regex = new Regex("MacAddress", RegexOptions.IgnoreCase);
                    string macAddressTypeName = regex.Replace(nv.Name, "MacAddressType");

                    if (!properties.Contains(macAddressTypeName))
                    {
                        addProperties[macAddressTypeName] = "static";
                    }
                }
            }
            properties.MergeProperties(addProperties);
        }

        /// <summary>
        /// Updates the in-memory config when the machine's primary storage has moved to another
        /// storage reservation in the same reservation. Nothing is saved here. A null config or a
        /// missing reservation ID returns at once, and a move to a compute resource outside the
        /// reservation is only logged.
        /// </summary>
        public void ReconcileVirtualMachineReservations(VirtualMachineConfig virtualMachine)
        {
            if ((virtualMachine == null) ||
                (virtualMachine.HostReservationID == Guid.Empty) ||
                (virtualMachine.HostStorageReservationID == Guid.Empty))
            {
                return;
            }

            if (virtualMachine.Host.HostID != virtualMachine.Reservation.HostID && virtualMachine.Host.ClusterHostID != virtualMachine.Reservation.HostID)
            {
                Logs.WriteError(string.Format("{0}: Moved to compute resource [{1}] outside of current reservation [{2}]: automatic change reservation is not supported - update reservation manually",
                    virtualMachine.Name, virtualMachine.Host.HostName, virtualMachine.Reservation.Name));
            }

            // The primary path is the machine's StoragePath, or failing that the first disk's
            // storage path. Without either the method returns, because there is nothing to
            // compare.
            String primaryStoragePath = virtualMachine.StoragePath;
            if (String.IsNullOrEmpty(primaryStoragePath))
            {
                if ((virtualMachine.Disks == null) || (virtualMachine.Disks.Count == 0))
                {
                    return;
                }

                VirtualMachinePhysicalDisk disk = virtualMachine.Disks[0];
                if (disk.Storage == null)
                {
                    Logs.WriteInfo(string.Format("{0}: Unable to determine if storage has been changed: Storage is not set for first disk [{1}].", virtualMachine.Name, disk.DiskName));
                    return;
                }

                primaryStoragePath = disk.Storage.StoragePath;
            }

            StorageReservation reservedPath = DataAccessLayer.LoadStorageReservationWithRetry(virtualMachine.HostStorageReservationID);
            if (reservedPath.Storage.StoragePath == primaryStoragePath)
            {
                return;
            }

            List<StorageReservation> storageReservations =
                DataAccessLayer.EnumerateStorageReservationsWithRetry(virtualMachine.HostReservationID);
            // Only a non-deleted storage in the current reservation with exactly the same path can
            // take over. Example: reserved "ds1", machine now on "ds2", and "ds2" reserved here:
            // the ID switches to ds2's reservation. If "ds2" is not reserved, only an error is
            // logged.
            StorageReservation newReservedPath = storageReservations.Find(sr => {
                return sr.Storage.StoragePath == primaryStoragePath && !sr.Storage.IsDeleted;
            });
            if (newReservedPath == null)
            {
                Logs.WriteError(string.Format("{0}: Can not handle primary storage change: Storage reservation for [{1}] does not exist, or not selected in current reservation [{2}]",
                    virtualMachine.Name, primaryStoragePath, virtualMachine.Reservation.Name));
                return;
            }

            Logs.WriteInfo(string.Format("{0}: Primary storage changed, updating storage reservation from [{1}] to [{2}]",
                virtualMachine.Name, reservedPath.Storage.StoragePath, newReservedPath.Storage.StoragePath));
            virtualMachine.HostStorageReservationID = newReservedPath.ID;
            if (String.IsNullOrEmpty(virtualMachine.StoragePath))
            {
                virtualMachine.StoragePath = newReservedPath.Storage.StoragePath;
            }
        }

        /// <summary>Method to fire single event to virtual machine downgraders, updens and upgraders.</summary>
        /// <param name="virtualMachineID">Virtual machine ID.</param>
        /// <param name="eventName">Name of event.</param>
        /// <param name="data">Data.</param>
        public void FireVirtualMachineEvent(Guid virtualMachineID, string eventName, object data)
        {
            FireVirtualMachineEvent(virtualMachineID, eventName, data, true);
        }

        /// <summary>
        /// Finds the machine's workflow by ID; if the runtime cannot load it, UpgradeInstance
        /// builds a new one. The event is sent through ExternalWorkflowEventInfo and also enqueued
        /// on the queue named after the event. In synchronous mode without a manual scheduler, the
        /// caller blocks with no timeout until the enqueue's pending work completes. With a manual
        /// scheduler the workflow runs on this thread.
        /// </summary>
        public void FireVirtualMachineEvent(Guid virtualMachineID, string eventName, object data, bool synchronous)
        {
            WorkflowInstance workflow = null;

            try
            {
                workflow = this.Runtime.GetWorkflow(virtualMachineID);
            }
            catch
            {
                workflow = UpgradeInstance(virtualMachineID);
            }

            var eventInfo = new ExternalWorkflowEventInfo { PrimaryWorkflowId = virtualMachineID, EventName = eventName, Data = data };
            eventInfo.SendEvent();

            if (synchronous)
            {
                IPendingWork upgradeCompleteProcessor = null;
                ManualResetEvent manualResetEvent = null;
                // A null manual scheduler service means the runtime schedules the workflow itself,
                // so completion must be signalled through UpgradeCompleteProcessor and the reset
                // event.
                bool manualResetSynchronizedStateChange = (this.Runtime.GetService<ManualWorkflowSchedulerService>() == null);
                if (manualResetSynchronizedStateChange)
                {
                    manualResetEvent = new ManualResetEvent(false);
                    upgradeCompleteProcessor = new UpgradeCompleteProcessor();
                }

                workflow.EnqueueItem(eventName, data, upgradeCompleteProcessor, manualResetEvent);

                if (manualResetSynchronizedStateChange)
                {
                    Logs.WriteInfo(string.Format("Machine ID {0}, Event name {1}: Waiting for workflow event to complete ...", virtualMachineID, eventName));
                    manualResetEvent.WaitOne();
                    Logs.WriteInfo(string.Format("Machine ID {0}, Event name {1}: Workflow event completed", virtualMachineID, eventName));
                }

                RunWorkflowScheduler(virtualMachineID);
            }
            else
            {
                workflow.EnqueueItem(eventName, data, null, null);
                RunWorkflowSchedulerAsync(virtualMachineID);
            }
        }

        /// <summary>
        /// Enqueues an event raised by another workflow. It never waits, and it recovers an
        /// unloadable instance the same way FireVirtualMachineEvent does.
        /// </summary>
        public void FireVirtualMachineEventFromExternalWorkflow(Guid virtualMachineID, WorkflowExtensions.InterWorkflowEventInfo eventInfo)
        {
            WorkflowInstance workflow = null;

            try
            {
                workflow = this.Runtime.GetWorkflow(virtualMachineID);
            }
            catch
            {
                workflow = UpgradeInstance(virtualMachineID);
            }

            workflow.EnqueueItem(eventInfo.EventName, eventInfo.EventData, null, null);
            RunWorkflowSchedulerAsync(virtualMachineID);
        }

        /// <summary>
        /// Runs the workflow on the calling thread when a manual scheduler service is present, and
        /// otherwise does nothing, since the runtime schedules the workflow itself.
        /// </summary>
        private void RunWorkflowScheduler(Guid instanceID)
        {
            if (this.Runtime.GetService<ManualWorkflowSchedulerService>() != null)
            {
                this.Runtime.GetService<ManualWorkflowSchedulerService>().RunWorkflow(instanceID);
            }
        }

        /// <summary>
        /// Exceptions thrown on the thread-pool thread are only logged, so callers never see
        /// workflow failures from this run.
        /// </summary>
        public void RunWorkflowSchedulerAsync(Guid instanceID)
        {
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    if (this.Runtime.GetService<ManualWorkflowSchedulerService>() != null)
                    {
                        this.Runtime.GetService<ManualWorkflowSchedulerService>().RunWorkflow(instanceID);
                    }
                }
                catch (Exception e)
                {
                    Logs.WriteException("RunWorkflowSchedulerAsync", e);
                }
            });
        }

        /// <summary>
        /// Recreates the master workflow for a machine whose persisted instance could not be
        /// loaded, reusing the machine ID as the instance ID. A machine still in "Requested" starts
        /// normally. Otherwise the workflow receives WorkflowUpgrade=true, is forced into the
        /// stored state, or into "Off" if that state does not exist, and is then told the upgrade
        /// is complete.
        /// </summary>
        public WorkflowInstance UpgradeInstance(Guid workflowInstanceID)
        {
            VirtualMachineEx virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(workflowInstanceID);
            if (virtualMachine == null)
            {
                string message = String.Format("Workflow upgrade error: machine with ID {0} does not exist in DB", workflowInstanceID);
                Logs.WriteError(message);
                throw new ApplicationException(message);
            }
            string lastState = virtualMachine.State.Name;

            // Create the master machine workflow instance to handle the request.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("VirtualMachine", virtualMachine);

            // If we are upgrading the master machine workflow then provide that
            // the parameters to support this is available in the workflow.
            bool executeNormally = lastState.Equals(_initialMasterWorkflowState, StringComparison.OrdinalIgnoreCase);
            if (!executeNormally)
            {
                parameters.Add("WorkflowUpgrade", true);
            }

            WorkflowInstance workflow = null;
            try
            {
                workflow = ServiceFactory.Runtime.CreateWorkflow
                (
                    Type.GetType(_masterWorkflowType),
                    parameters,
                    virtualMachine.VirtualMachineID
                );
            }
            catch (ArgumentException)
            {
                // A CreateWorkflow failure is reported in the owner's user log before rethrowing.
                string logMessage = String.Format("{0}: Failed to run operation due to workflow upgrade error", virtualMachine.Name);
                Logs.WriteError(logMessage);
                DataAccessLayer.CreateUserLogWithRetry(
                    virtualMachine.Owner,
                    String.Format("Machine {0}", logMessage),
                    virtualMachine.Group.GroupID,
                    UserLogType.Error);
                throw;
            }
            workflow.Start();

            // Drive the workflow to the first state and update the state in the database.
            RunWorkflowScheduler(virtualMachine.VirtualMachineID);

            //except if the state is the already the initial master workflow state.
            if (!executeNormally)
            {
                // When neither the stored state nor "Off" can be set, the new instance is
                // terminated and the record is saved with its old state name. The properties are
                // written but the state is not, and the call fails.
                StateMachineWorkflowInstance stateMachineWorkflowInstance = new StateMachineWorkflowInstance(ServiceFactory.Runtime, workflowInstanceID);
                try
                {
                    stateMachineWorkflowInstance.SetState(new StateActivity(lastState));
                }
                catch
                {
                    string logMessage = String.Format("{0}: Unable to upgrade workflow to invalid state \"{1}\", machine will be set to \"Off\" state", virtualMachine.Name, lastState);
                    Logs.WriteError(logMessage);
                    try
                    {
                        DataAccessLayer.CreateUserLogWithRetry(
                        virtualMachine.Owner,
                        String.Format("Machine {0}", logMessage),
                        virtualMachine.Group.GroupID,
                        UserLogType.Error);
                    }
                    catch
                    {
                    }
                    //try revert to "Off" state
                    try
                    {
                        stateMachineWorkflowInstance.SetState(new StateActivity("Off"));
                    }
                    catch (Exception exception)
                    {

                        logMessage = String.Format("{0}: Unable to upgrade workflow to \"{1}\" or to \"Off\" state", virtualMachine.Name, lastState);
                        Logs.WriteError(logMessage);
                        workflow.Terminate(logMessage);

                        virtualMachine.State.Name = lastState;
                        DataAccessLayer.SaveVirtualMachineWithRetry(virtualMachine, saveState: false, SaveProperties: true);
                        throw new ApplicationException(String.Format("Machine {0}",logMessage), exception);
                    }
                }
                // The forced state is run first, and then the completion signal is delivered.
                // Without a manual scheduler, the call blocks until UpgradeCompleteProcessor sets
                // the event.
                RunWorkflowScheduler(virtualMachine.VirtualMachineID);
                
                // At this point the workflow should be in the correct initial step and we can fire the upgrade
                // event to the workflow.
                if (this.Runtime.GetService<ManualWorkflowSchedulerService>() != null)
                {
                    workflow.EnqueueItem(_workflowUpgradeCompleteQueue, null, null, null);
                    RunWorkflowScheduler(virtualMachine.VirtualMachineID);
                }
                else
                {
                    IPendingWork upgradeCompleteProcessor = new UpgradeCompleteProcessor();
                    ManualResetEvent manualResetEvent = new ManualResetEvent(false);

                    workflow.EnqueueItem(_workflowUpgradeCompleteQueue, null, upgradeCompleteProcessor, manualResetEvent);
                    Logs.WriteInfo(string.Format("{0}: Waiting for workflow upgrade to complete ...", virtualMachine.Name));
                    manualResetEvent.WaitOne();
                    Logs.WriteInfo(string.Format("{0}: Workflow upgrade completed", virtualMachine.Name));
                }
            }

            return workflow;
        }

        /// <summary>
        /// True when any loaded workflow type has exactly this full class name, compared
        /// case-sensitively. Any exception during the lookup yields false instead of propagating.
        /// </summary>
        public bool isValidWorkflow(String FullClassName)
        {
            try
            {
                bool valid = false;
                VMPSWorkflowType vmpsWorkflowType = ServiceFactory.LoadedWorkflows.FindLast(wt => wt.FullClassName == FullClassName);
                if (vmpsWorkflowType != null)
                {
                    valid = true;
                }
                return valid;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Destroys the machine's static IPv4 address allocations, then deletes the machine record.
        /// </summary>
        public void DeleteVirtualMachine(VirtualMachine virtualMachine)
        {
            Logs.WriteTrace(string.Format("Deleting the machine {0} with ID {1}", virtualMachine.Name, virtualMachine.VirtualMachineID));
            DataAccessLayer.DestroyStaticIPv4AddressesForVirtualMachine(virtualMachine.VirtualMachineID);
            DataAccessLayer.DeleteVirtualMachine(virtualMachine.VirtualMachineID);
        }

        /// <summary>
        /// Both deletion steps go to RetryTransactionException.RetryIfNecessary as a single
        /// delegate, so any repeat covers both steps together.
        /// </summary>
        private void DeleteVirtualMachineWithRetry(VirtualMachine virtualMachine)
        {
            RetryTransactionException.RetryIfNecessary(() =>
                {
                    DeleteVirtualMachine(virtualMachine);
                });
        }

        /// <summary>
        /// Pending-work object handed to WorkflowInstance.EnqueueItem together with a
        /// ManualResetEvent as the work item. The workflow runtime calls it when the work batch
        /// holding that enqueue completes. MustCommit returns true so the work is always committed.
        /// Complete sets every item whether or not the batch succeeded, so waiters wake on failure
        /// too. Every item must be a ManualResetEvent, or the cast throws.
        /// </summary>
        private class UpgradeCompleteProcessor : IPendingWork
        {
            virtual public void Commit(Transaction transaction, ICollection items)
            {
            }

            public void Complete(bool succeeded, ICollection items)
            {
                foreach (ManualResetEvent manualResetEvent in items)
                {
                    manualResetEvent.Set();
                }
            }

            public bool MustCommit(ICollection items)
            {
                return true;
            }
        }
    }
}
