/*
 * Seeds the management database and the security store with a linked set of test records: agents,
 * hosts, storage, NICs, reservations, blueprints (virtual machine templates), virtual machines and
 * the role assignments that let admins and group users see them. PopulateData opens both contexts
 * and then runs the creation steps in a fixed order. Each step saves its own rows and returns the
 * in-memory entities, and later steps index into those lists, usually round-robin with "index %
 * configured count", so a step relies on the sizes and ordering produced by the earlier ones. The
 * two context fields are set only inside PopulateData, so every step method must run after they
 * are assigned. Most generated names add the current row count of their table as an offset, so
 * repeated runs produce new suffixes.
 */
namespace WellaNor.Tools.DataUtil
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.SecurityModel;
    using WellaNor.Tools.DataUtil.Configuration;

    /// <summary>
    /// Data Populator will add test data to the ManagementModel for manual testing.
    /// </summary>
    public class DataPopulator
    {
        /// <summary>
        /// Number of virtual machines created between SaveChanges calls in CreateVirtualMachines.
        /// Each virtual machine also brings a VMToNetwork row and many property rows, so one batch
        /// holds far more than 100 pending entities.
        /// </summary>
        private const int VirtualMachineBatchSize = 100;
        /// <summary>
        /// Number of owner assignments made between SaveChanges calls in
        /// AssignUsersToVirtualMachines. The counter runs across all provisioning groups, so a
        /// batch can span several groups.
        /// </summary>
        private const int UserAssignmentBatchSize = 500;
        /// <summary>
        /// Set once when PopulateData starts, so OutputRunningTime can print the total elapsed
        /// time.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// Reset after every OutputRunningTime print, so the printed delta is the time spent since
        /// the previous message.
        /// </summary>
        private DateTime deltaTime;
        /// <summary>
        /// Created in PopulateData from the configured connection string and shared by every step.
        /// Steps add entities to it, call SaveChanges, and use LoadProperty to fill navigation
        /// properties that later steps filter on.
        /// </summary>
        private ManagementModelEntities managementModelContext;
        /// <summary>
        /// Security store context from ModelContextFactory, shared by every step that creates
        /// scopes, role assignments and memberships. The steps save it separately from the
        /// management context.
        /// </summary>
        private SecurityModelContext securityContext;
        /// <summary>
        /// Supplies every count, name and size used by the steps. The per-host and round-robin
        /// index arithmetic reads its counts directly, so a zero count leads to a
        /// DivideByZeroException where it is used as a modulus or divisor.
        /// </summary>
        private PopulatorConfiguration settings;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataPopulator" /> class.
        /// </summary>
        /// <param name="populatorSettings">Populator settings</param>
        public DataPopulator(PopulatorConfiguration populatorSettings)
        {
            // Only stores the settings. Nothing is read or validated until PopulateData runs, so a
            // null value fails there, inside its catch block.
            this.settings = populatorSettings;
        }

        /// <summary>
        /// Add Seed data to ManagementModel
        /// </summary>        
        public void PopulateData()
        {
            // Any exception from any step is written to the console and swallowed, so the caller
            // cannot tell success from failure. Because each step saves its own rows, the rows
            // written by steps that finished before a failure stay in the database.
            try
            {
                // Both clocks start at the same moment, so the first "Start" message shows equal
                // total and delta.
                this.startTime = DateTime.Now;
                this.deltaTime = DateTime.Now;
                // The user prefix, domain, LDAP address and credentials, and the requested user
                // count all come from settings. Either branch below yields the plain list of user
                // names that CreateProvisioningGroups splits across groups.
                var userCreator = new UserCreator(this.settings.UserConfiguration.Prefix, this.settings.UserConfiguration.Domain, this.settings.RequestAmountsConfiguration.NumberOfUsersRequested, this.settings.UserConfiguration.LdapUrl, this.settings.UserConfiguration.LdapUser, this.settings.UserConfiguration.LdapUserPassword);
                var users = new List<string>();

                // When CreateUsers is false, existing accounts are fetched through GetUsers
                // instead of being created.
                if (this.settings.UserConfiguration.CreateUsers)
                {
                    users = userCreator.CreateUserAccounts();
                }
                else
                {
                    users = userCreator.GetUsers();
                }

                this.OutputRunningTime("Start");
                // Reads the "ManagementModelEntities" entry from the application configuration. If
                // that entry is absent, the indexer returns null and the property access throws,
                // which ends up in the catch below.
                var connectionString = ConfigurationManager.ConnectionStrings["ManagementModelEntities"].ConnectionString;

                this.managementModelContext = new ManagementModelEntities(connectionString);

                this.securityContext = ModelContextFactory.CreateModelContext<SecurityModelContext>();

                var workflowInstances = this.managementModelContext.WorkflowInfoes;

                // Looks up the provisioning workflow by its configured name and keeps the first
                // match. That WorkflowInfo is later attached to every virtual machine template.
                var workflowInfo = (from w in workflowInstances where w.WorkflowName == this.settings.MiscConfiguration.ProvisioningWorkflowName select w).FirstOrDefault();

                // With no matching workflow the run stops before any management or security rows
                // are written, although the user step above has already run.
                if (workflowInfo == null)
                {
                    throw new InvalidOperationException("Manager Service must be run before this tool can be used");
                }

                this.OutputRunningTime("Contexts created");
                // Runs first because nearly every later step receives adminUserList. Its first
                // entry becomes the admin User row, the owner property on each virtual machine and
                // a member of each role.
                var adminUserList = this.AddSecurityForAdmin();
                this.OutputRunningTime("Admin security created");
                var adminUser = this.CreateAdminUser(adminUserList);
                this.OutputRunningTime("Admin created");
                // Agents must exist before hosts because CreateHosts pairs host i with
                // agentList[i], and capabilities are then attached to those same agents.
                var agentList = this.CreateAgents();
                this.OutputRunningTime("Agents created");
                this.CreateAgentCapabilities(agentList);
                this.OutputRunningTime("Agent capabilities added");
                var enterpriseAdminGroup = this.CreateEnterpriseAdminGroups(adminUserList);
                this.OutputRunningTime("Admin groups created");
                // The single reservation policy and host name prefix are created before the
                // groups, reservations and templates that all share them.
                var newHostReservationPolicy = this.CreateHostReservationPolicy();
                this.OutputRunningTime("Host Reservations created");
                var newHostNamePrefix = this.CreateHostNamePrefix();
                this.OutputRunningTime("Host Name Prefix created");
                var provisioningGroupList = this.CreateProvisioningGroups(adminUserList, users, newHostNamePrefix);
                this.OutputRunningTime("Provisioning Groups created");
                var hostList = this.CreateHosts(agentList, enterpriseAdminGroup);
                this.OutputRunningTime("Hosts created");
                this.CreateHostProperties(hostList);
                this.OutputRunningTime("Host properties added");
                // Resource pools, storages, host-to-storage links and NICs are built per host, in
                // host order. The reservation steps below look these up by host ID, so they must
                // be saved and have their Host loaded first.
                var resourcePoolList = this.CreateResourcePools(hostList);
                this.OutputRunningTime("Resource Pools created");
                var storageList = this.CreateStorages();
                this.OutputRunningTime("Storages created");
                var hostToStorageList = this.CreateHostToStorages(hostList, storageList);
                this.OutputRunningTime("HostToStorages created");
                var hostNicList = this.CreateHostNics(hostList);
                this.OutputRunningTime("Host Nics created");
                // Reservations need the groups, the hosts and each host's resource pool. The two
                // link steps after it need the reservation list in the same order, because both
                // index it with the same loop counter.
                var hostReservationList = this.CreateHostReservations(newHostReservationPolicy, provisioningGroupList, hostList, resourcePoolList);
                this.OutputRunningTime("Host Reservations created");
                var hostReservationToStorageList = this.CreateHostReservationToStorages(hostToStorageList, hostReservationList);
                this.OutputRunningTime("Host Reservation To Storages Created");
                this.CreateHostNicToReservations(hostNicList, hostReservationList, hostList);
                this.OutputRunningTime("Host Nic to Reservations Created");
                // Templates come after the reservations. This step loads the shared policy's
                // HostReservations, and CreateVirtualMachines reads that collection to choose each
                // machine's host.
                var virtualMachineTemplateList = this.CreateVirtualMachineTemplates(workflowInfo, adminUserList, newHostReservationPolicy, provisioningGroupList);
                this.OutputRunningTime("VM Templates created");
                // Every machine is first owned by adminUser. The step below reassigns owners per
                // provisioning group.
                this.CreateVirtualMachines(adminUserList, adminUser, hostReservationList, hostReservationToStorageList, virtualMachineTemplateList);
                this.OutputRunningTime("VMs created");

                // Assign users to virtual machines.
                this.AssignUsersToVirtualMachines(provisioningGroupList);
                // Assignment must follow the final VM save because it queries virtual machines
                // from the store by their reservation's group name.
                this.OutputRunningTime("Users assigned to VMs");
            }
            catch (Exception e)
            {
                // Prints the full exception text with its stack trace. The method then returns
                // normally.
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Creates host properties for the specified hosts.
        /// </summary>
        /// <param name="hostList">list of hosts for which properties need to be added.</param>
        private void CreateHostProperties(List<Host> hostList)
        {
            // Adds one "IsHyperthreading" property per host with the three flags set to false and
            // no value assigned. All rows go out in the single save after the loop.
            foreach (var eachHost in hostList)
            {
                var hostPropertyInstance = new HostProperty
                {
                    IsEncrypted = false,
                    IsHidden = false,
                    IsRuntime = false,
                    PropertyName = "IsHyperthreading",
                    Host = eachHost
                };

                this.managementModelContext.AddToHostProperties(hostPropertyInstance);
            }

            this.managementModelContext.SaveChanges();   
        }

        /// <summary>
        /// Creates agent capability for the agents.
        /// </summary>
        /// <param name="agentList">Agent list for which capability needs to be added</param>
        private void CreateAgentCapabilities(List<Agent> agentList)
        {
            // Every agent gets exactly one capability, named "HyperVHypervisor". The rows are
            // saved together after the loop.
            foreach (var eachAgent in agentList)
            {
                this.CreateAgentCapability(eachAgent, "HyperVHypervisor");
            }

            this.managementModelContext.SaveChanges();
        }

        /// <summary>
        /// Helper method for CreateAgentCapabilities.
        /// </summary>
        /// <param name="agent">Agent for the capability</param>
        /// <param name="name">Name of the capability</param>
        private void CreateAgentCapability(Agent agent, string name)
        {
            // The capability is registered with the context and then added to the agent's
            // collection. Adding it to that collection is what links the two when the caller
            // saves.
            var agentCapabilityInstance = new AgentCapability { AgentCapabilityName = name };

            this.managementModelContext.AddToAgentCapabilities(agentCapabilityInstance);

            agent.AgentCapabilities.Add(agentCapabilityInstance);
        }

        /// <summary>
        /// Creates host nic to reservation for host nics.
        /// </summary>
        /// <param name="hostNicList">List describing host nics</param>
        /// <param name="hostReservationList">List describing host reservations</param>
        /// <param name="hostList">List describing hosts</param>
        private void CreateHostNicToReservations(List<HostNic> hostNicList, List<HostReservation> hostReservationList, List<Host> hostList)
        {
            // Makes one NIC-to-reservation link per reservation. hostReservationList has exactly
            // NumberOfReservationsRequested items because CreateHostReservations uses the same
            // bound, so hostReservationList[index] is always in range.
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfReservationsRequested; index++)
            {
                var hostNicToReservationInstance = new HostNicToReservation();
                this.managementModelContext.AddToHostNicToReservations(hostNicToReservationInstance);
                // The link belongs to reservation number index, whose host was chosen as
                // hostList[index % agents] by CreateHostReservations.
                hostReservationList[index].HostNicToReservations.Add(hostNicToReservationInstance);
                // Selects the reservations on host (index % agents), which is the same host as
                // reservation index. Example: with 3 agents and 7 reservations, index 4 maps to
                // host 1, and this list holds reservations 1 and 4.
                var scopedHostReservationList = (from h in hostReservationList where h.Host.HostID == hostList[index % this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested].HostID select h).ToList();
                // Whichever reservation is taken from the scoped list lies on that same host, so
                // this yields the NICs of reservation index's host. With 2 NICs per host, index 4
                // picks NIC 4 % 2 = 0 of that host.
                var scopedHostNicList = (from h in hostNicList where h.Host.HostID == scopedHostReservationList[index % scopedHostReservationList.Count].Host.HostID select h).ToList();
                // Attaching the link to the chosen NIC completes the reservation-to-NIC pairing.
                // CreateVirtualMachines later reads the first such link of a reservation to wire a
                // machine's network.
                scopedHostNicList[index % scopedHostNicList.Count].HostNicToReservations.Add(hostNicToReservationInstance);
            }

            this.managementModelContext.SaveChanges();
        }

        /// <summary>
        /// Creates host reservation to storage instances.
        /// </summary>
        /// <param name="hostToStorageList">List of host to storages</param>
        /// <param name="hostReservationList">List of host reservations</param>
        /// <returns>List of host reservation to storages</returns>
        private List<HostReservationToStorage> CreateHostReservationToStorages(List<HostToStorage> hostToStorageList, List<HostReservation> hostReservationList)
        {
            // Builds one storage link per reservation, in the same order as hostReservationList,
            // so entry i belongs to reservation i.
            var hostReservationToStorageList = new List<HostReservationToStorage>();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfReservationsRequested; index++)
            {
                // Keeps only the host-to-storage rows on the reservation's host. This relies on
                // the Host navigation loaded by CreateHostToStorages and CreateHostReservations.
                var scopedHostToStorageList = (from h in hostToStorageList where h.Host.HostID == hostReservationList[index].Host.HostID select h).ToList();
                // The link is enabled, has priority 0 and is capped at the configured
                // StorageCapacityGB.
                var newHostReservationToStorage = new HostReservationToStorage
                {
                    ReservationPriority = 0,
                    Enabled = true,
                    MaxCapacity = this.settings.MiscConfiguration.StorageCapacityGB,
                    HostReservationToStorageID = Guid.NewGuid(),
                    HostReservation = hostReservationList[index],
                    HostToStorage = scopedHostToStorageList[index % scopedHostToStorageList.Count]
                };

                this.managementModelContext.AddToHostReservationToStorages(newHostReservationToStorage);
                hostReservationToStorageList.Add(newHostReservationToStorage);
            }

            this.managementModelContext.SaveChanges();

            // Loads HostReservation and then its Host for every link after the save.
            // CreateVirtualMachines filters these links on HostReservation.Host.HostID.
            foreach (var eachHostReservationToStorage in hostReservationToStorageList)
            {
                this.managementModelContext.LoadProperty(eachHostReservationToStorage, t => t.HostReservation);
                this.managementModelContext.LoadProperty(eachHostReservationToStorage.HostReservation, h => h.Host);
            }

            return hostReservationToStorageList;
        }

        /// <summary>
        /// Creates host reservations for host provisioning groups.
        /// </summary>
        /// <param name="newHostReservationPolicy">Host reservation policy</param>
        /// <param name="provisioningGroupList">List of provisioning groups</param>
        /// <param name="hostList">List of hosts</param>
        /// <param name="resourcePoolList">List of resource pools</param>
        /// <returns>List of host reservations</returns>
        private List<HostReservation> CreateHostReservations(HostReservationPolicy newHostReservationPolicy, List<ProvisioningGroup> provisioningGroupList, List<Host> hostList, List<ResourcePool> resourcePoolList)
        {
            // The existing reservation count offsets the name suffix. With 4 rows already present,
            // the new names end in -4, -5 and so on.
            var count = this.managementModelContext.HostReservations.Count();
            var hostReservationList = new List<HostReservation>();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfReservationsRequested; index++)
            {
                // Hosts are assigned round-robin. With 2 agents and 5 reservations, reservations 0
                // to 4 land on hosts 0, 1, 0, 1, 0, and the NIC-link step repeats this mapping.
                var scopedHost = hostList[index % this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested];
                // CreateResourcePools makes exactly one pool per host, so this list normally has
                // one element and the modulus below selects it.
                var scopedResourcePoolList = (from r in resourcePoolList where r.Host.HostID == scopedHost.HostID select r).ToList();

                // The reservation takes the host's whole configured memory and storage as its
                // size, starts both allocation indexes at 0 and uses the shared reservation
                // policy.
                var newHostReservation = new HostReservation
                {
                    HostReservationID = Guid.NewGuid(),
                    HostReservationName = this.settings.MiscConfiguration.HostReservationName + "-" + (count + index).ToString(CultureInfo.InvariantCulture),
                    Enabled = true,
                    ReservationMemorySizeMB = this.settings.HostConfiguration.TotalMemoryMB,
                    ReservationStorageSizeGB = this.settings.HostConfiguration.TotalStorageGB,
                    MaxVMsPowerOn = 0,
                    ReservationPriority = 1,
                    StorageAllocationPolicyID = 4,
                    CurrentStorageAllocationIndex = 0,
                    CurrentNetworkAllocationIndex = 0,
                    IsFileLevelCloningEnabled = false,
                    MachineType = 0,
                    ProvisioningGroup = provisioningGroupList[index % this.settings.RequestAmountsConfiguration.NumberOfProvisioningGroupsRequested],
                    Host = scopedHost,
                    HostReservationPolicy = newHostReservationPolicy,
                    ResourcePool = scopedResourcePoolList[index % scopedResourcePoolList.Count]
                };

                this.managementModelContext.AddToHostReservations(newHostReservation);
                hostReservationList.Add(newHostReservation);
            }

            this.managementModelContext.SaveChanges();
            // After the save, the Host navigation is loaded for each reservation because the link
            // steps and the VM step match reservations by Host.HostID.
            foreach (var eachHostReservation in hostReservationList)
            {
                this.managementModelContext.LoadProperty(eachHostReservation, r => r.Host);
            }

            return hostReservationList;
        }

        /// <summary>
        /// Creates host nics.
        /// </summary>
        /// <param name="hostList">List describing hosts</param>
        /// <returns>List of host nics</returns>
        private List<HostNic> CreateHostNics(List<Host> hostList)
        {
            // The existing NIC count, not the host count, offsets the middle number of the network
            // names.
            var count = this.managementModelContext.HostNics.Count();
            var hostNicList = new List<HostNic>();
            // Outer loop over hosts, inner loop over the NICs for each host. Example: with no
            // existing NICs and 2 networks per host, host 0 gets "<name>-0-0" and "<name>-0-1",
            // and host 1 gets "<name>-1-0" and "<name>-1-1".
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested; index++)
            {
                for (var innerIndex = 0; innerIndex < this.settings.RequestAmountsConfiguration.NumberOfNetworksPerHostRequested; innerIndex++)
                {
                    var networkName = this.settings.MiscConfiguration.NetworkName + "-" + (count + index).ToString(CultureInfo.InvariantCulture) + "-" + innerIndex.ToString(CultureInfo.InvariantCulture);
                    // HostNicName and NetworkName get the same generated string. Both IDs are new
                    // GUIDs.
                    var newHostNic = new HostNic
                    {
                        HostNicID = Guid.NewGuid(),
                        HostNicUniqueID = Guid.NewGuid().ToString(),
                        HostNicName = networkName,
                        NetworkName = networkName
                    };
                    this.managementModelContext.AddToHostNics(newHostNic);
                    hostNicList.Add(newHostNic);
                    // Adding the NIC to the host's collection creates the host link. hostList has
                    // one entry per agent, so hostList[index] matches the outer bound.
                    hostList[index].HostNics.Add(newHostNic);
                }

                // Saves once per host, so a failure partway leaves the NICs of the hosts already
                // processed in the store.
                this.managementModelContext.SaveChanges();
            }

            this.managementModelContext.SaveChanges();
            // Loads Host for each NIC so that CreateHostNicToReservations can filter NICs by
            // Host.HostID.
            foreach (var eachHostNic in hostNicList)
            {
                this.managementModelContext.LoadProperty(eachHostNic, n => n.Host);
            }

            return hostNicList;
        }

        /// <summary>
        /// Creates hosts to storages.
        /// </summary>
        /// <param name="hostList">List describing hosts</param>
        /// <param name="storageList">List describing storage</param>
        /// <returns>List of host to storages</returns>
        private List<HostToStorage> CreateHostToStorages(List<Host> hostList, List<Storage> storageList)
        {
            // Two offsets are taken: existing host-to-storage rows for the StoragePath suffix and
            // existing disk rows for the disk name suffix.
            var count = this.managementModelContext.HostToStorage.Count();
            var vmDiskHardwareCount = this.managementModelContext.VMDiskHardwares.Count();
            // Walks storageList in step with the loops. CreateStorages builds that list host by
            // host with the same per-host count, so with 2 per host, storages 0 and 1 go to host 0
            // and storages 2 and 3 go to host 1.
            var storageIndex = 0;
            var hostToStorageList = new List<HostToStorage>();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested; index++)
            {
                for (var innerIndex = 0; innerIndex < this.settings.RequestAmountsConfiguration.NumberOfStoragesPerHostRequested; innerIndex++)
                {
                    var newHostToStorage = new HostToStorage
                    {
                        HostToStorageID = Guid.NewGuid(),
                        StoragePath = this.settings.MiscConfiguration.StorageName + "-" + (count + index).ToString(CultureInfo.InvariantCulture) + "-" + innerIndex.ToString(CultureInfo.InvariantCulture),
                        Flags = 0
                    };

                    // Every host-to-storage link gets exactly one disk of capacity 2 with a
                    // lower-case GUID as its external ID. CreateVirtualMachines attaches that
                    // first disk to each machine placed on the link.
                    var newVMDiskHardware = new VMDiskHardware
                    {
                        Capacity = 2,
                        DiskName = "Disk-" + (vmDiskHardwareCount + index).ToString(CultureInfo.InvariantCulture) + "-" + innerIndex.ToString(CultureInfo.InvariantCulture),
                        ExternalDiskID = Guid.NewGuid().ToString().ToLowerInvariant(),
                        UsedCapacity = 0,
                        VMToStorageID = Guid.NewGuid()
                    };

                    this.managementModelContext.AddToVMDiskHardwares(newVMDiskHardware);

                    this.managementModelContext.AddToHostToStorage(newHostToStorage);
                    hostToStorageList.Add(newHostToStorage);
                    // The post-increment moves to the next storage for every link, so the list
                    // must hold agents times storages-per-host items. CreateStorages produces
                    // exactly that many.
                    newHostToStorage.Storage = storageList[storageIndex++];
                    newHostToStorage.Host = hostList[index];
                    newHostToStorage.VMDiskHardware.Add(newVMDiskHardware);
                }

                this.managementModelContext.SaveChanges();
            }

            this.managementModelContext.SaveChanges();
            // Loads Host on every link after the final save because the reservation link step
            // matches links by Host.HostID.
            foreach (var eachHostToStorage in hostToStorageList)
            {
                this.managementModelContext.LoadProperty(eachHostToStorage, h => h.Host);
            }

            return hostToStorageList;
        }

        /// <summary>
        /// Creates storages.
        /// </summary>
        /// <returns>List describing storages</returns>
        private List<Storage> CreateStorages()
        {
            var storageList = new List<Storage>();
            // The existing storage count offsets the middle number of the names. That sum is
            // formatted with the default integer ToString, while the inner index uses the
            // invariant culture.
            var storageCount = this.managementModelContext.Storage.Count();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested; index++)
            {
                for (var innerIndex = 0; innerIndex < this.settings.RequestAmountsConfiguration.NumberOfStoragesPerHostRequested; innerIndex++)
                {
                    // Every storage is created with 300 GB total and 300 GB free, storage type 0
                    // and no volume saving.
                    var newStorage = new Storage
                    {
                        StorageName = this.settings.MiscConfiguration.StorageName + "-" + (storageCount + index) + "-" + innerIndex.ToString(CultureInfo.InvariantCulture),
                        StorageID = Guid.NewGuid(),
                        StorageUniqueID = Guid.NewGuid().ToString(),
                        StorageTotalCapacityGB = 300,
                        StorageFreeCapacityGB = 300,
                        StorageTypeID = 0,
                        IsFileLevelCloneInstalled = false,
                        VolumeSaving = 0
                    };

                    this.managementModelContext.AddToStorage(newStorage);
                    storageList.Add(newStorage);
                }

                // Saves once per host's batch of storages. The list is still returned in
                // host-major order for CreateHostToStorages to consume.
                this.managementModelContext.SaveChanges();
            }

            this.managementModelContext.SaveChanges();
            return storageList;
        }

        /// <summary>
        /// Creates resource pools for host.
        /// </summary>
        /// <param name="hostList">List describing hosts</param>
        /// <returns>List describing hosts</returns>
        private List<ResourcePool> CreateResourcePools(List<Host> hostList)
        {
            // Offsets the resource pool name suffix by the existing pool count.
            var count = this.managementModelContext.ResourcePools.Count();
            var resourcePoolList = new List<ResourcePool>();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested; index++)
            {
                // One pool per host with zero memory and CPU. CreateHostReservations depends on
                // each host having at least one pool.
                var newResourcePool = new ResourcePool
                {
                    ResourcePoolID = Guid.NewGuid(),
                    ResourcePoolUniqueID = Guid.NewGuid().ToString(),
                    ResourcePoolName = this.settings.MiscConfiguration.ResourcePoolName + "-" + (count + index).ToString(CultureInfo.InvariantCulture),
                    ResourcePoolMemoryMB = 0,
                    ResourcePoolCPU = 0,
                    Host = hostList[index]
                };

                this.managementModelContext.AddToResourcePools(newResourcePool);
                resourcePoolList.Add(newResourcePool);
            }

            this.managementModelContext.SaveChanges();
            // Loads Host on each pool because CreateHostReservations filters pools by Host.HostID.
            foreach (var eachResourcePool in resourcePoolList)
            {
                this.managementModelContext.LoadProperty(eachResourcePool, p => p.Host);
            }

            return resourcePoolList;
        }

        /// <summary>
        /// Creates hosts for the providing agent
        /// </summary>
        /// <param name="agentList">List of agents</param>
        /// <param name="newEnterpriseAdminGroup">Enterprise admin</param>
        /// <returns>List describing hosts</returns>
        private List<Host> CreateHosts(List<Agent> agentList, EnterpriseAdminGroup newEnterpriseAdminGroup)
        {
            var hostList = new List<Host>();
            // Offsets the host and DNS name suffix by the existing host count. Both names get the
            // same string.
            var count = this.managementModelContext.Hosts.Count();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested; index++)
            {
                // Host i is bound to agentList[i], so agentList must hold at least
                // NumberOfAgentsRequested items. Used memory and storage start at 0, and totals
                // come from the host configuration.
                var newHost = new Host
                {
                    HostID = Guid.NewGuid(),
                    HostUniqueID = Guid.NewGuid().ToString(),
                    HostName = this.settings.HostConfiguration.Name + "-" + (count + index).ToString(CultureInfo.InvariantCulture),
                    HostDNSName = settings.HostConfiguration.Name + "-" + (count + index).ToString(CultureInfo.InvariantCulture),
                    IsVRMManaged = true,
                    MachineType = 0,
                    IsCluster = false,
                    HostProcessors = 2,
                    HostProcessorSpeed = 0,
                    RecCreationTime = DateTime.UtcNow,
                    RecUpdateTime = DateTime.UtcNow,
                    HostStateID = 0,
                    HostTotalMemoryMB = this.settings.HostConfiguration.TotalMemoryMB,
                    HostTotalStorageGB = this.settings.HostConfiguration.TotalStorageGB,
                    HostUsedMemoryMB = 0,
                    HostUsedStorageGB = 0,
                    Agent = agentList[index]
                };

                this.managementModelContext.AddToHosts(newHost);
                // Every new host joins the one enterprise admin group created earlier in the run.
                newHost.EnterpriseAdminGroups.Add(newEnterpriseAdminGroup);
                hostList.Add(newHost);
            }

            this.managementModelContext.SaveChanges();

            return hostList;
        }

        /// <summary>
        /// Creates provisioning groups for users
        /// </summary>
        /// <param name="adminUserList">List admin users</param>
        /// <param name="userList">List of all users</param>
        /// <param name="newHostNamePrefix">Host name prefix</param>
        /// <returns>List describing provisioning groups</returns>
        private List<ProvisioningGroup> CreateProvisioningGroups(List<string> adminUserList, List<string> userList, HostNamePrefix newHostNamePrefix)
        {
            var provisioningGroupList = new List<ProvisioningGroup>();
            var count = this.managementModelContext.ProvisioningGroups.Count();

            // Integer division decides how many users each group receives. Example: 10 users and 3
            // groups give 3 each, groups take users 0-2, 3-5 and 6-8, and user 9 joins no group.
            // With fewer users than groups every group is empty.
            var eachProvisioningGroupCount = userList.Count / settings.RequestAmountsConfiguration.NumberOfProvisioningGroupsRequested;

            int userListCounter = 0;
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfProvisioningGroupsRequested; index++)
            {
                var provisioningGroupUsers = new List<string>();

                int innerCounter;
                for (innerCounter = 0; innerCounter < eachProvisioningGroupCount; innerCounter++)
                {
                    // Stops taking users once the list is exhausted, so userListCounter never
                    // indexes past the end.
                    if (userListCounter >= userList.Count)
                    {
                        break;
                    }

                    provisioningGroupUsers.Add(userList[userListCounter]);

                    userListCounter++;
                }

                // Group names are offset by the existing group count. The AD container and email
                // are the same for every group.
                var newProvisioningGroup = new ProvisioningGroup
                {
                    AdContainer = settings.ProvisioningGroupConfiguration.ADContainer,
                    AdministratorEmail = settings.ProvisioningGroupConfiguration.Email,
                    GroupID = Guid.NewGuid(),
                    GroupName = settings.ProvisioningGroupConfiguration.Name + "-" + (count + index).ToString(CultureInfo.InvariantCulture),
                    GroupType = 0
                };

                this.managementModelContext.AddToProvisioningGroups(newProvisioningGroup);
                // All groups in a run share the single host name prefix passed in.
                newProvisioningGroup.HostNamePrefix = newHostNamePrefix;

                provisioningGroupList.Add(newProvisioningGroup);

                // Each group gets a scope named after the group under "VMPS" and another under
                // "Amazon". Admin users go into the administrator and support role assignments,
                // and the group's own users go into the user role.
                var provisioningGroupScope = this.securityContext.GetScope("VMPS", newProvisioningGroup.GroupName);
                var vmGroupAdministratorAssignment = this.securityContext.GetRoleAssignment("VMPS", provisioningGroupScope, "Group Administrator");
                var vmSupportRoleAssignment = this.securityContext.GetRoleAssignment("VMPS", provisioningGroupScope, "VRM Support");
                var vmUserRoleAssignment = this.securityContext.GetRoleAssignment("VMPS", provisioningGroupScope, "VRM User");
                this.securityContext.SynchronizeUsersInRoleAssignment(vmGroupAdministratorAssignment, adminUserList);
                this.securityContext.SynchronizeUsersInRoleAssignment(vmSupportRoleAssignment, adminUserList);
                this.securityContext.SynchronizeUsersInRoleAssignment(vmUserRoleAssignment, provisioningGroupUsers);

                var amazonProvisioningGroupScope = this.securityContext.GetScope("Amazon", newProvisioningGroup.GroupName);
                var awsGroupAdministratorAssignment = this.securityContext.GetRoleAssignment("Amazon", amazonProvisioningGroupScope, "Group Administrator");
                var awsSupportUserRoleAssignment = this.securityContext.GetRoleAssignment("Amazon", amazonProvisioningGroupScope, "Support User");
                var awsBasicUserRoleAssignment = this.securityContext.GetRoleAssignment("Amazon", amazonProvisioningGroupScope, "Basic User");

                this.securityContext.SynchronizeUsersInRoleAssignment(awsGroupAdministratorAssignment, adminUserList);
                this.securityContext.SynchronizeUsersInRoleAssignment(awsSupportUserRoleAssignment, adminUserList);
                this.securityContext.SynchronizeUsersInRoleAssignment(awsBasicUserRoleAssignment, provisioningGroupUsers);

                // Adds User rows for this group's members, then saves both contexts once per
                // group. That save makes the new users visible to CreateUsers when the next group
                // runs.
                this.CreateUsers(provisioningGroupUsers);
                this.managementModelContext.SaveChanges();
                this.securityContext.SaveChanges();
            }

            return provisioningGroupList;
        }

        /// <summary>
        /// Creates users
        /// </summary>
        /// <param name="provisioningGroupUsers">List of users in a provisioning group</param>
        private void CreateUsers(List<string> provisioningGroupUsers)
        {
            foreach (string provisioningGroupUser in provisioningGroupUsers)
            {
                // The lookup runs against rows already in the store, so it finds users saved by
                // earlier groups or earlier runs. Only names with no match get a new User row.
                IQueryable<User> matchingUsers = managementModelContext.Users.Where(x => x.UserName == provisioningGroupUser);

                if (matchingUsers.Count() < 1)
                {
                    User newUser = new User
                    {
                        UserName = provisioningGroupUser
                    };
                    // The row is only added to the context. CreateProvisioningGroups saves it
                    // right after this method returns.
                    managementModelContext.AddToUsers(newUser);
                }
            }
        }

        /// <summary>
        ///  Creates host name prefix
        /// </summary>
        /// <returns>Newly create host name prefix</returns>
        private HostNamePrefix CreateHostNamePrefix()
        {
            // The prefix name gets the existing prefix count plus one as its suffix. Example: with
            // 2 existing prefixes it ends in "-3".
            var count = this.managementModelContext.HostNamePrefixes.Count();
            var newHostNamePrefix = new HostNamePrefix
            {
                MachinePrefix = this.settings.MiscConfiguration.HostNamePrefixName + "-" + (count + 1).ToString(CultureInfo.InvariantCulture),
                MachineNumberLength = 7,
                NextMachineNo = 1,
                HostnamePrefixID = Guid.NewGuid()
            };

            this.managementModelContext.AddToHostNamePrefixes(newHostNamePrefix);
            this.managementModelContext.SaveChanges();

            return newHostNamePrefix;
        }

        /// <summary>
        ///  Creates host reservation policy
        /// </summary>
        /// <returns>Newly create host reservation policy</returns>
        private HostReservationPolicy CreateHostReservationPolicy()
        {
            // Creates the single reservation policy for the run, suffixed with existing count plus
            // one. All reservations and templates created afterwards point to it.
            var count = this.managementModelContext.HostReservationPolicies.Count();
            var newHostReservationPolicy = new HostReservationPolicy
            {
                name = this.settings.MiscConfiguration.HostReservationPolicyName + "-" + (count + 1).ToString(CultureInfo.InvariantCulture),
                lastmodified = DateTime.UtcNow,
                id = Guid.NewGuid()
            };

            this.managementModelContext.AddToHostReservationPolicies(newHostReservationPolicy);
            this.managementModelContext.SaveChanges();

            return newHostReservationPolicy;
        }

        /// <summary>
        ///  Creates enterprise admin groups
        /// </summary>
        /// <param name="adminUserList">Enterprise admin users</param>
        /// <returns>Newly create enterprise admin groups</returns>
        private EnterpriseAdminGroup CreateEnterpriseAdminGroups(List<string> adminUserList)
        {
            // Creates exactly one admin group, whose name gets the existing group count plus one
            // as its suffix.
            var count = this.managementModelContext.EnterpriseAdminGroups.Count();

            var adminName = this.settings.MiscConfiguration.EnterpriseGroupName + "-" + (count + 1).ToString(CultureInfo.InvariantCulture);
            var newEnterpriseAdminGroup = new EnterpriseAdminGroup
            {
                EnterpriseAdminID = Guid.NewGuid(),
                AdminName = adminName
            };

            this.managementModelContext.AddToEnterpriseAdminGroups(newEnterpriseAdminGroup);
            this.managementModelContext.SaveChanges();

            // The admin group name is used as the scope name under "VMPS". Its "Enterprise
            // Administrator" role assignment receives the admin list.
            var enterpriseScope = this.securityContext.GetScope("VMPS", adminName);
            var ea = this.securityContext.GetRoleAssignment("VMPS", enterpriseScope, "Enterprise Administrator");

            this.securityContext.SynchronizeUsersInRoleAssignment(ea, adminUserList);
            // The same users are also given "Enterprise Administrator" for this name under
            // "Amazon" and "VCNSModel" through the overload that takes strings. All three are
            // saved together.
            this.securityContext.SynchronizeUsersInRoleAssignment("Amazon", adminName, "Enterprise Administrator", adminUserList);
            this.securityContext.SynchronizeUsersInRoleAssignment("VCNSModel", adminName, "Enterprise Administrator", adminUserList);
            this.securityContext.SaveChanges();
            return newEnterpriseAdminGroup;
        }

        /// <summary>
        /// Creates agents 
        /// </summary>
        /// <returns>List describing agents</returns>
        private List<Agent> CreateAgents()
        {
            var agentList = new List<Agent>();
            // Offsets agent names by the existing agent count. Host name and version come from
            // settings and are the same for every agent.
            var count = this.managementModelContext.Agent.Count();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfAgentsRequested; index++)
            {
                var newAgent = new Agent
                {
                    AgentID = Guid.NewGuid(),
                    AgentHostName = this.settings.AgentConfiguration.HostName,
                    AgentVersion = this.settings.AgentConfiguration.Version,
                    AgentName = settings.AgentConfiguration.Name + "-" + (index + count).ToString(CultureInfo.InvariantCulture),
                    AgentAlive = true,
                    WorkItemsProcessed = 2,
                    LastAccessed = DateTime.UtcNow
                };
                this.managementModelContext.AddToAgent(newAgent);
                agentList.Add(newAgent);
            }

            this.managementModelContext.SaveChanges();
            return agentList;
        }

        /// <summary>
        /// To add security for admin users
        /// </summary>
        /// <returns>Admin users list</returns>
        private List<string> AddSecurityForAdmin()
        {
            // Works in the "ManagementModel" scope under "VMPS", with the "VRM Administrator"
            // role.
            var enterpriseScope = this.securityContext.GetScope("VMPS", "ManagementModel");
            var vmAdmin = this.securityContext.GetRoleAssignment("VMPS", enterpriseScope, "VRM Administrator");

            // Starts from the role's current members and appends the configured admin name. The
            // first entry, which later steps use as the admin, is the configured admin only if the
            // role had no members. Example: with members [a, b] the list becomes [a, b, admin],
            // and "a" is used.
            var adminUserList = this.securityContext.GetGroupMembersForRoleAssignment("VMPS", "ManagementModel", "VRM Administrator");

            // List.Add does not check for duplicates, so a configured admin who is already a
            // member appears twice.
            adminUserList.Add(this.settings.MiscConfiguration.AdminName);

            this.securityContext.SynchronizeUsersInRoleAssignment(vmAdmin, adminUserList);
            // The same list also receives "VRM Administrator" in the "VCNSModel" scope. Both
            // changes are saved together.
            this.securityContext.SynchronizeUsersInRoleAssignment("VCNSModel", "VCNSModel", "VRM Administrator", adminUserList);
            this.securityContext.SaveChanges();

            return adminUserList;
        }

        /// <summary>
        /// To add user for admin
        /// </summary>
        /// <param name="adminUserList">List of admin users</param>
        /// <returns>Admin users</returns>
        private User CreateAdminUser(List<string> adminUserList)
        {
            // The list always has at least one entry, because AddSecurityForAdmin appends the
            // configured name.
            string adminUserName = adminUserList[0];
            // Reuses an existing User row with that name. A new row is added and saved only when
            // none exists.
            var newUser = (from u in this.managementModelContext.Users where u.UserName == adminUserName select u).FirstOrDefault();
            
            if (newUser == null)
            {
                newUser = new User
                {
                    UserName = adminUserList[0]
                };

                this.managementModelContext.AddToUsers(newUser);
                this.managementModelContext.SaveChanges();
            }

            return newUser;
        }

        /// <summary>
        /// This method will assign users to the virtual machines.
        /// </summary>
        /// <param name="provisioningGroups">List of provisioning groups for which users needs to be assigned</param>
        private void AssignUsersToVirtualMachines(List<ProvisioningGroup> provisioningGroups)
        {
            var entityCount = 0;

            foreach (var provisioningGroup in provisioningGroups)
            {
                // Group members are read back from the security store, as the "VRM User" role of
                // the group's "VMPS" scope, rather than taken from the list used to create them.
                var provisioningGroupUsers = this.securityContext.GetGroupMembersForRoleAssignment("VMPS", provisioningGroup.GroupName, "VRM User");
                var numUsersInGroup = provisioningGroupUsers.Count;

                // Selects the saved machines whose reservation belongs to this group, matching on
                // group name.
                var virtualMachines = (from x in this.managementModelContext.VirtualMachines where x.HostReservation.ProvisioningGroup.GroupName == provisioningGroup.GroupName select x).ToList();
                var totalVMCount = virtualMachines.Count;

                // Groups with no users are skipped, so their machines keep the admin owner given
                // in CreateVirtualMachines.
                if (numUsersInGroup <= 0)
                {
                    continue;
                }

                // Each user gets an equal share, by integer division. Example: 10 machines and 3
                // users give 3 each; machines 0-8 get new owners and machine 9 keeps the admin.
                var eachUserVMCount = totalVMCount / numUsersInGroup;

                // Loads every User row once per group for the in-memory name match below.
                var allUsers = this.managementModelContext.Users.ToList();

                var virtualMachineCounter = 0;

                // Assign an owner to each VM
                foreach (var provisioningGroupUser in provisioningGroupUsers)
                {
                    // Matches names case-insensitively under the current culture. First throws if
                    // a member has no User row; CreateUsers added rows for the members it was
                    // given.
                    var user = allUsers.Where(x => x.UserName.Equals(provisioningGroupUser, StringComparison.CurrentCultureIgnoreCase)).First();

                    for (int eachUserVM = 0; eachUserVM < eachUserVMCount; eachUserVM++)
                    {
                        if (virtualMachineCounter >= virtualMachines.Count)
                        {
                            break;
                        }

                        virtualMachines[virtualMachineCounter].Owner = user;
                        entityCount++;

                        // Saves after every 500 assignments and resets the counter. The final save
                        // after the loops writes the remainder.
                        if (entityCount >= UserAssignmentBatchSize)
                        {
                            this.managementModelContext.SaveChanges();
                            entityCount = 0;
                        }

                        virtualMachineCounter++;
                    }
                }
            }

            this.managementModelContext.SaveChanges();
        }

        /// <summary>
        /// To create virtual machines for each virtual machine template
        /// </summary>
        /// <param name="adminUserList">List of admin users</param>
        /// <param name="adminUser">Admin user</param>
        /// <param name="hostReservationList">List of host reservations</param>
        /// <param name="hostReservationToStorageList">List of host reservation to storages</param>
        /// <param name="virtualMachineTemplateList">List of virtual machine templates</param>
        private void CreateVirtualMachines(List<string> adminUserList, User adminUser, List<HostReservation> hostReservationList, List<HostReservationToStorage> hostReservationToStorageList, List<VirtualMachineTemplate> virtualMachineTemplateList)
        {
            var entityCount = 0;
            // The existing machine count offsets the machine number. Example: prefix name "vm", 12
            // existing machines and index 3 give "vm0000015" after padding to 7 digits.
            var virtualMachineCount = this.managementModelContext.VirtualMachines.Count();

            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfVirtualMachinesRequested; index++)
            {
                var vmName = this.settings.MiscConfiguration.HostNamePrefixName + (virtualMachineCount + index).ToString(CultureInfo.InvariantCulture).PadLeft(7, '0');
                // Memory and disk size come from the template configuration and CPUs are fixed at
                // 1. The name doubles as the DNS name, and StoragePath holds the configured
                // storage name.
                var newVirtualMachine = new VirtualMachine
                {
                    VirtualMachineID = Guid.NewGuid(),
                    VirtualMachineName = vmName,
                    VMUniqueID = Guid.NewGuid().ToString(),
                    IsManaged = true,
                    ExpireDays = 1,
                    BlueprintType = 0,
                    InitiatorType = "Created",
                    PlatformDetails = "Requested",
                    VMCreationDate = DateTime.UtcNow,
                    IsDeleted = false,
                    IsMissing = false,
                    IsRogue = false,
                    IsRunning = true,
                    RecCreationTime = DateTime.UtcNow,
                    RecUpdateTime = DateTime.UtcNow,
                    VMCPUs = 1,
                    VMTotalMemoryMB = this.settings.VirtualMachineTemplateConfiguration.MemoryMB,
                    VMTotalStorageGB = this.settings.VirtualMachineTemplateConfiguration.DiskSizeGB,
                    VirtualMachineState = "On",
                    StoragePath = this.settings.MiscConfiguration.StorageName,
                    IsTemplate = false,
                    ConnectToVdi = false,
                    VMDNSName = vmName,
                    VMUsedStorageGB = 0,
                    VMInitialUsedSpace = 0,
                    VMEstimatedUsedSpace = 1,
                    MachineType = 0,
                    OwnerExists = true,
                    Flags = 32L
                };

                this.managementModelContext.AddToVirtualMachines(newVirtualMachine);

                // Templates are chosen round-robin. With 3 blueprints, machines 0, 1, 2, 3 use
                // templates 0, 1, 2, 0.
                var scopedVirtualMachineTemplate = virtualMachineTemplateList[index % this.settings.RequestAmountsConfiguration.NumberOfBlueprintsRequested];

                newVirtualMachine.VirtualMachineTemplate = scopedVirtualMachineTemplate;

                // Reads the shared policy's reservations, loaded by CreateVirtualMachineTemplates,
                // and takes one by index % NumberOfReservationsRequested. That reservation's host
                // becomes the machine's host.
                var linkedHost = (scopedVirtualMachineTemplate.HostReservationPolicy.HostReservations.ToList()[index % this.settings.RequestAmountsConfiguration.NumberOfReservationsRequested]).Host;

                newVirtualMachine.Host = linkedHost;

                // Narrows this run's reservations to the linked host and picks one round-robin.
                // Example: 2 reservations on that host and index 5 give entry 1.
                var scopedHostReservationList = (from h in hostReservationList where h.Host.HostID == linkedHost.HostID select h).ToList();

                var scopedHostReservation = scopedHostReservationList[index % scopedHostReservationList.Count];

                newVirtualMachine.HostReservation = scopedHostReservation;
                newVirtualMachine.Owner = adminUser;

                // Filters storage links through HostReservation.Host, which
                // CreateHostReservationToStorages loaded, and picks one round-robin with the same
                // index.
                var scopedHostReservationToStorageList = (from h in hostReservationToStorageList where h.HostReservation.Host.HostID == linkedHost.HostID select h).ToList();

                var scopedHostReservationToStorage = scopedHostReservationToStorageList[index % scopedHostReservationToStorageList.Count];
                newVirtualMachine.HostReservationToStorage = scopedHostReservationToStorage;
                // Loads the link's HostToStorage and then its disks before taking the first disk.
                // CreateHostToStorages gave each link exactly one disk.
                this.managementModelContext.LoadProperty(scopedHostReservationToStorage, rts => rts.HostToStorage);
                this.managementModelContext.LoadProperty(scopedHostReservationToStorage.HostToStorage, hts => hts.VMDiskHardware);
                newVirtualMachine.VMDiskHardware.Add(scopedHostReservationToStorage.HostToStorage.VMDiskHardware.ToList()[0]);

                // Set the linked host in the resource
                linkedHost.VirtualMachines.Add(newVirtualMachine);

                // The network record links the machine to the first NIC link of its reservation.
                // CreateHostNicToReservations gave each reservation one such link.
                var vmToNetwork = new VMToNetwork
                {
                    VMToNetworkID = Guid.NewGuid(),
                    NetworkOrder = 0
                };

                this.managementModelContext.AddToVMToNetwork(vmToNetwork);
                vmToNetwork.VirtualMachine = newVirtualMachine;

                // Loads the reservation's NIC links and that link's HostNic so the navigation
                // chain is filled before the NIC is read.
                this.managementModelContext.LoadProperty(scopedHostReservation, s => s.HostNicToReservations);

                var scopedHostNicToReservation = scopedHostReservation.HostNicToReservations.ToList();
                this.managementModelContext.LoadProperty(scopedHostNicToReservation[0], h => h.HostNic);

                vmToNetwork.HostNic = scopedHostReservation.HostNicToReservations.ToList()[0].HostNic;

                // Printed once per machine, so the console shows the time taken by each machine.
                this.OutputRunningTime("VM - saved");

                // Copies every property of the chosen template onto the machine with the same
                // name, value and flags.
                foreach (var virtualMachineTemplateProperty in scopedVirtualMachineTemplate.VirtualMachineTemplateProperties)
                {
                    this.CreateVirtualMachineProperty(newVirtualMachine, virtualMachineTemplateProperty.PropertyName, virtualMachineTemplateProperty.PropertyValue, virtualMachineTemplateProperty.IsHidden, virtualMachineTemplateProperty.IsRuntime, virtualMachineTemplateProperty.IsEncrypted);
                }

                // Takes the first saved NIC of the linked host for the Network0 name. A host with
                // no saved NIC leaves this null, and the Network0.Name line below then throws.
                var scopedHostNic = (from hn in this.managementModelContext.HostNics where hn.Host.HostID == linkedHost.HostID select hn).FirstOrDefault();

                // The owner property names adminUserList[0], the same user set as Owner above, and
                // is hidden.
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Admin.Owner", adminUserList[0], true, false, false);
                // The disk usage is DiskSizeGB times 1024. Example: 20 GB is stored as "20480".
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Admin.TotalDiskUsage", (this.settings.VirtualMachineTemplateConfiguration.DiskSizeGB * 1024).ToString(CultureInfo.InvariantCulture), false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.CPU.Count", newVirtualMachine.VMCPUs.ToString(), false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Disk0.Size", newVirtualMachine.VMTotalStorageGB.ToString(), false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Disk0.Storage", newVirtualMachine.StoragePath, false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.LeaseDays", "0", false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Memory.Size", newVirtualMachine.VMTotalMemoryMB.ToString(), false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Network0.Name", scopedHostNic.HostNicName, false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Storage.Name", newVirtualMachine.StoragePath, false, false, false);                
                this.CreateVirtualMachineProperty(newVirtualMachine, "Vrm.ProxyAgent.Uri", this.settings.MiscConfiguration.ProxyAgentURI, false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "__Notes", string.Empty, true, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "__request_reason", string.Empty, true, false, false);
                // This property is stored with a null value, unlike the two above, which use an
                // empty string.
                this.CreateVirtualMachineProperty(newVirtualMachine, "__vrmApprovalWorkflowResult", null, true, false, false);

                // Records the name of the disk attached above, and the MAC ID of the reservation's
                // first NIC.
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Disk0.Name", scopedHostReservationToStorage.HostToStorage.VMDiskHardware.ToList()[0].DiskName, false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Network0.MacAddress", scopedHostReservation.HostNicToReservations.ToList()[0].HostNic.MacID, false, false, false);
                // The agent ID comes from the linked host's Agent navigation.
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Admin.AgentID", linkedHost.Agent.AgentID.ToString(), false, false, false);
                this.CreateVirtualMachineProperty(newVirtualMachine, "VirtualMachine.Admin.HostIdentity", linkedHost.HostID.ToString(), false, false, false);
                this.OutputRunningTime("VM-properties added");

                // Counts machines, not entities. Each machine adds a VMToNetwork row and many
                // property rows to the pending batch.
                entityCount++;

                if (entityCount >= VirtualMachineBatchSize)
                {
                    this.OutputRunningTime("Batch size reached SaveChanges");
                    this.managementModelContext.SaveChanges();
                    this.OutputRunningTime("SaveChanges complete");

                    entityCount = 0;
                }
            }

            // Saves whatever is left after the last full batch of 100.
            this.managementModelContext.SaveChanges();
        }

        /// <summary>
        /// To create virtual machine properties
        /// </summary>
        /// <param name="newVirtualMachine">Virtual machine instance</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="propertyValue">Property value</param>
        /// <param name="isHidden">To identify the property is hidden or not</param>
        /// <param name="isRuntime">To identify the property is runtime or not</param>
        /// <param name="isEncrypted">To identify the property is encrypted or not</param>
        private void CreateVirtualMachineProperty(VirtualMachine newVirtualMachine, string propertyName, string propertyValue, bool isHidden, bool isRuntime, bool isEncrypted)
        {
            // The property is only added to the context with its machine link. It is saved with
            // the machine's batch in CreateVirtualMachines.
            var virtualMachineProperty = new VirtualMachineProperty
            {
                PropertyName = propertyName,
                PropertyValue = propertyValue,
                IsHidden = isHidden,
                IsRuntime = isRuntime,
                IsEncrypted = isEncrypted,
                VirtualMachine = newVirtualMachine
            };

            this.managementModelContext.AddToVirtualMachineProperties(virtualMachineProperty);
        }

        /// <summary>
        /// Create properties of virtual machine Template
        /// </summary>
        /// <param name="virtualMachineTemplatePropertyList">List of virtual machine template properties</param>
        /// <param name="newVirtualMachineTemplate">Virtual machine template</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="propertyValue">Value of the property</param>
        /// <param name="isHidden">To identify the property is hidden or not</param>
        /// <param name="isRuntime">To identify the property is runtime or not</param>
        /// <param name="isEncrypted">To identify the property is encrypted or not</param>
        private void CreateVirtualMachineTemplateProperty(List<VirtualMachineTemplateProperty> virtualMachineTemplatePropertyList, VirtualMachineTemplate newVirtualMachineTemplate, string propertyName, string propertyValue, bool isHidden, bool isRuntime, bool isEncrypted)
        {
            // Besides adding the row to the context, the property is appended to the caller's list
            // so the caller can load each property's template navigation after all templates are
            // saved.
            var virtualMachineTemplateProperty = new VirtualMachineTemplateProperty
            {
                PropertyName = propertyName,
                PropertyValue = propertyValue,
                IsHidden = isHidden,
                IsRuntime = isRuntime,
                IsEncrypted = isEncrypted,
                VirtualMachineTemplate = newVirtualMachineTemplate
            };
            this.managementModelContext.AddToVirtualMachineTemplateProperties(virtualMachineTemplateProperty);
            virtualMachineTemplatePropertyList.Add(virtualMachineTemplateProperty);
        }

        /// <summary>
        /// To create virtual machine templates
        /// </summary>
        /// <param name="workflowInfo">Workflow information</param>
        /// <param name="adminUserList">List of admin users</param>
        /// <param name="newHostReservationPolicy">Newly create Host reservation policy</param>
        /// <param name="provisioningGroupList">List of provisioning groups</param>
        /// <returns>List of virtual machine templates</returns>
        private List<VirtualMachineTemplate> CreateVirtualMachineTemplates(WorkflowInfo workflowInfo, List<string> adminUserList, HostReservationPolicy newHostReservationPolicy, List<ProvisioningGroup> provisioningGroupList)
        {
            var virtualMachineTemplateList = new List<VirtualMachineTemplate>();
            var virtualMachineTemplatePropertyList = new List<VirtualMachineTemplateProperty>();
            // Offsets template names by the existing template count.
            var vmtCount = this.managementModelContext.VirtualMachineTemplates.Count();
            for (var index = 0; index < this.settings.RequestAmountsConfiguration.NumberOfBlueprintsRequested; index++)
            {
                // Memory 512 MB, one 1 GB disk and one CPU are fixed values. Only the name,
                // machine prefix and interface type come from settings.
                var newVirtualMachineTemplate = new VirtualMachineTemplate
                {
                    VirtualMachineTemplateID = Guid.NewGuid(),
                    VirtualMachineTemplateName = this.settings.VirtualMachineTemplateConfiguration.Name + "-" + (vmtCount + index).ToString(CultureInfo.InvariantCulture),
                    ExpireDays = 1,
                    LeaseDays = 0,
                    Enabled = true,
                    BlueprintType = 0,
                    RequiresApproval = false,
                    Master = false,
                    MemoryMB = 512,
                    DiskSize0GB = 1,
                    CPUCount = 1,
                    MachinePrefix = this.settings.MiscConfiguration.HostNamePrefixName,
                    IsGlobal = false,
                    RecCreationTime = DateTime.UtcNow,
                    MachineType = 0,
                    InterfaceTypeId = this.settings.VirtualMachineTemplateConfiguration.HardwareType,
                };

                this.managementModelContext.AddToVirtualMachineTemplates(newVirtualMachineTemplate);
                newVirtualMachineTemplate.HostReservationPolicy = newHostReservationPolicy;
                newVirtualMachineTemplate.WorkflowInfo = workflowInfo;
                // Every template uses the shared policy and the looked-up workflow. Each is
                // offered to one provisioning group, chosen round-robin by index % group count.
                newVirtualMachineTemplate.ProvisioningGroups.Add(provisioningGroupList[index % this.settings.RequestAmountsConfiguration.NumberOfProvisioningGroupsRequested]);

                virtualMachineTemplateList.Add(newVirtualMachineTemplate);
                // Saves each template as soon as it is built, not in one batch at the end.
                this.managementModelContext.SaveChanges();

                // After each save, loads the policy and its HostReservations for every template
                // built so far, so earlier templates are reloaded on each pass.
                // CreateVirtualMachines reads that reservation collection through the template.
                foreach (var eachVirtualMachineTemplate in virtualMachineTemplateList)
                {
                    this.managementModelContext.LoadProperty(eachVirtualMachineTemplate, t => t.HostReservationPolicy);
                    this.managementModelContext.LoadProperty(eachVirtualMachineTemplate.HostReservationPolicy, p => p.HostReservations);
                }

                // Adds ten hidden properties per template. CreateVirtualMachines later copies them
                // onto every machine built from the template.
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__approvalprofile", "No Approval", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__displayLocationToUser", "False", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_connect", "true", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_connectVdi", "true", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_destroy", "true", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_expire", "true", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_reprovision", "true", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_snapshotmanagement", "false", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_turnoff", "true", true, false, false);
                this.CreateVirtualMachineTemplateProperty(virtualMachineTemplatePropertyList, newVirtualMachineTemplate, "__menusecurity_turnon", "true", true, false, false);
                this.managementModelContext.SaveChanges();
                // The role assignment name embeds the template's new GUID, for example
                // "TemplateUser(<guid>)", so it is unique per template.
                var roleAssignmentName = "TemplateUser(" + newVirtualMachineTemplate.VirtualMachineTemplateID + ")";

                var securityContextRoleAssignmentExists = this.securityContext.RoleAssignmentExists("VMPS", "ManagementModel", roleAssignmentName);

                RoleAssignment templateUserRoleAssignment;
                // An existing assignment with that name is reused. Otherwise a new one is made
                // from the "Template User" role, with the generated name and the template name as
                // its task data.
                if (securityContextRoleAssignmentExists)
                {
                    templateUserRoleAssignment = this.securityContext.GetRoleAssignment("VMPS", "ManagementModel", roleAssignmentName);
                }
                else
                {
                    templateUserRoleAssignment = this.securityContext.CreateRoleAssignment("VMPS", "ManagementModel", "Template User");
                    templateUserRoleAssignment.Name = roleAssignmentName;
                    templateUserRoleAssignment.TaskData = newVirtualMachineTemplate.VirtualMachineTemplateName;
                }

                // The assignment is marked as updated in either branch. It then receives the admin
                // list and is saved once per template.
                this.securityContext.UpdateObject(templateUserRoleAssignment);
                this.securityContext.SynchronizeUsersInRoleAssignment(templateUserRoleAssignment, adminUserList);
                this.securityContext.SaveChanges();
            }

            this.OutputRunningTime("vmt - saved");
            // Loads each template property's VirtualMachineTemplate navigation after all templates
            // and their properties are saved.
            foreach (var virtualMachineTemplateProperty in virtualMachineTemplatePropertyList)
            {
                this.managementModelContext.LoadProperty(virtualMachineTemplateProperty, p => p.VirtualMachineTemplate);
            }

            this.OutputRunningTime("vmt- template loaded");
            return virtualMachineTemplateList;
        }

        /// <summary>
        /// Output for the running time
        /// </summary>
        private void OutputRunningTime()
        {
            // Overload that prints timings with an empty message.
            this.OutputRunningTime(string.Empty);
        }

        /// <summary>
        /// Output for the running time
        /// </summary>
        /// <param name="message">Message for the running</param>
        private void OutputRunningTime(string message)
        {
            // Total is measured from startTime and delta from the previous print. Each value reads
            // the clock separately. Example output: "Total:00:00:05.1200000 Delta:00:00:00.4000000
            // Message: Start", using the default TimeSpan format.
            var totalRunningTime = DateTime.Now - this.startTime;
            var currentRunningTime = DateTime.Now - this.deltaTime;
            Console.WriteLine("Total:" + totalRunningTime.ToString() + " Delta:" + currentRunningTime.ToString() + " Message: " + message);
            // Resetting the delta clock after printing makes the next delta cover only the work
            // between the two messages.
            this.deltaTime = DateTime.Now;
        }
    }
}
