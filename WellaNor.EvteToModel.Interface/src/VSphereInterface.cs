/*
 * Wraps the vSphere web service for reading properties, locating inventory objects and running
 * virtual machine and host operations, all through the caller's VSphereSession. Queries build
 * PropertyFilterSpec arrays with the private CreateObjectSpec and CreatePropertySpec helpers and
 * send them to the session's property collector; lookups go through the session's search index.
 * Each operation either waits for its returned task through WaitForTask or, for power changes,
 * polls the machine's power state through WaitForPowerState, blocking the calling thread with
 * Thread.Sleep in both cases. A single static mock flag diverts power state reads and every
 * operation method to VSphereInterfaceMock.Instance or to an immediate true, while the other query
 * methods always call the service.
 */
using WellaNor.ManagementModel;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using EvteTo.vSphere;

namespace WellaNor.EvteToModel.Interface
{
    public static class VSphereInterface
    {
        /// <summary>
        /// One flag for the whole process, read by each operation at the moment it is called, so
        /// changing it affects calls already running on other threads from their next check onward.
        /// </summary>
        private static bool useMockObject;

        public static void SetUseMockObject(bool value)
        {
            useMockObject = value;
        }

        [CLSCompliant(false)]
        public static TResult GetManagedObjectReferenceProperty<TResult>(VSphereSession session, ManagedObjectReference managedObjectRef, string propertyName)
        {
            // Asks for just this one property, so the returned content holds at most that
            // property's entry.
            var content = GetManagedObjectReferenceContent(session, managedObjectRef, propertyName);
            if (content != null && content.propSet != null)
            {
                // The name match here is case-sensitive, unlike GetObjectProperty, which ignores
                // case.
                var propSet = content.propSet.Where(p=>p.name == propertyName).FirstOrDefault();
                if (propSet != null)
                    return (TResult)propSet.val;
            }

            return default(TResult);
        }

        [CLSCompliant(false)]
        public static ObjectContent GetManagedObjectReferenceContent(VSphereSession session, ManagedObjectReference managedObjectRef, params string[] propertiesToGet)
        {
            // A single filter on the object itself with no traversal, asking for properties of the
            // object's own type; an empty propertiesToGet makes CreatePropertySpec request all
            // properties.
            var specs = new[]
			{
				new PropertyFilterSpec
				{
					objectSet = new[]
					{
						CreateObjectSpec(managedObjectRef)
					},
					propSet = new[]
					{
						CreatePropertySpec(managedObjectRef.type, propertiesToGet)
					}
				}
			};

            var content = session.VimService.RetrieveProperties(session.Session.propertyCollector, specs);

            // Null when the collector returns no content for the object.
            return content.FirstOrDefault();
        }

        /// <summary>
        /// Gets a list of Managed Objects of type <paramref name="typeToGet"/>
        /// </summary>
        /// <param name="managedObjectRef">The Managed Object Ref to start search for the object of type <paramref name="typeToGet"/></param>
        /// <param name="pathToGet">The traversal path to get to the object of type <paramref name="typeToGet"/></param>
        /// <param name="typeToGet">The expected type of objects in list</param>
        /// <param name="propertiesToGet">The properties to get</param>
        [CLSCompliant(false)]
        public static IEnumerable<ManagedObjectReference> GetManagedObjectsOfType(VSphereSession session, ManagedObjectReference managedObjectRef, string pathToGet, string typeToGet, params string[] propertiesToGet)
        {
            var contents = GetObjectContentsOfType(session, managedObjectRef, pathToGet, typeToGet, propertiesToGet);
            // The contents are already fetched by this point; only the projection to the object
            // references is deferred.
            return contents.Select(o => o.obj);
        }

        [CLSCompliant(false)]
        public static ObjectContent[] GetObjectContentsOfType(VSphereSession session, ManagedObjectReference managedObjectRef, string pathToGet, string typeToGet, params string[] propertiesToGet)
        {
            // The start object is followed along pathToGet, and the property spec names typeToGet,
            // so properties are requested for objects of that type reached through the path rather
            // than for the start object's type.
            var specs = new[]
			{
				new PropertyFilterSpec
				{
					objectSet =
						new[]
						{
							new ObjectSpec
							{
								obj = managedObjectRef,
								selectSet = new[]
								{
									new TraversalSpec
									{
										type = managedObjectRef.type,
										path = pathToGet,
										skip = false,
                                        skipSpecified = true
                                    }
								}
							}
						},
					propSet = new[]
					{
						CreatePropertySpec(typeToGet, propertiesToGet)
					}
				}
			};

            return session.VimService.RetrieveProperties(session.Session.propertyCollector, specs);
        }

