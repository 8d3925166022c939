/*
 * Turns vCloud Director SDK objects (organizations, virtual datacenters, storage profiles, org
 * networks, vApps and vApp templates) into management-model entities: Host, HostToStorage,
 * Storage, HostNic, VirtualMachine, VMDiskHardware, VMToNetwork and VCloudTemplate. Each new
 * entity gets a fresh Guid key, while its lasting identity is a "urn:vcloud:type:id" string that
 * GetIdFromHRef builds from the resource href. A vApp or template becomes one parent
 * VirtualMachine followed by one component record per child VM, and each child points back to it
 * through ParentVirtualMachine. Child VMs of a vApp are linked to the host's existing
 * HostToStorages and HostNics, so those collections must be filled on the host before
 * CreateVAppMachineRecords runs. Sizes arrive in MB and become whole GB by integer division by
 * 1024, which truncates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.VCloudModel.Common;

using com.evteto.vcloud.api.rest.schema;
using com.evteto.vcloud.sdk;
using com.evteto.vcloud.sdk.constants;

using System.Diagnostics.CodeAnalysis;

namespace WellaNor.VCloudModel.Activities
{
    public static class VCloudHelpers
    {
        /// <summary>
        /// Builds a top-level public-cloud host whose HostUniqueID and HostName are both the given
        /// string. It is marked as a cluster and starts with an empty property collection.
        /// </summary>
        internal static Host CreatePublicHost(string hostName)
        {
            var publicHost = new Host
            {
                HostID = Guid.NewGuid(),
                HostUniqueID = hostName,
                MachineType = (byte)Constants.MachineType.PublicCloud,
                HostName = hostName,
                IsCluster = true,
                HostProperties = new Collection<HostProperty>()
            };
            return publicHost;
        }

        /// <summary>
        /// Builds the cluster host for an organization. Its unique id is the urn derived from the
        /// organization href, and both its name and its DNS name are the organization name. Virtual
        /// datacenter hosts can point at it through ClusterHost.
        /// </summary>
        internal static Host CreateParentHost(com.evteto.vcloud.sdk.Organization org)
        {
            var host = new Host
            {
                HostID = Guid.NewGuid(),
                HostUniqueID = GetIdFromHRef(org.Resource.href),
                HostName = org.Resource.name,
                HostDNSName = org.Resource.name,
                IsCluster = true,
                MachineType = (byte)Constants.MachineType.PublicCloud,
                HostStateID = null,
                HostProperties = new Collection<HostProperty>()
            };
            return host;
        }

        /// <summary>
        /// Builds a non-cluster host for one virtual datacenter. Its storage totals come from the
        /// given storage profile records, its CPU and memory figures from the datacenter's compute
        /// capacity, and it carries the organization name as a hidden property.
        /// </summary>
        internal static Host CreateHost(Vdc vdc, string organizationName,
            List<QueryResultOrgVdcStorageProfileRecordType> vdcStorageProfiles, Host parentHost = null)
        {
            AllocationTypeT allocationType;
            // When AllocationModel does not parse, TryParse leaves allocationType at the enum's
            // default and AllocationType below is stored as null.
            bool isParsed = Enum.TryParse(vdc.Resource.AllocationModel, out allocationType);

            // Under the AllocationVApp model, HostTotalStorageGB and HostTotalMemoryMB stay null
            // while the used figures are still filled. HostStateID is 1 only when IsEnabled was
            // explicitly specified and is false; otherwise it is 0. The processor speed field
            // holds the CPU limit cast to int.
            Host host = new Host
            {
                HostID = Guid.NewGuid(),
                HostUniqueID = GetIdFromHRef(vdc.Reference.href),
                HostName = vdc.Resource.name,
                HostDNSName = vdc.Resource.name,
                HostProcessors = null,
                HostProcessorSpeed = (int)vdc.Resource.ComputeCapacity.Cpu.Limit,
                HostTotalStorageGB = (allocationType == AllocationTypeT.AllocationVApp)
                    ? null
                    : new long?(GetTotalStorageGB(vdcStorageProfiles)),
                HostUsedStorageGB = GetUsedStorageGB(vdcStorageProfiles),
                HostTotalMemoryMB = (allocationType == AllocationTypeT.AllocationVApp)
                    ? null
                    : new long?(vdc.Resource.ComputeCapacity.Memory.Limit),
                HostUsedMemoryMB = vdc.Resource.ComputeCapacity.Memory.Used,
                IsCluster = (false),
                HostStateID = ((!vdc.Resource.IsEnabled && vdc.Resource.IsEnabledSpecified) ? (byte)1 : (byte)0),
                MachineType = (byte)Constants.MachineType.PublicCloud,
                AllocationType = (!isParsed) ? null : (byte?)allocationType,
                ClusterHost = parentHost,
                HostProperties = new Collection<HostProperty>()
                                {
                                    new HostProperty()
                                    {
                                        // Stored under a fixed key as a hidden, non-runtime,
                                        // unencrypted property, so the organization stays readable
                                        // from the host record.
                                        PropertyValue = organizationName,
                                        PropertyName = "__vcloud.director.organization.name",
                                        IsRuntime = false,
                                        IsHidden = true,
                                        IsEncrypted = false
                                    }
                                }
            };
            return host;
        }

        /// <summary>
        /// Creates one Storage and one HostToStorage link per storage profile, all pointing at the
        /// given host. It also recomputes the host's used storage from the same records.
        /// </summary>
        internal static Collection<HostToStorage> CreateMultipleStorageFromStorageProfile(
            List<QueryResultOrgVdcStorageProfileRecordType> storageProfiles, Host host)
        {
            var hostToStorageCollection = new Collection<HostToStorage>();
            // Resetting before the loop means any HostUsedStorageGB set earlier, for example by
            // CreateHost, is replaced rather than added to.
            host.HostUsedStorageGB = 0;
            foreach (var orgVdcStorageProfileRecordType in storageProfiles)
            {
                // A zero limit gives null free capacity but a total capacity of 0. Limit and used
                // are truncated separately: a 10240 MB limit with 3000 MB used gives 10 - 2 = 8 GB
                // free.
                var freeCapacity = (orgVdcStorageProfileRecordType.storageLimitMB != 0)
                    ? new long?(orgVdcStorageProfileRecordType.storageLimitMB) /
                      1024 - (new long?(orgVdcStorageProfileRecordType.storageUsedMB) / 1024)
                    : null;
                var storageToCreate = new Storage
                {
                    StorageID = Guid.NewGuid(),
                    StorageName = orgVdcStorageProfileRecordType.name,
                    StorageDevice = orgVdcStorageProfileRecordType.name,
                    StorageTotalCapacityGB = new long?(orgVdcStorageProfileRecordType.storageLimitMB / 1024),
                    StorageFreeCapacityGB = freeCapacity,
                    StorageUniqueID = VCloudHelpers.GetIdFromHRef(orgVdcStorageProfileRecordType.href),
                };
                // Each profile's used MB is truncated before summing, so two profiles with 1500 MB
                // used each add 1 + 1 = 2 GB.
                host.HostUsedStorageGB = host.HostUsedStorageGB +
                                         (orgVdcStorageProfileRecordType.storageUsedMB / 1024);

                // Add host to storage
                var hostToStorage = new HostToStorage
                {
                    StoragePath = orgVdcStorageProfileRecordType.name,
                    Flags = 0,
                    HostToStorageID = Guid.NewGuid(),
                    Storage = storageToCreate,
                    Host = host
                };
                // The returned links are not added to host.HostToStorages here.
                hostToStorageCollection.Add(hostToStorage);
            }
            return hostToStorageCollection;
        }

        /// <summary>
        /// Returns the vApp's own record first, then one record per child VM. The vApp record's
        /// CPU, memory and storage stay 0 and are not summed from its children, unlike
        /// CreateVAppTemplates.
        /// </summary>
        internal static List<VirtualMachine> CreateVAppMachineRecords(Vapp vapp, Host host)
        {
            var vAppMachineRecords = new List<VirtualMachine>();
            var vAppId = GetIdFromHRef(vapp.Resource.href);

            var vAppChildren = vapp.GetChildrenVms();
            // Child records are built against the same host, so their disks and NICs resolve
            // through that host's HostToStorages and HostNics.
            var childMachineList = GetChildMachine(vAppChildren, host);

            // IsRunning compares the underlying status values and is true only for POWERED_ON.
            var vappMachineRecord = new VirtualMachine()
            {
                VirtualMachineID = Guid.NewGuid(),
                VirtualMachineName = vapp.Resource.name,
                VMUniqueID = vAppId,
                VMCPUs = 0,
                VMTotalMemoryMB = 0,
                VMTotalStorageGB = 0,
                IsManaged = false,
                IsTemplate = false,
                IsComponent = false,
                IsMissing = false,
                IsRunning = vapp.GetVappStatus().Value() == VappStatus.POWERED_ON.Value(),
                BlueprintType = (byte)Constants.VMType.Standard,
                MachineType = (byte)Constants.MachineType.PublicCloud,
                Host = host
            };
            vAppMachineRecords.Add(vappMachineRecord);
            // Setting the parent after the child records exist ties every child to this single
            // vApp record.
            childMachineList.ForEach(action => action.ParentVirtualMachine = vappMachineRecord);
            vAppMachineRecords.AddRange(childMachineList);

            return vAppMachineRecords;
        }

        /// <summary>
        /// NetworkName set here is the key GetVmToNetworks later matches against each network
        /// card's network name.
        /// </summary>
        internal static HostNic CreateHostNic(OrgVdcNetwork network, Host host)
        {
            var hostNic = new HostNic()
            {
                HostNicID = Guid.NewGuid(),
                HostNicUniqueID = GetIdFromHRef(network.Reference.href),
                HostNicName = network.Resource.name,
                NetworkName = network.Resource.name,
                Host = host,
                MacID = null
            };
            return hostNic;
        }

        /// <summary>
        /// Builds the template's parent record followed by its child VM templates. Hardware figures
        /// come from the OVF envelope rather than from the SDK objects.
        /// </summary>
        internal static List<VirtualMachine> CreateVAppTemplates(VappTemplate template, EnvelopeType ovfEnvelope, Host parentHost)
        {
            var vAppTemplates = new List<VirtualMachine>();
            var templateId = GetIdFromHRef(template.Resource.href);
            var childVMTemplates = template.GetChildren().Where(v => v.IsVm()).ToList();
            var vms = new List<Content_Type>();
            // With more than one child VM, the envelope's Item is treated as a
            // VirtualSystemCollection holding one entry per VM. With exactly one, Item itself is
            // the VM content. With none, vms stays empty and no child records are made.
            if (childVMTemplates.Count > 1)
            {
                // The cast throws InvalidCastException if Item is not a
                // VirtualSystemCollection_Type.
                var children = (VirtualSystemCollection_Type)ovfEnvelope.Item;
                vms.AddRange(children.Items1.ToList());
            }
            else if (childVMTemplates.Count == 1)
            {
                vms.Add(ovfEnvelope.Item);
            }

            // Children are matched to OVF content by VM name inside GetVMTemplates; children
            // without a hardware section produce no record.
            var templateChildMachines = GetVMTemplates(childVMTemplates, vms, parentHost);

            // Totals are sums over the child records; null values are skipped, and an empty child
            // list gives 0.
            var templateMachine = new VirtualMachine()
            {
                VirtualMachineID = Guid.NewGuid(),
                VirtualMachineName = template.Resource.name,
                VMUniqueID = templateId,
                VMCPUs = templateChildMachines.Sum(v => v.VMCPUs),
                VMTotalMemoryMB = templateChildMachines.Sum(v => v.VMTotalMemoryMB),
                VMTotalStorageGB = templateChildMachines.Sum(v => v.VMTotalStorageGB),
                IsManaged = false,
                IsTemplate = true,
                IsComponent = false,
                IsMissing = false,
                IsRunning = false,
                BlueprintType = (byte)Constants.VMType.Standard,
                MachineType = (byte)Constants.MachineType.PublicCloud,
                Host = parentHost
            };
            vAppTemplates.Add(templateMachine);
            templateChildMachines.ForEach(action => action.ParentVirtualMachine = templateMachine);
            vAppTemplates.AddRange(templateChildMachines);
            return vAppTemplates;
        }

        /// <summary>
        /// Builds "urn:vcloud:type:id" from the last two href segments. For ".../org/&lt;36-char
        /// guid&gt;" the type is the segment before it, giving "urn:vcloud:org:&lt;guid&gt;". For
        /// ".../vApp/vapp-&lt;guid&gt;" the last segment is longer than 36 characters, so it is
        /// split at its first hyphen, giving "urn:vcloud:vapp:&lt;guid&gt;". The type is
        /// lower-cased invariantly, and the href needs at least two segments.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        internal static string GetIdFromHRef(string href)
        {
            var hrefSegments = href.Split('/');
            var length = hrefSegments.Length;
            var entityType = hrefSegments[length - 2];
            var followingId = hrefSegments[length - 1];
            // Thirty-six is the length of a hyphenated GUID string, so a longer segment is read as
            // a "type-" prefix plus the id; only the first hyphen splits.
            if (followingId.Length > 36)
            {
                var typeAndId = followingId.Split(new[] { '-' }, 2);
                entityType = typeAndId[0];
                followingId = typeAndId[1];
            }
            return string.Format(CultureInfo.InvariantCulture, "urn:vcloud:{0}:{1}", entityType.ToLowerInvariant(), followingId);
        }

        /// <summary>
        /// Each profile's limit is truncated to GB before adding, so the sum can be lower than the
        /// summed MB divided once. An empty list gives 0.
        /// </summary>
        internal static long GetTotalStorageGB(List<QueryResultOrgVdcStorageProfileRecordType> vdcStorageProfiles)
        {
            long totalStorageGB = 0;
            foreach (var profileRecordType in vdcStorageProfiles)
            {
                totalStorageGB = totalStorageGB + (profileRecordType.storageLimitMB / 1024);
            }
            return totalStorageGB;
        }

        /// <summary>
        /// Works the same way as GetTotalStorageGB but over used MB; CreateHost uses it for
        /// HostUsedStorageGB.
        /// </summary>
        internal static long GetUsedStorageGB(List<QueryResultOrgVdcStorageProfileRecordType> vdcStorageProfiles)
        {
            long usedStorageGB = 0;
            foreach (var profileRecordType in vdcStorageProfiles)
            {
                usedStorageGB = usedStorageGB + (profileRecordType.storageUsedMB / 1024);
            }
            return usedStorageGB;
        }

        /// <summary>
        /// Reads CPU, memory and disks for each child VM template from its OVF VirtualSystem.
        /// Returns records only for templates whose VirtualSystem has a hardware section.
        /// </summary>
        internal static List<VirtualMachine> GetVMTemplates(List<VappTemplate> childVMTemplates, List<Content_Type> vms, Host parentHost)
        {
            var machineList = new List<VirtualMachine>();
            
            foreach (var vmTemplate in childVMTemplates)
            {
                // The OVF VirtualSystem id must equal the template's name; without a match
                // virtualSystemType is null and reading its Items throws.
                VirtualSystem_Type virtualSystemType = vms.Where(v => v.id == vmTemplate.Resource.name).FirstOrDefault() as VirtualSystem_Type;

                // Exact type-name comparison, so only a section of exactly
                // VirtualHardwareSection_Type is picked.
                VirtualHardwareSection_Type virtualHardwareSectionType = virtualSystemType.Items.Where(t => t.GetType().FullName == typeof(VirtualHardwareSection_Type).FullName).FirstOrDefault() as VirtualHardwareSection_Type;
                int? cpu = 0;
                long? memory = 0;
                long? storageGb = 0;
                Collection<VMDiskHardware> vmDiskHardwareCollection = new Collection<VMDiskHardware>();

                if (virtualHardwareSectionType != null)
                {
                    foreach (var rasdType in virtualHardwareSectionType.Item)
                    {
                        // These are the CIM resource type codes used by OVF: 3 is processor, 4 is
                        // memory and 17 is disk drive. Other items are ignored, and a later
                        // processor or memory item overwrites an earlier one.
                        switch (rasdType.ResourceType.Value)
                        {
                            case "3":
                                var quantity1 = rasdType.VirtualQuantity.Value;
                                // The quantity goes through an invariant string into
                                // Convert.ToInt32, which throws OverflowException for values
                                // beyond int range.
                                cpu = Convert.ToInt32(quantity1.ToString(CultureInfo.InvariantCulture),CultureInfo.InvariantCulture);
                                continue;
                            case "4":
                                memory = Convert.ToInt32(rasdType.VirtualQuantity.Value.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                                continue;
                            // Disk
                            case "17":
                                // Capacity comes from the first HostResource's vcloud:capacity
                                // attribute, with the name matched case-insensitively. If the
                                // attribute is missing, reading Value on the null result throws.
                                var capacity =
                                    rasdType.HostResource[0].AnyAttr.Where(
                                        a => a.Name.Equals("vcloud:capacity", StringComparison.OrdinalIgnoreCase))
                                        .FirstOrDefault()
                                        .Value;
                                // Capacity is read as MB and turned into whole GB, for example
                                // 40960 gives 40. With several disks, storageGb sums the sizes
                                // of all disks, and that is the value used as the VM's total.
                                long? diskGb = Convert.ToInt32(capacity, CultureInfo.InvariantCulture)/1024;
                                storageGb += diskGb;
                                // Unlike GetVmDiskHardware, these disk records get no
                                // HostToStorage link, and used capacity is set equal to the full
                                // size.
                                var vmDiskHardware = new VMDiskHardware()
                                                         {
                                                             VMToStorageID = Guid.NewGuid(),
                                                             Capacity = diskGb,
                                                             DiskName = rasdType.ElementName.Value,
                                                             UsedCapacity = diskGb,
                                                             ExternalDiskID = rasdType.ElementName.Value,
                                                         };
                                vmDiskHardwareCollection.Add(vmDiskHardware);
                                continue;
                        }
                    }

                    // StoragePath holds the template's default storage profile as reported by the
                    // SDK.
                    var templateChildMachine = new VirtualMachine
                                              {
                                                  VirtualMachineID = Guid.NewGuid(),
                                                  VirtualMachineName = vmTemplate.Resource.name,
                                                  BlueprintType = (byte)Constants.VMType.Standard,
                                                  IsTemplate = true,
                                                  MachineType = (byte)Constants.MachineType.PublicCloud,
                                                  IsComponent = true,
                                                  IsMissing = false,
                                                  IsRunning = false,
                                                  VMTotalMemoryMB = memory,
                                                  VMCPUs = cpu,
                                                  VMTotalStorageGB = storageGb,
                                                  Host = parentHost,
                                                  VMUniqueID = VCloudHelpers.GetIdFromHRef(vmTemplate.Resource.href),
                                                  VMDiskHardware = vmDiskHardwareCollection,
                                                  IsManaged = false,
                                                  StoragePath = vmTemplate.Resource.DefaultStorageProfile
                                              };
                    machineList.Add(templateChildMachine);
                }
            }
            return machineList;
        }

        /// <summary>
        /// Builds one component record per vApp child VM, with CPUs, memory and power state read
        /// through the SDK and disks and networks linked to the host's existing storage and NIC
        /// records.
        /// </summary>
        internal static List<VirtualMachine> GetChildMachine(List<VM> vappChildren, Host host)
        {
            var machineList = new List<VirtualMachine>();
            foreach (var currentVm in vappChildren)
            {
                // The storage profile's name becomes StoragePath, while GetVmDiskHardware uses its
                // href to find the matching HostToStorage.
                var storageProfile = currentVm.Resource.StorageProfile;
                var vmDiskHardware = GetVmDiskHardware(currentVm, host);
                // Needs host.HostNics to be populated, or every link gets a null HostNic.
                var vmToNetworks = GetVmToNetworks(currentVm, host);

                // VMTotalStorageGB is the sum of the per-disk GB capacities, each truncated
                // already, so three 1.5 GB disks count as 3 GB.
                var machine = new VirtualMachine()
                {
                    VirtualMachineID = Guid.NewGuid(),
                    VirtualMachineName = currentVm.Resource.name,
                    VMUniqueID = VCloudHelpers.GetIdFromHRef(currentVm.Resource.href),
                    VMCPUs = currentVm.GetCpu().GetNoOfCpus(),
                    VMTotalMemoryMB = (long)currentVm.GetMemory().GetMemorySize(),
                    VMTotalStorageGB = vmDiskHardware.ToList().Select(s => s.Capacity).Sum(),
                    IsManaged = false,
                    IsTemplate = false,
                    IsComponent = true,
                    IsMissing = false,
                    IsRunning = currentVm.GetVMStatus().Value() == VMStatus.POWERED_ON.Value(),
                    BlueprintType = (byte)Constants.VMType.Standard,
                    MachineType = (byte)Constants.MachineType.PublicCloud,
                    StoragePath = storageProfile.name,
                    Host = host,
                    VMDiskHardware = vmDiskHardware,
                    VMToNetworks = vmToNetworks
                };
                machineList.Add(machine);
            }
            return machineList;
        }

        /// <summary>
        /// The stored host with the collected host's unique id (a collected host has a new HostID), with its
        /// storage; null when none is stored.
        /// </summary>
        internal static Host ReloadHost(ManagementModelEntities dataContext, Host collectedHost)
        {
            // Matches on HostUniqueID alone; if several stored hosts share it, the first returned
            // is used.
            return dataContext.Hosts.Expand(h => h.HostToStorages.First().Storage)
                .Where(h => h.HostUniqueID == collectedHost.HostUniqueID).FirstOrDefault();
        }

        /// <summary>
        /// Pairs a template id with the urn of the organization that owns it, as derived from
        /// orgHref, and whether it is public.
        /// </summary>
        internal static VCloudTemplate GetVCloudTemplates(string uniqueId, bool isPublic, string orgHref)
        {
            return new VCloudTemplate()
                    {
                        TemplateId = uniqueId,
                        OrgUniqueId = VCloudHelpers.GetIdFromHRef(orgHref),
                        IsPublic = isPublic
                    };
        }

        /// <summary>
        /// Makes one fixed disk record per hard disk of the VM. Each disk is linked to the host
        /// storage whose unique id equals the urn of the VM's storage profile href, or to null when
        /// there is no such storage.
        /// </summary>
        internal static Collection<VMDiskHardware> GetVmDiskHardware(VM vm, Host host)
        {
            var storageProfile = vm.Resource.StorageProfile;
            var vmClientDisks = vm.GetDisks().Where(d => d.IsHardDisk()).ToList();
            // Requires host.HostToStorages and each link's Storage to be loaded. The urn is
            // rebuilt for every candidate, and the first match wins.
            var hostToStorage =
                host.HostToStorages.Where(
                    hts => hts.Storage.StorageUniqueID == GetIdFromHRef(storageProfile.href)).FirstOrDefault();
            var vmDiskHardwareCollection = new Collection<VMDiskHardware>();
            foreach (var disk in vmClientDisks)
            {
                // Disk size is divided by 1024 with truncation, so 20480 gives 20 and 1500 gives
                // 1. Used capacity is then set to the same value.
                var capacity = (long)disk.GetHardDiskSize() / (long)1024;
                var diskName = disk.GetItemResource().ElementName.Value;
                var vmDiskHardware = new VMDiskHardware()
                                     {
                                         VMToStorageID = Guid.NewGuid(),
                                         Capacity = capacity,
                                         DiskName = diskName,
                                         HostToStorage = hostToStorage,
                                         UsedCapacity = capacity,
                                         ExternalDiskID = diskName,
                                         IsFixed = true
                                     };
                vmDiskHardwareCollection.Add(vmDiskHardware);
            }
            return vmDiskHardwareCollection;
        }
        
        /// <summary>
        /// Makes one network link per network card, in the order GetNetworkCards returns them.
        /// NetworkOrder counts 0, 1, 2 and so on.
        /// </summary>
        internal static Collection<VMToNetwork> GetVmToNetworks(VM vm, Host host)
        {
            var vmToNetworks = new Collection<VMToNetwork>();
            var cards = vm.GetNetworkCards();
            int networkOrderCounter = 0;
            foreach (var card in cards)
            {
                // Matched by network name against the host's NICs, taking the first match; with no
                // NIC of that name, HostNic is null while the MAC address is still recorded.
                var hostNic = host.HostNics.Where(hn => hn.NetworkName == card.GetNetwork()).FirstOrDefault();
                var vmToNetwork = new VMToNetwork
                                   {
                                       VMToNetworkID = Guid.NewGuid(),
                                       NetworkOrder = networkOrderCounter++,
                                       HostNic = hostNic,
                                       MacAddress = card.GetMacAddress()
                                   };
                vmToNetworks.Add(vmToNetwork);
            }
            return vmToNetworks;
        }
    }
}
