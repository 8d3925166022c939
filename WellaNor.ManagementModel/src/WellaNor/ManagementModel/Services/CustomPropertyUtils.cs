/*
 * Builds the final custom property set for a machine by stacking several sources into one
 * PropertyList, where the order of MergeProperties calls decides which layer sits on top. The
 * public Reconcile methods each read entity rows from the template, its build profiles, the
 * provisioning group, the host, the reservation and the management endpoint, and load those
 * navigation collections through the data context when needed. The private Convert methods flatten
 * each kind of row into NameValue entries that keep the encrypted, hidden and runtime flags.
 * OverrideVirtualMachineWithRuntimeProperties then lays runtime values over the result and maps
 * short hardware aliases to the canonical CPU, memory and disk 0 keys. The remaining helpers write
 * per-device static IP entries, strip a component transport prefix and copy machine properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel.Services;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.ManagementModel.Common.CustomProperties;
using System.Data.Objects.DataClasses;
using System.Globalization;
using System.Data.Objects;

namespace WellaNor.ManagementModel.Services
{
    /// <summary>
    /// Handles actual property reconciliation, merging and overrides.
    /// </summary>
    public static class CustomPropertyUtils
    {
        #region APP SERVICES

        /// <summary>
        /// One operation for all reconciling needs for an App Service.
        /// </summary>
        /// <param name="dataContext">data context each operation will run as.</param>
        /// <param name="serviceTemplate">template of the Service.</param>
        /// <param name="serviceRuntimeProperties">runtime properties of the service.</param>
        /// <param name="componentRuntimeProperties">runtime properties of the component.</param>
        /// <returns>PropertyList containing full properties for App Service.</returns>
        public static PropertyList ReconcileAppServiceProperties(
            ManagementModelEntities dataContext,
            VirtualMachineTemplate serviceTemplate,
            List<NameValue> serviceRuntimeProperties,
            List<NameValue> componentRuntimeProperties)
        {
            // we have to build the properties in the following order, each level overriding those below it
            // 1. start with any custom properties from the build profiles
            // 2. service template custom props
            // 3. service build runtime
            // 4. component hardware props
            // 5. component build runtime
            PropertyList vmProperties = new PropertyList();
            // With no template, layers 1 and 2 are skipped entirely and the result starts from the
            // service runtime values.
            if (serviceTemplate != null)
            {
                // 1
                vmProperties.MergeProperties(ReconcileBuildProfileProperties(dataContext, serviceTemplate));

                // 2
                vmProperties.MergeProperties(ConvertTemplateProperties(serviceTemplate));

                // clean up some ugly properties from the template
                if (vmProperties.Contains("__buildprofile_order"))
                {
                    // The template's own rows include the build profile order entry, which only
                    // tells ReconcileBuildProfileProperties which profiles to merge, so it is
                    // dropped here rather than passed on as a machine property.
                    vmProperties.Remove("__buildprofile_order");
                }
            }

            // A null list just leaves layer 3 out; an empty list merges nothing.
            if (serviceRuntimeProperties != null)
            {
                // 3. merge with Build A
                vmProperties.MergeProperties(serviceRuntimeProperties);
            }

            // The component runtime list feeds both step 4 and step 5, so its CPU, memory and disk
            // 0 values are merged first and then applied again by the override.
            if (componentRuntimeProperties != null)
            {
                // 4. grab hardware props if any from the component level
                vmProperties.MergeProperties(GetHardwareVirtualMachineProperties(componentRuntimeProperties));

                // 5. finally overlay the runtime
                vmProperties = OverrideVirtualMachineWithRuntimeProperties(vmProperties, componentRuntimeProperties, false);
            }

            return vmProperties;
        }

        /// <summary>
        /// States the specified lowest overriding chain of BuildProfiles-->Template-->Group-->Phase1
        /// properties overriding Build A.
        /// </summary>
        /// <param name="dataContext">data context each operation will run as.</param>
        /// <param name="template">template of the VM.</param>
        /// <param name="group"> group of the VM.</param>
        /// <param name="runtimeProperties">runtime properties of Build A.</param>
        /// <returns>PropertyList containing full properties from BuildProfiles-->Template-->Group-->Phase1</returns>
        public static PropertyList ReconcilePropertiesPhaseOne(ManagementModelEntities dataContext, VirtualMachineTemplate template, 
            ProvisioningGroup group, List<NameValue> runtimeProperties)
        {
            // Layers, lowest first: build profiles, template, group, template hardware, runtime
            // hardware, runtime override. Both template and group are dereferenced, so neither may
            // be null.
            PropertyList vmProperties = new PropertyList();

            // start with any custom properties from the build profiles
            vmProperties.MergeProperties(ReconcileBuildProfileProperties(dataContext, template));

            // merge with Template
            vmProperties.MergeProperties(ConvertTemplateProperties(template));

            // clean up some ugly properties from the template
            if (vmProperties.Contains("__buildprofile_order"))
            {
                // Removed before the group merge, so only the template's internal ordering entry
                // is stripped here.
                vmProperties.Remove("__buildprofile_order");
            }

            EntityCollection<ProvisioningGroupProperty> groupProps = group.ProvisioningGroupProperties;
            // The group's property collection is loaded only once per context; if it is already
            // loaded, the existing in-memory rows are used as they stand.
            if (!groupProps.IsLoaded)
            {
                dataContext.LoadProperty(group, g => g.ProvisioningGroupProperties);
            }

            // merge with Group
            vmProperties.MergeProperties(ConvertGroupProperties(group));
            
            // Merged after the group, so for non-clone, non-vCloud templates the template's CPU,
            // memory and disk 0 values sit above any group values for those keys.
            var basicProperties = GetBasicVirtualMachinePropertiesFromTemplate(template);
            
            vmProperties.MergeProperties(basicProperties);

            // Passing true means a runtime entry with a null value removes any inherited property
            // of the same name; see OverrideVirtualMachineWithRuntimeProperties for a worked
            // example.
            if (runtimeProperties != null)
            {
                // grab hardware props if any from the runtime
                vmProperties.MergeProperties(GetHardwareVirtualMachineProperties(runtimeProperties));

                // merge with Phase 1 runtime to give the final set of properties for the VM
                vmProperties = OverrideVirtualMachineWithRuntimeProperties(vmProperties, runtimeProperties, true);
            }

            return vmProperties;
        }

        /// <summary>
        /// States the specified Host-->HostReservation-->ManagementEndpoints-->PhaseTwo for the specified 
        /// virtual machine and host reservation overriding Build B.
        /// </summary>
        /// <param name="machine">The virtual machine.</param>
        /// <param name="reservation">The host reservation.</param>
        /// <param name="runtimeProperties">runtime properties of Build B.</param>
        /// <returns>PropertyList containing full properties from Host-->HostReservation-->ManagementEndpoints-->PhaseTwo</returns>
        public static PropertyList ReconcilePropertiesPhaseTwo(ManagementModelEntities dataContext, VirtualMachine machine, HostReservation reservation,
            List<NameValue> runtimeProperties)
        {
            // Layers, lowest first: host, reservation, management endpoint, runtime override. The
            // reservation and its Host must both be non-null.
            PropertyList vmProperties = new PropertyList();

            vmProperties.MergeProperties(ConvertHostProperties(reservation.Host));

            vmProperties.MergeProperties(ConvertHostReservationProperties(reservation));

            // next its the properties from the management endpoint
            dataContext.LoadProperty(reservation.Host, h => h.ManagementEndpoint);
            // A host without an endpoint, or with an endpoint whose ID is the empty Guid,
            // contributes no endpoint layer.
            if (reservation.Host.ManagementEndpoint != null && reservation.Host.ManagementEndpoint.ManagementEndpointID != Guid.Empty)
            {
                // Endpoint properties are loaded only once an endpoint is known to exist, since
                // they hang off the endpoint rather than the host.
                dataContext.LoadProperty(reservation.Host.ManagementEndpoint, (e) => e.ManagementEndpointProperties);
                vmProperties.MergeProperties(ConvertEndpointProperties(reservation.Host.ManagementEndpoint));
            }

            // Unlike phase one, no hardware pick-out happens here; runtime values go straight into
            // the override, with null values deleting inherited entries.
            if (runtimeProperties != null)
            {
                vmProperties = OverrideVirtualMachineWithRuntimeProperties(vmProperties, runtimeProperties, true);
            }

            return vmProperties;
        }
        #endregion

        #region Network
        /// <summary>
        /// Adds the static IP address properties.
        /// </summary>
        /// <param name="network">The network.</param>
        /// <param name="address">The address.</param>
        /// <param name="deviceNumber">The device number.</param>
        /// <param name="properties">The properties.</param>
        public static void AddStaticIPAddressProperties(StaticIPv4NetworkProfile network,
            StaticIPv4Address address, int deviceNumber, PropertyList properties)
        {
            // Keys are built per device, so for deviceNumber 1 this writes
            // "VirtualMachine.Network1.Address". The invariant culture keeps the number formatting
            // independent of the server locale.
            properties.Add(new NameValue
            {
                Name = string.Format(CultureInfo.InvariantCulture, 
                    "VirtualMachine.Network{0}.Address", deviceNumber),
                Value = address.IPv4Address.ToString()
            });

            // Address and subnet mask are always written; the subnet mask is added even if the
            // network leaves it null.
            properties.Add(new NameValue
            {
                Name = string.Format(CultureInfo.InvariantCulture, 
                    "VirtualMachine.Network{0}.SubnetMask", deviceNumber),
                Value = network.SubnetMaskIPv4
            });

            // The five optional settings that follow are written only when the network has a
            // value, so absent gateway, DNS or WINS data produces no key at all.
            SetPropertyIfNotNull(properties,
                string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.Gateway", deviceNumber),
                network.GatewayIPv4Address);

            SetPropertyIfNotNull(properties,
                string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.PrimaryDns", deviceNumber),
                network.PrimaryDNSIPv4Address);

            SetPropertyIfNotNull(properties,
                string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.SecondaryDns", deviceNumber),
                network.SecondaryDNSIPv4Address);

            SetPropertyIfNotNull(properties,
                string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.DnsSuffix", deviceNumber),
                network.DnsSuffix);

            SetPropertyIfNotNull(properties,
                string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.DnsSearchSuffixes", deviceNumber),
                network.DnsSearchSuffix);

            SetPropertyIfNotNull(properties,
                string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.PrimaryWins", deviceNumber),
                network.PrimaryWinsIPv4Address);

            SetPropertyIfNotNull(properties,
                string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.SecondaryWins", deviceNumber),
                network.SecondaryWinsIPv4Address);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Gets the app service component properties.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <param name="appServiceComponentTemplateId">The app service component template id.</param>
        /// <returns></returns>
        public static List<NameValue> GetAppServiceComponentProperties(List<NameValue> properties, int appServiceComponentTemplateId)
        {
            // The second format argument is empty, so for id 7 the prefix is "ASCT-7."; the
            // trailing dot keeps "ASCT-70.Foo" from matching id 7.
            string propertyNamePrefix = string.Format(CultureInfo.InvariantCulture, "ASCT-{0}.{1}",
                appServiceComponentTemplateId, string.Empty);

            // The match ignores case, so "asct-7.Foo" is selected as well.
            var componentProperties = properties
                .Where(prop => prop.Name.StartsWith(propertyNamePrefix, StringComparison.OrdinalIgnoreCase))
                .ToList();

            // remove the ASCT-#. as that was only used for transport
            componentProperties.ForEach(prop => prop.Name = prop.Name.Remove(0, propertyNamePrefix.Length));

            return componentProperties;
        }
        /// <summary>
        /// Reconciles from next level up.
        /// </summary>
        /// <param name="compTemplate">The template.</param>
        /// <param name="properties">The properties.</param>
        /// <returns></returns>
        public static PropertyList ReconcileAppServiceComponentTemplateHiddenProperties(VirtualMachineTemplate compTemplate, PropertyList properties)
        {
            // reconcile from next level up
            PropertyList reconciledProperties = new PropertyList();
            // Starts from a copy of the given properties so the caller's PropertyList itself is
            // not changed by the merge below.
            reconciledProperties.MergeProperties(properties);
            // Only the component template's hidden properties are layered on; its visible ones are
            // left to the values already in the list.
            reconciledProperties.MergeProperties(ConvertTemplateProperties(compTemplate).Where(p => p.IsHidden).ToList());
            return reconciledProperties;
        }

        /// <summary>
        /// Converts the virtual machine properties.
        /// </summary>
        /// <param name="virtualMachine">The virtual machine.</param>
        /// <returns></returns>
        public static List<NameValue> ConvertVirtualMachineProperties(VirtualMachine virtualMachine)
        {
            List<NameValue> properties = new List<NameValue>();
            // Copies each machine property row into a NameValue, keeping the encrypted, hidden and
            // runtime flags.
            foreach (VirtualMachineProperty vmProperty in virtualMachine.VirtualMachineProperties)
            {
                properties.Add(new NameValue
                {
                    Name = vmProperty.PropertyName,
                    Value = vmProperty.PropertyValue,
                    IsEncrypted = vmProperty.IsEncrypted,
                    IsHidden = vmProperty.IsHidden,
                    IsRuntime = vmProperty.IsRuntime
                });
            }

            return properties;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Adds the property only when the value is non-null; an empty string still counts as a
        /// value and is added.
        /// </summary>
        private static void SetPropertyIfNotNull(PropertyList properties, String propertyName, String propertyValue)
        {
            if (propertyValue != null)
            {
                properties.Add(new NameValue
                {
                    Name = propertyName,
                    Value = propertyValue
                });
            }
        }

        private static PropertyList GetBasicVirtualMachinePropertiesFromTemplate(VirtualMachineTemplate template)
        {
            // these are so we insure that each of the properties exists
            PropertyList basicProperties = new PropertyList();

            // Clone machines and templates whose interface type is exactly "vCloud"
            // (case-sensitive) produce an empty list, so their hardware comes from the other
            // layers only.
            if (template.MachineType != MachineType.Clone && template.InterfaceTypeId != "vCloud")
            {
                // the template is source of truth for the processors, memory and disk 0
                basicProperties["VirtualMachine.CPU.Count"] = template.CPUCount.ToString();
                basicProperties["VirtualMachine.Memory.Size"] = template.MemoryMB.ToString();
                // Disk 0 is the only disk whose size the template supplies here.
                basicProperties[PropertyBagKeys.FormatPropertyCount(
                    "VirtualMachine.Disk{0}.Size", 0)] = template.DiskSize0GB.ToString();
            }

            return basicProperties;
        }

        /// <summary>
        /// Picks the hardware properties out of the given properties.
        /// </summary>
        /// <param name="properties"></param>
        /// <returns></returns>
        private static PropertyList GetHardwareVirtualMachineProperties(List<NameValue> properties)
        {
            // Returns just the three hardware keys, so other runtime entries are not merged at
            // this step and arrive only through the override.
            PropertyList hwProperties = new PropertyList();
            // Names are compared ignoring case, and only the canonical key counts; an alias such
            // as "CPUS" is not picked up here. If several entries match, Find returns the first.
            NameValue cpu = properties.Find((nv) => { return string.Compare(nv.Name, "VirtualMachine.CPU.Count", StringComparison.OrdinalIgnoreCase) == 0; });
            if (cpu != null)
            {
                hwProperties["VirtualMachine.CPU.Count"] = cpu.Value;
            }

            NameValue mem = properties.Find((nv) => { return string.Compare(nv.Name, "VirtualMachine.Memory.Size", StringComparison.OrdinalIgnoreCase) == 0; });
            if (mem != null)
            {
                hwProperties["VirtualMachine.Memory.Size"] = mem.Value;
            }
            
            // The lookup name comes from PropertyBagKeys.FormatPropertyCount while the stored key
            // is built with string.Format, so both forms must stay the same for this pair to line
            // up.
            NameValue disk0 = properties.Find((nv) => { return string.Compare(nv.Name, PropertyBagKeys.FormatPropertyCount(
                "VirtualMachine.Disk{0}.Size", 0), StringComparison.OrdinalIgnoreCase) == 0; });
            if (disk0 != null)
            {
                hwProperties[string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Disk{0}.Size", 0)] = disk0.Value;
            }

            return hwProperties;
        }

        
        /// <summary>
        /// Returns a new list made of the machine properties not named in the runtime list,
        /// followed by the runtime properties. Example with removeDeletedProperties true: machine
        /// Foo=1, Bar=2 and runtime Foo=null, CPU=4 give Bar=2 and VirtualMachine.CPU.Count=4. Foo
        /// is dropped because its name appears in the runtime list, and its null value is then
        /// filtered out. With false, Foo is added back with a null value.
        /// </summary>
        private static PropertyList OverrideVirtualMachineWithRuntimeProperties(PropertyList machineProperties, 
            List<NameValue> runtimeProperties, bool removeDeletedProperties)
        {
            PropertyList properties = new PropertyList();

            // each run time overrides the machine if its there
            foreach (NameValue property in machineProperties)
            {
                // The check looks at every runtime entry, including those with null values, so a
                // null runtime entry still blocks the inherited property even when it is not added
                // afterwards.
                if (!runtimeProperties.Exists((p) => { return string.Compare(property.Name, p.Name, StringComparison.OrdinalIgnoreCase) == 0; }))
                {
                    properties.Add(property);
                }
            }

            // bring the runtime properties over at the end while cleaning up 
            // some common names into the actual hardware definition names
            IEnumerable<NameValue> overridesToUse = (removeDeletedProperties)
                ? runtimeProperties.Where((p) => { return p.Value != null; })
                : runtimeProperties;

            // Runtime entries are applied in list order, so when two entries map to the same key,
            // such as "CPU" and "CPUS", the later one ends up in the indexed slot.
            foreach (NameValue runtimeProperty in overridesToUse)
            {
                // Upper-casing makes alias matching case-insensitive, so "memoryMB" and "MEMORYMB"
                // both go to the canonical memory key.
                switch (runtimeProperty.Name.ToUpperInvariant())
                {
                    // memory
                    case "MEMORY":
                    case "MEMORYMB":
                    case "VIRTUALMACHINE.MEMORY.SIZE":
                        properties["VirtualMachine.Memory.Size"] = runtimeProperty.Value;
                        break;

                    // processors
                    case "CPUS":
                    case "CPUCOUNT":
                    case "CPU":
                    case "VIRTUALMACHINE.CPU.COUNT":
                        properties["VirtualMachine.CPU.Count"] = runtimeProperty.Value;
                        break;

                    // disk
                    case "DISKSIZE":
                    case "DISKSIZEGB":
                    case "VIRTUALMACHINE.DISK0.SIZE":
                        properties[PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Size", 0)] = runtimeProperty.Value;
                        break;

                    // Names that are not hardware aliases keep their original spelling and value.
                    default:
                        properties.Add(runtimeProperty);
                        break;
                }
            }

            return properties;
        }

        /// <summary>
        /// Reads the template's "__buildprofile_order" entry, a comma-separated list of profile
        /// IDs, and merges each listed profile's properties in that order. A later profile
        /// therefore lands on top of an earlier one when their keys overlap.
        /// </summary>
        private static PropertyList ReconcileBuildProfileProperties(ManagementModelEntities dataContext, VirtualMachineTemplate template)
        {
            PropertyList vmProperties = new PropertyList();

            // Template properties are loaded only if they are not already loaded, so both this
            // method and ConvertTemplateProperties can read the collection.
            if (!template.VirtualMachineTemplateProperties.IsLoaded)
            {
                dataContext.LoadProperty(template, (t) => t.VirtualMachineTemplateProperties);
            }

            // The name comparison here is exact and case-sensitive, unlike most name matching in
            // this class.
            var buildProfileOrderProp = template.VirtualMachineTemplateProperties.Where((p) => { return p.PropertyName == "__buildprofile_order"; })
                .FirstOrDefault();
            if (buildProfileOrderProp != null)
            {
                var profileIds = buildProfileOrderProp.PropertyValue.Split(',');
                if (profileIds != null)
                {
                    foreach (var profileIdText in profileIds)
                    {
                        // Checked inside the loop, but once the collection is loaded the check is
                        // false, so the profiles are loaded at most once.
                        if (!template.GlobalProfiles.IsLoaded)
                        {
                            dataContext.LoadProperty(template, t => t.GlobalProfiles);
                        }

                        // The Guid constructor throws a FormatException for text that is not a
                        // valid Guid, so an empty item left by a trailing comma stops the whole
                        // reconciliation.
                        Guid profileId = new Guid(profileIdText);

                        // An ID in the order list that is not among the template's profiles is
                        // skipped without error.
                        GlobalProfile profile = template.GlobalProfiles.Where((p) => { return p.GlobalProfileID == profileId; }).FirstOrDefault();
                        if (profile != null)
                        {
                            if (!profile.GlobalProfileProperties.IsLoaded)
                            {
                                dataContext.LoadProperty(profile, p => p.GlobalProfileProperties);
                            }
                            // Merged in the order the IDs appear, so the order entry controls how
                            // profiles stack.
                            vmProperties.MergeProperties(ConvertBuildProfileProperties(profile));
                        }
                    }
                }
            }

            return vmProperties;
        }

        /// <summary>
        /// Flattens one profile's rows into NameValue entries, copying the value and all three
        /// flags.
        /// </summary>
        private static List<NameValue> ConvertBuildProfileProperties(GlobalProfile profile)
        {
            List<NameValue> properties = new List<NameValue>();
            foreach (GlobalProfileProperty globalProfileProperty in profile.GlobalProfileProperties)
            {
                properties.Add(new NameValue
                {
                    Name = globalProfileProperty.PropertyName,
                    Value = globalProfileProperty.PropertyValue,
                    IsEncrypted = globalProfileProperty.IsEncrypted,
                    IsHidden = globalProfileProperty.IsHidden,
                    IsRuntime = globalProfileProperty.IsRuntime
                });
            }
            return properties;
        }

        /// <summary>
        /// Reads the template's property collection as it is, without loading it, so callers that
        /// have not loaded it themselves rely on ReconcileBuildProfileProperties having done so
        /// earlier.
        /// </summary>
        private static List<NameValue> ConvertTemplateProperties(VirtualMachineTemplate template)
        {
            List<NameValue> properties = new List<NameValue>();
            foreach (VirtualMachineTemplateProperty vmProperty in template.VirtualMachineTemplateProperties)
            {
                properties.Add(new NameValue
                {
                    Name = vmProperty.PropertyName,
                    Value = vmProperty.PropertyValue,
                    IsEncrypted = vmProperty.IsEncrypted,
                    IsHidden = vmProperty.IsHidden, 
                    IsRuntime = vmProperty.IsRuntime
                });
            }

            return properties;
        }

        /// <summary>
        /// Host property rows are read without an explicit load call in this class.
        /// </summary>
        private static List<NameValue> ConvertHostProperties(Host host)
        {
            List<NameValue> properties = new List<NameValue>();
            foreach (HostProperty hostProperty in host.HostProperties)
            {
                properties.Add(new NameValue
                {
                    Name = hostProperty.PropertyName,
                    Value = hostProperty.PropertyValue,
                    IsEncrypted = hostProperty.IsEncrypted,
                    IsHidden = hostProperty.IsHidden,
                    IsRuntime = hostProperty.IsRuntime
                });
            }

            return properties;
        }

        /// <summary>
        /// Each reservation row maps onto a NameValue with the same name, value and flags.
        /// </summary>
        private static List<NameValue> ConvertHostReservationProperties(HostReservation reservation)
        {
            List<NameValue> properties = new List<NameValue>();
            foreach (HostReservationProperty reservationProperty in reservation.HostReservationProperties)
            {
                properties.Add(new NameValue
                {
                    Name = reservationProperty.PropertyName,
                    Value = reservationProperty.PropertyValue,
                    IsEncrypted = reservationProperty.IsEncrypted,
                    IsHidden = reservationProperty.IsHidden,
                    IsRuntime= reservationProperty.IsRuntime
                });
            }

            return properties;
        }

        /// <summary>
        /// ReconcilePropertiesPhaseOne loads this collection before calling, so the group rows are
        /// in place here.
        /// </summary>
        private static List<NameValue> ConvertGroupProperties(ProvisioningGroup group)
        {
            List<NameValue> properties = new List<NameValue>();
            foreach (ProvisioningGroupProperty groupProperty in group.ProvisioningGroupProperties)
            {
                properties.Add(new NameValue
                {
                    Name = groupProperty.PropertyName,
                    Value = groupProperty.PropertyValue,
                    IsEncrypted = groupProperty.IsEncrypted,
                    IsHidden = groupProperty.IsHidden,
                    IsRuntime = groupProperty.IsRuntime
                });
            }

            return properties;
        }

        /// <summary>
        /// Endpoint rows keep their text in Name and Value columns rather than PropertyName and
        /// PropertyValue, but they map onto the same NameValue shape as the other sources.
        /// </summary>
        private static List<NameValue> ConvertEndpointProperties(ManagementEndpoint endpoint)
        {
            List<NameValue> properties = new List<NameValue>();
            foreach (ManagementEndpointProperty endPointProperty in endpoint.ManagementEndpointProperties)
            {
                properties.Add(new NameValue
                {
                    Name = endPointProperty.Name,
                    Value = endPointProperty.Value,
                    IsEncrypted = endPointProperty.IsEncrypted,
                    IsHidden = endPointProperty.IsHidden,
                    IsRuntime = endPointProperty.IsRuntime
                });
            }

            return properties;
        }
        #endregion   
    }
}