        [CLSCompliant(false)]
        public static ManagedObjectReference FindMORefByInventoryPath(VSphereSession session, string inventoryPath)
        {
            // Drops everything up to and including the first slash: "dc1/vm/web01" becomes
            // "vm/web01". Without a slash IndexOf gives -1, so the whole string is searched.
            var searchInventoryPath = inventoryPath.Substring(inventoryPath.IndexOf("/", StringComparison.OrdinalIgnoreCase) + 1);
            return session.VimService.FindByInventoryPath(session.Session.searchIndex, searchInventoryPath);
        }

        [CLSCompliant(false)]
        public static ManagedObjectReference FindHostMORefByUniqueIdentifier(VSphereSession session, string hostUniqueId)
        {
            // No datacenter limit, and the vmSearch argument is false, so the search index looks
            // among hosts rather than virtual machines.
            return session.VimService.FindByUuid(session.Session.searchIndex, null, hostUniqueId, false, false, false);
        }

        [CLSCompliant(false)]
        public static ManagedObjectReference GetVSphereVirtualMachine(VSphereSession session, VirtualMachine virtualMachine)
        {
            // Same lookup as for hosts but with vmSearch set to true, matching the machine's
            // VMUniqueID text against virtual machines.
            return session.VimService.FindByUuid(session.Session.searchIndex, null,
                virtualMachine.VMUniqueID.ToString(), true, false, false);
        }

        [CLSCompliant(false)]
        public static T GetObjectProperty<T>(ObjectContent obj, string propertyName)
        {
            // Matches the property name ignoring case and expects propSet to be non-null; a
            // missing property gives default(T).
            var propSet = obj.propSet.Where(p => String.Compare(p.name, propertyName, StringComparison.OrdinalIgnoreCase) == 0).FirstOrDefault();
            return propSet != null ? (T)propSet.val : default(T);
        }

        [CLSCompliant(false)]
        public static ManagedObjectReference GetManagedObjectByName(VSphereSession session, ManagedObjectReference managedObjectRef, string objectName, string objectType, params string[] properties)
        {
            // A null start object means the search covers the whole inventory from the root
            // folder.
            if (managedObjectRef == null)
                managedObjectRef = session.Session.rootFolder;

            // A recursive container view lists every object of objectType below the start object.
            var view = session.VimService.CreateContainerView(session.Session.viewManager, managedObjectRef, new[] { objectType }, true);

            var specs = new[]
			{
				new PropertyFilterSpec
				{
					// The object set starts at the view and traverses its "view" property, which
					// is how the objects listed by the view reach the property collector.
					objectSet = new[]
					{
						CreateObjectSpec(view, new SelectionSpec[] { new TraversalSpec { type = "ContainerView", path = "view", skip = false, skipSpecified = true } })
					},
					propSet = new[]
					{
						CreatePropertySpec(objectType, properties == null || properties.Length == 0 ? properties : properties.Union(new[] { "name" }).ToArray())
					}
				}
			};
            ObjectContent[] content;
            try
            {
                content = session.VimService.RetrieveProperties(session.Session.propertyCollector, specs);
            }
            finally
            {
                // The view is a server-side object, so it is destroyed even when
                // RetrieveProperties throws.
                session.VimService.DestroyView(view);
            }

            if (content.Count() > 0)
            {
                // Exact, case-sensitive name comparison; when several objects share the name, the
                // first one returned by the collector wins, and null is returned when none match.
                var objectContent = content.FirstOrDefault(o => o.propSet != null && GetObjectProperty<string>(o, "name") == objectName);
                if (objectContent != null)
                    return objectContent.obj;
            }
            return null;
        }

        [CLSCompliant(false)]
        public static VirtualMachinePowerState GetPowerState(VSphereSession session, ManagedObjectReference machineRef)
        {
            if (useMockObject)
            {
                // The mock's value is cast to the enum, so the mock must return a
                // VirtualMachinePowerState.
                return (VirtualMachinePowerState)VSphereInterfaceMock.Instance.GetManagedObjectReferenceProperty(machineRef, "runtime.powerState");
            }

            var machinePropertyMap = GetManagedObjectReferenceContent(session, machineRef, "runtime.powerState");
            return GetObjectProperty<VirtualMachinePowerState>(machinePropertyMap, "runtime.powerState");
        }

        [CLSCompliant(false)]
        public static bool MORefAreEqual(ManagedObjectReference ref1, ManagedObjectReference ref2)
        {
            // Covers the same instance and both being null.
            if (ref1 == ref2)
                return true;

            if (ref1 == null || ref2 == null)
                return false;

            // Two distinct instances are equal when both their type and Value strings match
            // exactly.
            return ref1.type.Equals(ref2.type)
                   && ref1.Value.Equals(ref2.Value);
        }

        [CLSCompliant(false)]
        public static bool WaitForTask(VSphereSession session, ManagedObjectReference task)
        {
            return WaitForTask(session, task, false);
        }

        [CLSCompliant(false)]
        public static bool WaitForTask(VSphereSession session, ManagedObjectReference task, bool throwException)
        {
            var info = GetManagedObjectReferenceProperty<TaskInfo>(session, task, "info");
            // Polls once a second with no upper bound, so a task that stays queued or running
            // blocks the caller indefinitely.
            while (info.state == TaskInfoState.running || info.state == TaskInfoState.queued)
            {
                Thread.Sleep(TimeSpan.FromSeconds(1));
                info = GetManagedObjectReferenceProperty<TaskInfo>(session, task, "info");
            }
            if (info.state == TaskInfoState.success)
                return true;

            // Any final state other than success, such as error, ends here; info.error is read
            // only on this path.
            if (throwException)
            {
                var message = string.Format(CultureInfo.InvariantCulture, "WaitForTask {0} Entity({1}) {2}", info.name, info.entityName, info.error.localizedMessage);
                throw new InvalidOperationException(message);
            }

            return false;
        }

        [CLSCompliant(false)]
        public static bool WaitForPowerState(VSphereSession session, ManagedObjectReference machineRef, VirtualMachinePowerState powerState, int waitTimeout, int checkInterval)
        {
            // The deadline uses local wall-clock time, so a clock change during the wait stretches
            // or shortens it.
            var endDateTime = DateTime.Now.AddSeconds(waitTimeout);
            VirtualMachinePowerState current;
            do
            {
                // The sleep comes before the first check, so the call always takes at least
                // checkInterval seconds. With 300 and 30 the state is checked at about 30, 60 and
                // so on up to about 300 seconds, roughly ten checks, before false is returned.
                Thread.Sleep(TimeSpan.FromSeconds(checkInterval));
                current = GetPowerState(session, machineRef);
            }
            while (current != powerState && DateTime.Now < endDateTime);

            if (current != powerState)
                return false;

            return true;
        }

        [CLSCompliant(false)]
        public static bool ShutdownVirtualMachine(VSphereSession session, ManagedObjectReference machineRef, bool forcePowerOff)
        {
            if (useMockObject)
            {
                return VSphereInterfaceMock.Instance.PowerOff(machineRef);
            }

            // An already powered-off machine counts as success without asking the guest to shut
            // down.
            if (GetPowerState(session, machineRef) == VirtualMachinePowerState.poweredOff)
                return true;

            session.VimService.ShutdownGuest(machineRef);
            // Waits up to 300 seconds, checking every 30, for the guest to power itself off.
            var result = WaitForPowerState(session, machineRef, VirtualMachinePowerState.poweredOff, 300, 30);
            if (!result)
            {
                if (forcePowerOff)
                    result = PowerOffVirtualMachine(session, machineRef);
            }
            return result;
        }

        [CLSCompliant(false)]
        public static bool PowerOffVirtualMachine(VSphereSession session, ManagedObjectReference machineRef)
        {
            if (useMockObject)
            {
                return VSphereInterfaceMock.Instance.PowerOff(machineRef);
            }

            if (GetPowerState(session, machineRef) == VirtualMachinePowerState.poweredOff)
                return true;

            // The returned task is not awaited; success is judged only by the power state reaching
            // poweredOff within 120 seconds, checked every 5.
            session.VimService.PowerOffVM_Task(machineRef);

            return WaitForPowerState(session, machineRef, VirtualMachinePowerState.poweredOff, 120, 5);
        }

        [CLSCompliant(false)]
        public static bool PowerOnVirtualMachine(VSphereSession session, ManagedObjectReference machineRef)
        {
            if (useMockObject)
            {
                return VSphereInterfaceMock.Instance.PowerOn(machineRef);
            }

            // Only poweredOn short-circuits; a suspended or powered-off machine gets a power-on
            // request.
            if (GetPowerState(session, machineRef) == VirtualMachinePowerState.poweredOn)
                return true;

            session.VimService.PowerOnVM_Task(machineRef, null);

            return WaitForPowerState(session, machineRef, VirtualMachinePowerState.poweredOn, 120, 5);
        }

        [CLSCompliant(false)]
        public static bool ReconfigureVirtualMachine(VSphereSession session, ManagedObjectReference machineRef, VirtualMachineConfigSpec configSpec)
        {
            return ReconfigureVirtualMachine(session, machineRef, configSpec, false);
        }

        [CLSCompliant(false)]
        public static bool ReconfigureVirtualMachine(VSphereSession session, ManagedObjectReference machineRef, VirtualMachineConfigSpec configSpec, bool throwException)
        {
            if (useMockObject)
            {
                // In mock mode nothing is sent and the configSpec is ignored.
                return true;
            }

            var task = session.VimService.ReconfigVM_Task(machineRef, configSpec);

            // The result reflects the reconfiguration task's final state; with throwException the
            // task error text is raised instead of returning false.
            return WaitForTask(session, task, throwException);
        }

        [CLSCompliant(false)]
        public static bool ReconnectHost(VSphereSession session, ManagedObjectReference hostRef, HostConnectSpec connectSpec)
        {
            if (useMockObject)
            {
                return true;
            }

            // Failure of the reconnect task is reported as false, never as an exception, since the
            // two-argument WaitForTask is used.
            var task = session.VimService.ReconnectHost_Task(hostRef, connectSpec);

            return WaitForTask(session, task);
        }

        [CLSCompliant(false)]
        public static bool AddHostToCluster(VSphereSession session, ManagedObjectReference computeResourceRef, HostConnectSpec connectSpec)
        {
            if (useMockObject)
            {
                return true;
            }

            var task = session.VimService.AddHost_Task(computeResourceRef, connectSpec, false, null, null);

            return WaitForTask(session, task);
        }

        [CLSCompliant(false)]
        public static bool ExitMaintenanceMode(VSphereSession session, ManagedObjectReference hostRef)
        {
            if (useMockObject)
            {
                return true;
            }

            // A missing property reads as false, so the host is treated as not in maintenance mode
            // and true is returned without a request.
            var maintenanceMode = GetManagedObjectReferenceProperty<bool>(session, hostRef, "runtime.inMaintenanceMode");
            if (!maintenanceMode)
                return true;

            var task = session.VimService.ExitMaintenanceMode_Task(hostRef, 0);

            return WaitForTask(session, task);
        }

        [CLSCompliant(false)]
        public static bool EnterMaintenanceMode(VSphereSession session, ManagedObjectReference hostRef)
        {
            if (useMockObject)
            {
                return true;
            }

            // The same false default means a missing property leads to an enter request being
            // sent.
            var maintenanceMode = GetManagedObjectReferenceProperty<bool>(session, hostRef, "runtime.inMaintenanceMode");
            if (maintenanceMode)
                return true;

            var task = session.VimService.EnterMaintenanceMode_Task(hostRef, 0, false, true);

            return WaitForTask(session, task);
        }

        [CLSCompliant(false)]
        public static bool DestroyObject(VSphereSession session, ManagedObjectReference entity)
        {
            if (useMockObject)
            {
                return true;
            }

            var task = session.VimService.Destroy_Task(entity);

            return WaitForTask(session, task);
        }

        [CLSCompliant(false)]
        public static bool ApplyHostProfile(VSphereSession session, ManagedObjectReference hostRef, ManagedObjectReference computeResourceRef)
        {
            if (useMockObject)
            {
                return true;
            }

            ManagedObjectReference task = null;

            var hosts = new[] { hostRef };

            // Only profiles associated with the compute resource are applied; with none, false is
            // returned and nothing changes on the host.
            var profileArray = session.VimService.FindAssociatedProfile(session.Session.hostProfileManager, computeResourceRef);
            if (profileArray.Length == 0)
            {
                return false;
            }

            // For each profile, in order: associate the host, check compliance, compute the host
            // configuration, apply it, and check compliance again. Each task is awaited, but its
            // outcome is not used, so true is returned once the loop ends whatever the tasks
            // reported.
            foreach (var prof in profileArray)
            {
                session.VimService.AssociateProfile(prof, hosts);

                task = session.VimService.CheckProfileCompliance_Task(prof, hosts);
                WaitForTask(session, task);

                var result = session.VimService.ExecuteHostProfile(prof, hostRef, null);

                task = session.VimService.ApplyHostConfig_Task(session.Session.hostProfileManager, hostRef, result.configSpec);
                WaitForTask(session, task);

                task = session.VimService.CheckProfileCompliance_Task(prof, hosts);
                WaitForTask(session, task);
            }
            return true;
        }

        private static PropertySpec CreatePropertySpec(string typeName, params string[] properties)
        {
            var propertySpec = new PropertySpec
            {
                all = properties == null || properties.Count() == 0,
                pathSet = properties,
                type = typeName,
                allSpecified = true
            };

            return propertySpec;
        }

        private static ObjectSpec CreateObjectSpec(ManagedObjectReference folder, SelectionSpec[] set = null)
        {
            var objectSpec = new ObjectSpec
            {
                obj = folder,
                skip = false,
                skipSpecified = false,
                selectSet = set
            };

            return objectSpec;
        }
    }
}
