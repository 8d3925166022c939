namespace WellaNor.ManagementModel.Services
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data.Objects;
    using System.Data.Services;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Transactions;
    using WellaNor.Common;
    using WellaNor.Common.Entity;
    using WellaNor.Common.Exceptions;
    using WellaNor.Repository.Tracking;
    
    using Common.AllocationPolicyService;
    using WellaNor.Common.Utils;
    using Common.CustomProperties;
    using WellaNor.ManagementModel.Common.Enums;
    using WellaNor.ManagementModel.Common.Requests;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository.Runtime.Configuration;
    using WellaNor.Repository.Runtime.CoreModel;
using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Service that provisions a machine
    /// </summary>
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1506:AvoidExcessiveClassCoupling")]
    public class ProvisionMachineService
    {
        private const string EmptyMachineName = "[None]";
        private const string InitializingRequestState = "InitializingRequest";
        private const string SubmittingRequestState = "SubmittingRequest";
        private const string InternalError = "InternalError";
        private const string VcloudComponetInterfaceType = "vCloudComponent";

        private ManagementModelEntities dataContext;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataContext">Object context used for the machine creation</param>
        public ProvisionMachineService(ManagementModelEntities dataContext)
        {
            this.dataContext = dataContext;
        }

        /// <summary>
        /// Submits the virtual machine request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Guid of the VirtualMachineID</returns>
        public Guid SubmitMachineRequest(MachineRequest request)
        {
            // groupId and machine are declared outside the try so the catch can log against the
            // group and clean up a machine that was already allocated. machine stays null when the
            // failure happens before allocation, and then nothing is cleaned.
            Guid groupId = request.GroupId;
            VirtualMachine machine = null;

            try
            {
                Guid templateId = request.TemplateId;
                List<NameValue> machineProperties = request.Properties;
                // Passing true rejects a disabled blueprint here. Component blueprints are fetched
                // later with false, so only the requested blueprint must be enabled.
                VirtualMachineTemplate template = this.GetTemplate(templateId, true);
                // A VirtualMachine.Admin.Owner property overrides request.Owner as the machine
                // owner. The license check, the error log and the user log below still use
                // request.Owner.
                string owner = GetMachineOwner(request.Owner, machineProperties);
                // HostNamePrefix is loaded here because naming falls back to
                // group.HostNamePrefix.MachinePrefix later.
                ProvisioningGroup group = this.dataContext.ProvisioningGroups.Include(g => g.ProvisioningGroupProperties).Include(g => g.HostNamePrefix).Where(g => g.GroupID == groupId).FirstOrDefault();
                string requestReason = request.Reason;
                // A __request_reason already in the request's properties wins over request.Reason.
                // One is added only when it is absent.
                NameValue requestReasonProp = machineProperties.Where(p => p.Name == "__request_reason").FirstOrDefault();
                if (requestReasonProp == null)
                {
                    machineProperties.Add(new NameValue() { Name = "__request_reason", Value = requestReason });
                }

                // At this point machineProperties is the request's own list, so these entries are
                // also added to request.Properties. They are added unconditionally, so an existing
                // entry of the same name stays alongside.
                machineProperties.Add(new NameValue() { Name = "__Legacy.Workflow.User", Value = request.RequestingUser });
                machineProperties.Add(new NameValue() { Name = "__Legacy.Workflow.ImpersonatingUser", Value = string.Empty });

                // Keeps the list as it stands now, including any ASCT- entries. The component
                // property bags are later cut from this unfiltered list, so it must be captured
                // before the filter below replaces machineProperties.
                List<NameValue> originalRuntimeProperties = machineProperties;

                if (template.MachineType == MachineType.AppService || template.MachineType == MachineType.Application)
                {
                    // For machine types 3 and 4, the master's own bag drops every property whose
                    // name begins with ASCT-, in any case. ToList builds a new list, so
                    // originalRuntimeProperties keeps those entries.
                    machineProperties = machineProperties
                                            .Where(prop => !prop.Name.StartsWith("ASCT-",
                                                StringComparison.OrdinalIgnoreCase)).ToList();
                }

                bool multiMachineRequest = false;
                bool removeMachine = false;
                DateTime? expiresOverride = null;
                // Only the exact string "True" marks a component request.
                NameValue newComponentProp = machineProperties.Where(prop => prop.Name == "MultiMachine.Component.Added").FirstOrDefault();
                if (newComponentProp != null && newComponentProp.Value == "True")
                {
                    multiMachineRequest = true;
                    List<NameValue> masterMachineProperties = null;
                    VirtualMachine masterMachine = null;
                    NameValue servicemachineIdProp = machineProperties.Where(prop => prop.Name == "__MultiMachine.Provision.AppServiceMasterMachineId").FirstOrDefault();
                    if (servicemachineIdProp != null)
                    {
                        // A value that is not a GUID throws FormatException. That reaches the
                        // catch below and fails the whole request.
                        Guid servicemachineId = new Guid(servicemachineIdProp.Value);
                        masterMachine = this.dataContext.VirtualMachines.Include(vm => vm.VirtualMachineProperties).Where(vm => vm.VirtualMachineID == servicemachineId).FirstOrDefault();
                        if (masterMachine != null)
                        {
                            masterMachineProperties = CustomPropertyUtils.ConvertVirtualMachineProperties(masterMachine);
                            // removeMachine becomes AllocateMachine's applyExpiresOverride, so the
                            // component takes the master's Expires, null included, instead of a
                            // lease computed from its blueprint. When the master id matches no
                            // record, the normal lease rules apply.
                            removeMachine = true;
                            expiresOverride = masterMachine.Expires;
                        }
                        // Removed whether or not the master was found, so this id is never stored
                        // among the new machine's properties.
                        machineProperties.Remove(servicemachineIdProp);
                    }

                    // Reconcile the ASCT properties of the master machine into the copied properties of the component
                    if (masterMachineProperties != null)
                    {
                        machineProperties = CustomPropertyUtils
                            .ReconcileAppServiceProperties(
                                this.dataContext,
                                null,
                                masterMachineProperties,
                                machineProperties);
                    }
                }

                // Runs before any record is written, so a license exception leaves machine null
                // and the catch has nothing to clean. A used-up quota only writes a warning to the
                // user log, and provisioning continues.
                this.CheckLicense(template, request.Owner, groupId);

                // Type 4 is allocated and committed entirely inside AllocateVapp, including its
                // InitializingRequest state. Every other type continues below.
                if (template.MachineType == MachineType.Application)
                {
                    machine = this.AllocateVapp(template, group, owner, machineProperties, originalRuntimeProperties, multiMachineRequest, removeMachine, expiresOverride);
                }
                else
                {
                    // AllocateMachine commits its own RequiresNew scopes before the scope below
                    // opens. A failure after this line therefore does not roll the machine back;
                    // the catch removes it with CleanVirtualMachine instead.
                    machine = this.AllocateMachine(template, group, owner, machineProperties, multiMachineRequest, removeMachine, expiresOverride);

                    // RequiresNew with ReadCommitted keeps this work independent of any ambient
                    // transaction. Components created by ProvisionAppService commit in their own
                    // scopes, so this scope does not undo them.
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                    {
                        if (template.MachineType == MachineType.AppService)
                        {
                            this.ProvisionAppService(machine, group, template, originalRuntimeProperties, machineProperties);
                        }

                        // The state becomes InitializingRequest only after component provisioning
                        // has succeeded. This SaveChanges also writes anything ProvisionAppService
                        // left pending in the shared context.
                        machine.VirtualMachineState = InitializingRequestState;
                        this.dataContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                        scope.Complete();
                    }
                }

                return machine.VirtualMachineID;
            }
            catch (Exception ex)
            {
                Logs.WriteError(request.Owner, ex);


                // Cleanup and the failure entry run in a scope of their own, so they commit
                // although the request failed. An exception thrown in here escapes in place of the
                // DataServiceException below.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    // machine is still null when AllocateMachine or AllocateVapp did not return.
                    // Those methods remove their own record before rethrowing.
                    if (machine != null)
                    {
                        this.CleanVirtualMachine(machine);
                    }

                    // The group is queried again by id rather than reused. The entry is written
                    // with a null group when the id matches none.
                    this.LogToUserLog(request.Owner, this.dataContext.ProvisioningGroups.Where(pg => pg.GroupID == groupId && pg.GroupID == pg.GroupID).FirstOrDefault(), ex.Message, UserLogType.Failure);
                    scope.Complete();
                }

                // The original exception is kept as InnerException, so the Data entries added
                // under InternalError along the way remain reachable.
                throw new DataServiceException(Messages.ErrorSubmitVirtualMachineRequest, ex);
            }
        }

        /// <summary>
        /// Allocates the machine.
        /// </summary>
        /// <param name="template">The template.</param>
        /// <param name="group">The group.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="properties">The properties.</param>
        /// <param name="isComponent">True if the virtual machine is an application service component</param>
        /// <param name="applyExpiresOverride">True to set virtual machine Expires to expiresOverride</param>
        /// <param name="expiresOverride">Value to use for Expires</param>
        /// <returns>VirtualMachine that was created</returns>
        public VirtualMachine AllocateMachine(VirtualMachineTemplate template, ProvisioningGroup group, string owner, List<NameValue> properties, bool isComponent = false, bool applyExpiresOverride = false, DateTime? expiresOverride = null)
        {
            // Creates the record, reserves host capacity and storage, names the machine, assigns
            // networks and static addresses, then stores the final property bag. If any step fails
            // after the record exists, the record is removed and the exception rethrown.
            VirtualMachine machine = null;
            PropertyList machinePropertyBag = null;
            CoreModelEntities coreContext = GetNewCoreContext();

            // Called before the try. If record creation fails, its own scope rolls back and there
            // is no record to clean.
            machine = this.CreateMachineRecord(template, group, properties, owner, out machinePropertyBag, isComponent, applyExpiresOverride, expiresOverride);

            try
            {
                using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    // An empty location becomes a null UserLocation in the request below.
                    string userLocation = SetHostAllocationLocation(machinePropertyBag, coreContext, owner, group.AdministratorEmail);

                    List<StorageRequest> storageRequests = CreateStorageDiskRequests(machine, machinePropertyBag);
                    
                    // Null when the blueprint has no host reservation policy.
                    string reservationPolicyId = template.HostReservationPolicy == null ? null : template.HostReservationPolicy.id.ToString();

                    // When absent, AllocateOnly is used. A present value must parse as a byte, so
                    // anything non-numeric or above 255 throws and the machine is cleaned up.
                    string requestedAllocationType = machinePropertyBag["__requested_allocation_type"];

                    // The .Value reads on VMCPUs, VMTotalMemoryMB and VMTotalStorageGB rely on
                    // CreateInitialVirtualMachine always setting all three, to 0 when the property
                    // is missing.
                    AllocateRequest allocateRequest = new AllocateRequest
                        {
                            VirtualMachineID = machine.VirtualMachineID,
                            GroupID = group.GroupID,
                            CpuCount = machine.VMCPUs.Value,
                            MemorySize = machine.VMTotalMemoryMB.Value,
                            DiskSize = machine.VMTotalStorageGB.Value,
                            UserLocation = string.IsNullOrEmpty(userLocation) ? null : userLocation,
                            StorageRequests = storageRequests,
                            ReservationPolicyID = reservationPolicyId,
                            InterfaceTypeID = template.InterfaceTypeId,  
                            RequestedAllocationType = !string.IsNullOrEmpty(requestedAllocationType)
                                ? Convert.ToByte(requestedAllocationType, CultureInfo.InvariantCulture) 
                                : (byte)RequestedAllocationType.AllocateOnly                     
                        };

                    var service = new AllocateReservationService(this.dataContext);
                    // The request returned here carries the HostReservationID and the per-disk
                    // HostStorageReservationID that UpdateMachineAllocation reads.
                    var allocatedMachine = service.AllocateReservationsWithRetry(allocateRequest);

                    // For components the hostname property is stripped, so each one gets a
                    // generated name.
                    this.UpdateMachineAllocation(machine, allocatedMachine, properties, machinePropertyBag, group, owner, coreContext, isComponent);

                    // Replaces every stored property row with the final bag. This includes values
                    // added by reconciliation and by the network and static address steps.
                    this.SaveFinalVirtualMachine(machine, machinePropertyBag);

                    // The reservation, name, network row and properties commit together. If any
                    // step throws, nothing from this scope is kept.
                    scope.Complete();
                }
            }
            catch (Exception)
            {
                // Removes the record committed by CreateMachineRecord. The bare throw keeps the
                // original stack trace.
                this.CleanVirtualMachine(machine);
                throw;
            }

            return machine;
        }

        /// <summary>
        /// Generates the name of the machine.
        /// </summary>
        /// <param name="prefix">The template prefix.</param>
        /// <param name="machinePropertyBag">The properties.</param>
        /// <param name="coreContext">Core context object.</param>
        /// <returns>Name of the machine</returns>
        internal string GenerateMachineName(string prefix, List<NameValue> machinePropertyBag, CoreModelEntities coreContext = null)
        {
            // A new core context is opened when the caller passes none.
            if (coreContext == null)
            {
                coreContext = GetNewCoreContext();
            }

            Dictionary<string, object> arguments = new Dictionary<string, object>();
            arguments.Add("TemplatePrefix", prefix);
            arguments.Add("Arguments", machinePropertyBag);
            arguments.Add("DataContext", this.dataContext);

            // The name comes entirely from the HostNameCreate plugin, which receives the property
            // bag. GenerateAndValidateMachineName rejects a null or empty result.
            return PluginInvokerService.InvokePlugin<string>("PlugInActivity.HostNameCreate", arguments, coreContext);
        }

        /// <summary>
        /// Gets the machine owner.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="properties">The properties.</param>
        /// <returns>The name of the machine owner.</returns>
        private static string GetMachineOwner(string user, List<NameValue> properties)
        {
            string machinOwner = user;
            // The name match is exact and case-sensitive, and only the first such entry counts.
            NameValue ownerProp = properties.Where(p => p.Name == "VirtualMachine.Admin.Owner").FirstOrDefault();
            if (ownerProp != null)
            {
                machinOwner = ownerProp.Value;
            }

            return machinOwner;
        }

        /// <summary>
        /// Set the initiator type for the machine
        /// </summary>
        /// <param name="template">Blueprint being used for the machine</param>
        /// <param name="machine">Machine being created</param>
        private static void SetInitiatorType(VirtualMachineTemplate template, VirtualMachine machine)
        {            
            // Only the blueprint's own properties are checked, ignoring case. A __clonefrom passed
            // in the request does not make the machine a clone.
            bool clonefromExists = template.VirtualMachineTemplateProperties.Where(p => string.Compare(p.PropertyName, "__clonefrom", StringComparison.OrdinalIgnoreCase) == 0).Count() > 0;

            if (clonefromExists)
            {
                machine.InitiatorType = InititatorType.ClonedVM.ToString();
            }
            else
            {
                machine.InitiatorType = InititatorType.NewVM.ToString();
            }
        }

        /// <summary>
        /// Set the lease days for the machine
        /// </summary>
        /// <param name="template">Blueprint being used for the machine</param>
        /// <param name="properties">Properties to check for an overridden value</param>
        /// <param name="machine">Machine being created</param>
        /// <param name="applyExpiresOverride">If true, set the machine Expires to expiresOverride</param>
        /// <param name="expiresOverride">If applyExpiresOverride is true, Expires set to the value counsed by this parameter.</param>
        private static void SetLeaseDays(VirtualMachineTemplate template, IEnumerable<NameValue> properties, VirtualMachine machine, bool applyExpiresOverride, DateTime? expiresOverride)
        {
            // An override replaces the lease entirely, even with null, which leaves the machine
            // without an expiry.
            if (applyExpiresOverride)
            {
                machine.Expires = expiresOverride;
            }
            else if (template.LeaseDays > 0)
            {
                // Example: with LeaseDays 7 and LeaseDaysMax 30, no VirtualMachine.LeaseDays gives
                // now plus 7 days, 14 gives now plus 14, and 5 or 40 throws. The time is local,
                // not UTC.
                DateTime expireDate = DateTime.Now.AddDays(template.LeaseDays);
                // With no maximum, or a maximum of 0, a requested lease is ignored and the
                // blueprint's LeaseDays always applies.
                if (template.LeaseDaysMax != null && template.LeaseDaysMax > 0)
                {
                    NameValue leaseDaysProp = properties.Where(n => string.Compare(n.Name, "VirtualMachine.LeaseDays", StringComparison.OrdinalIgnoreCase) == 0).FirstOrDefault();
                    if (leaseDaysProp != null)
                    {
                        // A non-numeric value throws FormatException and fails record creation.
                        int leaseDaysValue = int.Parse(leaseDaysProp.Value, CultureInfo.InvariantCulture);
                        if (leaseDaysValue >= template.LeaseDays &&
                            leaseDaysValue <= template.LeaseDaysMax)
                        {
                            expireDate = DateTime.Now.AddDays(leaseDaysValue);
                        }
                        else
                        {
                            throw new ArgumentException(string.Format(
                                CultureInfo.InvariantCulture,
                                Messages.LeaseDaysOutOfRange,
                                leaseDaysValue,
                                template.VirtualMachineTemplateName,
                                template.LeaseDays,
                                template.LeaseDaysMax));
                        }
                    }
                }
                
                machine.Expires = expireDate;
            }
            else
            {
                // LeaseDays of 0 or less means the machine never expires.
                machine.Expires = null;
            }
        }

        /// <summary>
        /// Set the notes value for the machine
        /// </summary>
        /// <param name="machine">Machine that was created</param>
        /// <param name="machinePropertyBag">The property bag to check for notes property</param>
        private static void SetMachineNotes(VirtualMachine machine, PropertyList machinePropertyBag)
        {
            if (machinePropertyBag.Count() > 0)
            {
                // A copy is iterated because entries are removed from the bag during the loop. If
                // several __Notes entries exist, the last one is stored and all are removed, so
                // notes never become a property row.
                machinePropertyBag.ToList().ForEach(nv =>
                {
                    if (nv.Name == "__Notes")
                    {
                        machine.Notes = nv.Value;
                        machinePropertyBag.Remove(nv);
                    }
                });
            }
        }

        /// <summary>
        /// Sets the host allocation location
        /// </summary>
        /// <param name="machinePropertyBag">The machine property bag.</param>
        /// <param name="coreContext">The Core context.</param>
        /// <param name="owner">The machine owner.</param>
        /// <param name="groupManagerEmail">The group manager email.</param>
        /// <returns>Location of the host.</returns>
        private static string SetHostAllocationLocation(PropertyList machinePropertyBag, CoreModelEntities coreContext, string owner, string groupManagerEmail)
        {            
            string userLocation = string.Empty;           
            // An explicit Vrm.DataCenter.Location wins even when its value is empty, and the
            // plugin is then not called. The name match is exact and case-sensitive.
            NameValue dataCenterName = machinePropertyBag.Find(l => l.Name.Equals("Vrm.DataCenter.Location"));
            if (dataCenterName != null)
            {
                userLocation = dataCenterName.Value;
            }
            else
            {               
                Dictionary<string, object> arguments = new Dictionary<string, object>();
                arguments.Add("UserName", owner);
                arguments.Add("GroupAdministratorEmail", groupManagerEmail);
                // The plugin may return null or omit UserLocation. Either way the result stays an
                // empty string, which callers turn into null.
                Dictionary<string, object> userInformation = PluginInvokerService.InvokePlugin<Dictionary<string, object>>("PlugInActivity.UserInformationGet", arguments, coreContext);

                if (userInformation != null)
                {     
                    if (userInformation.Any(ui => ui.Key == "UserLocation"))
                    {
                        userLocation = userInformation["UserLocation"].ToString();
                    }
                }
            }
                      
            return userLocation;
        }

        /// <summary>
        /// Create the storage disk requests.
        /// </summary>
        /// <param name="machine">The machine.</param>
        /// <param name="machinePropertyBag">The machine property bag.</param>
        /// <returns>Storage request collection.</returns>
        private static List<StorageRequest> CreateStorageDiskRequests(VirtualMachine machine, PropertyList machinePropertyBag)
        {            
            List<StorageRequest> storageRequests = new List<StorageRequest>();
            try
            {
                // The loop bound is the count GetArrayProperty returns. Each position i is then
                // read as Disk{i}.
                PropertyList diskSizes = machinePropertyBag.GetArrayProperty("VirtualMachine.Disk", ".Size", 0);

                for (int i = 0; i < diskSizes.Count; i++)
                {
                    long size = machinePropertyBag.GetValueAs<long>(PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Size", i), 0);
                    // A disk with no size or size 0 gets no request, yet i still advances, so
                    // Index always equals the disk's number. Example: Disk0 40, Disk1 0 and Disk2
                    // 20 with a count of 3 give requests with Index 0 and 2.
                    if (size > 0)
                    {
                        string name = machinePropertyBag.GetValueAs<string>(PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Name", i), null);                 

                        string pathName = machinePropertyBag[PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Storage", i)];
                        if (string.IsNullOrEmpty(pathName))
                        {
                            // Without a per-disk Storage value, the machine's StoragePath is used.
                            pathName = machine.StoragePath;
                        }
                        
                        // Each call produces a new ExternalDiskID for every disk.
                        StorageRequest storageRequest = new StorageRequest
                                                            {
                                                                Index = i,
                                                                PathName = pathName,
                                                                Policy = machinePropertyBag[PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.StorageReservationPolicy", i)],
                                                                Mode = machinePropertyBag[PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.StorageReservationPolicyMode", i)],
                                                                DiskName = name,
                                                                UsedCapacityInGB = size,
                                                                ExternalDiskID = Guid.NewGuid().ToString(),
                                                                IsDiskStorageRequest = true
                                                            };

                        storageRequests.Add(storageRequest);
                    }
                }
            }
            catch (Exception ex)
            {
                // Adds a readable detail under InternalError and rethrows the same exception.
                ex.Data.Add(InternalError, string.Format(CultureInfo.InvariantCulture, Messages.InternalErrorCreateDiskStorageRequest, ex.Message));
                throw;
            }

            return storageRequests;
        }

        /// <summary>
        /// Update the total disk size of the machine.
        /// </summary>
        /// <param name="machine">The machine.</param>
        /// <param name="properties">The machine properties.</param>
        private static void UpdateTotalDiskSize(VirtualMachine machine, PropertyList properties)
        {            
            long totalSizeInGb = 0;

            // Every property whose name starts with VirtualMachine.Disk and ends with .Size,
            // ignoring case, is summed. Example: Disk0.Size 40 and Disk1.Size 20 give
            // VMTotalStorageGB 60 and TotalDiskUsage "61440" (60 × 1024). An empty value counts as
            // 0; a non-numeric one throws.
            foreach (NameValue nameValue in properties)
            {
                if (nameValue.Name.StartsWith("VirtualMachine.Disk", StringComparison.OrdinalIgnoreCase) &&
                    nameValue.Name.EndsWith(".Size", StringComparison.OrdinalIgnoreCase))
                {
                    long size = 0;
                    if (!string.IsNullOrEmpty(nameValue.Value))
                    {
                        size = long.Parse(nameValue.Value, CultureInfo.InvariantCulture);
                    }

                    totalSizeInGb += size;
                }

                // If several entries match, the last one wins.
                if (string.Compare(nameValue.Name, "EvteTo.VirtualCenter.OperatingSystem", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    machine.GuestOSFamily = nameValue.Value.ToString();
                }
            }

            machine.VMTotalStorageGB = totalSizeInGb;

            long totalDisk = totalSizeInGb * 1024;
            // Added after the loop, since adding inside it would change the collection being
            // enumerated. The entry is appended even if one with this name already exists.
            properties.Add(new NameValue() { Name = "VirtualMachine.Admin.TotalDiskUsage", Value = totalDisk.ToString(CultureInfo.InvariantCulture) });
        }

        /// <summary>
        /// Gets a new core context
        /// </summary>
        /// <returns>New core context</returns>
        private static CoreModelEntities GetNewCoreContext()
        {
            // Each call opens a separate core context using the repository's configured connection
            // string.
            string cs = RepositoryConfigurationSection.GetCoreConnectionString();
            return new CoreModelEntities(cs); 
        }

        /// <summary>
        /// Validtes current requested vm count from vm count dictionary
        /// </summary>
        /// <param name="instanceNums">A dictionary of the numbers of instances to be created mapping by template id</param>
        /// <param name="appComponentTemplate">The component's AppServiceComponentTemplate</param>
        /// <returns>
        /// The number of virtual machine allocation requests to be generated for the component defined by appComponentTemplate
        /// </returns>
        private static int GetComponentRequestNumber(Dictionary<int, int> instanceNums, AppServiceComponentTemplate appComponentTemplate)
        {
            // A component missing from the dictionary counts as 0 instances, which fails when
            // MinimumInstances is above 0.
            int currentInstanceCount = instanceNums.ContainsKey(appComponentTemplate.Id) ? instanceNums[appComponentTemplate.Id] : 0;

            // A MaximumInstances of null or 0 means no upper bound. Example: with minimum 1 and
            // maximum 3, a count of 0 or 4 throws and 2 returns 2.
            if (currentInstanceCount < appComponentTemplate.MinimumInstances || (appComponentTemplate.MaximumInstances != 0 && appComponentTemplate.MaximumInstances != null && currentInstanceCount > appComponentTemplate.MaximumInstances))
            {
                throw new ArgumentException(string.Format(
                    CultureInfo.InvariantCulture,
                    Messages.AppServiceComponentNumberError,
                    appComponentTemplate.Name,
                    appComponentTemplate.MinimumInstances,
                    appComponentTemplate.MaximumInstances == null ? Messages.Unlimited : appComponentTemplate.MaximumInstances.ToString(),
                    currentInstanceCount));
            }

            return currentInstanceCount;
        }

        private static bool IsVCloudComponentTemplate(VirtualMachineTemplate template)
        {
            return template.InterfaceTypeId == VcloudComponetInterfaceType;
        }

        /// <summary>
        /// Logs an event to the UserLog table.
        /// </summary>
        /// <param name="userName">User name of the user the log is for.</param>
        /// <param name="provisioningGroup">The provisioning group the log is for.</param>
        /// <param name="message">Message detailing the log event.</param>
        /// <param name="userLogType">Type of log entry.</param>
        private void LogToUserLog(string userName, ProvisioningGroup provisioningGroup, string message, UserLogType userLogType)
        {
            // SaveChanges writes every change pending in the shared context, not just this row,
            // under whatever scope is current. Callers that need the row kept after a failure open
            // a RequiresNew scope first.
            UserLog log = new UserLog();
            log.Timestamp = DateTime.UtcNow;
            log.UserName = userName;
            log.ProvisioningGroup = provisioningGroup;
            log.Message = message;
            // The enum value is converted to a byte, so a value above 255 throws
            // OverflowException.
            log.Type = Convert.ToByte(userLogType, CultureInfo.InvariantCulture);
            this.dataContext.AddToUserLogs(log);
            this.dataContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Gets a machine blueprint.
        /// </summary>
        /// <param name="templateId">Id of the machine blueprint to fetch</param>
        /// <param name="checkIfDisabled">Indicates whether to check if the blueprint has been disabled by an admin.</param>
        /// <returns>The machine blueprint.</returns>
        private VirtualMachineTemplate GetTemplate(Guid templateId, bool checkIfDisabled)
        {
            // The includes are read later: template properties by SetInitiatorType, and the host
            // reservation policy for the allocate request.
            var template = this.dataContext.VirtualMachineTemplates
                                           .Include(t => t.ProvisioningGroups)
                                           .Include(t => t.VirtualMachineTemplateProperties)
                                           .Include(t => t.GlobalProfiles)
                                           .Include(t => t.HostReservationPolicy)
                                           .Where(t => t.VirtualMachineTemplateID == templateId).FirstOrDefault();

            if (template == null)
            {
                throw new DataServiceException(Messages.BlueprintNotFound);
            }

            // Components are fetched with checkIfDisabled false, so a disabled component blueprint
            // can still be built as part of an enabled service.
            if (checkIfDisabled && !template.Enabled)
            {
                throw new DataServiceException(Messages.MachineBlueprintDisabled);
            }

            return template;
        }

        /// <summary>
        /// Creates the machine skeleton.
        /// </summary>
        /// <param name="template">The blueprint.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="isComponent">True if the virtual machine is an application service component.</param>
        /// <returns>New virtual machine record.</returns>
        private VirtualMachine CreateMachineSkeleton(VirtualMachineTemplate template, string owner, bool isComponent)
        {
            // The record starts in SubmittingRequest with the placeholder name and a new id.
            // Nothing is written until CreateInitialVirtualMachine saves.
            VirtualMachine machine = new VirtualMachine
            {
                VirtualMachineID = Guid.NewGuid(),
                BlueprintType = template.BlueprintType,
                VirtualMachineTemplate = template,
                ExpireDays = template.ExpireDays,
                VirtualMachineState = SubmittingRequestState,
                IsRunning = true,
                MachineType = template.MachineType,
                IsManaged = true,
                VirtualMachineName = EmptyMachineName,
                VMCreationDate = DateTime.UtcNow,
                IsComponent = isComponent
            };

            // The owner lookup is an exact name match. An unknown owner gets a new User row, which
            // is saved with the machine.
            User user = this.dataContext.Users.Where(u => u.UserName == owner).FirstOrDefault();
            if (user == null)
            {
                user = new User();
                user.UserName = owner;
                this.dataContext.AddToUsers(user);
            }

            machine.Owner = user;

            return machine;
        }

        /// <summary>
        /// Creates the properties for the inital virtual machine
        /// </summary>
        /// <param name="machine">The machine.</param>
        /// <param name="properties">The machine property bag.</param>
        private void CreateInitialVirtualMachine(VirtualMachine machine, PropertyList properties)
        {
            // Type 3 records hold no storage themselves: total storage is 0 and no TotalDiskUsage
            // property is added.
            if (machine.MachineType != MachineType.AppService)
            {
                UpdateTotalDiskSize(machine, properties);
            }
            else
            {
                machine.VMTotalStorageGB = 0;
            }

            string cpuCount = properties["VirtualMachine.CPU.Count"];
            // Missing CPU or memory values become 0, so the Value reads in the allocate request
            // never see null. Non-numeric values throw.
            machine.VMCPUs = !string.IsNullOrEmpty(cpuCount) ? int.Parse(cpuCount, CultureInfo.InvariantCulture) : 0;

            string memorySize = properties["VirtualMachine.Memory.Size"];
            machine.VMTotalMemoryMB = !string.IsNullOrEmpty(memorySize) ? long.Parse(memorySize, CultureInfo.InvariantCulture) : 0;

            this.dataContext.AddToVirtualMachines(machine);

            // The TotalDiskUsage entry added above is part of the bag here, so it is stored as a
            // property row.
            foreach (NameValue nameValue in properties)
            {
                this.dataContext.AddToVirtualMachineProperties(new VirtualMachineProperty
                {
                    PropertyName = nameValue.Name,
                    PropertyValue = nameValue.Value,
                    IsEncrypted = nameValue.IsEncrypted,
                    IsHidden = nameValue.IsHidden,
                    IsRuntime = nameValue.IsRuntime,
                    VirtualMachine = machine
                });
            }

            // Saved at once so the record exists before host allocation. It commits with
            // CreateMachineRecord's scope.
            this.dataContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Generates a name for the machine and checks to see if it already exists
        /// </summary>
        /// <param name="template">Template the machine is being created from</param>
        /// <param name="machinePropertyBag">List of machine properties</param>
        /// <param name="coreContext">The Core context</param>
        /// <returns>A valid machine name</returns>
        private string GenerateAndValidateMachineName(VirtualMachineTemplate template, ProvisioningGroup group, PropertyList machinePropertyBag, CoreModelEntities coreContext, string owner)
        {
            string machineName = null;
            // The template prefix is used unless it is empty or missing from the HostNamePrefixes
            // table. The group's prefix is the fallback, so group.HostNamePrefix must be loaded.
            string prefix = string.IsNullOrEmpty(template.MachinePrefix) ? group.HostNamePrefix.MachinePrefix : template.MachinePrefix;
            if (this.dataContext.HostNamePrefixes.Where(p => p.MachinePrefix == prefix).Count() == 0)
            {
                prefix = group.HostNamePrefix.MachinePrefix;
            }

            // Check to see if HostName has been passed in as a property
            if (machinePropertyBag.Where(p => string.Compare(p.Name, "hostname", StringComparison.OrdinalIgnoreCase) == 0).Count() > 0)
            {
                // If so, then use it instead of creating a new host name
                NameValue hostName = machinePropertyBag.Where(p => string.Compare(p.Name, "hostname", StringComparison.OrdinalIgnoreCase) == 0).FirstOrDefault();
                // A supplied hostname is used as given and verified once. A rejected name fails
                // the request without a retry.
                machineName = hostName.Value;

                // Check to see if there is an overridden host name plugin
                Dictionary<string, object> arguments = new Dictionary<string, object>();
                arguments.Add("VirtualMachineName", machineName);
                arguments.Add("DataContext", this.dataContext);

                bool verifyHostName = PluginInvokerService.InvokePlugin<bool>("PlugInActivity.HostNameVerify", arguments, coreContext);
                if (!verifyHostName)
                {
                    throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, Messages.MachineAlreadyExists, machineName));
                }
            }
            else
            {
                // Each rejected name is replaced by a fresh one from the plugin, with a 100 ms
                // pause between attempts.
                machineName = this.GenerateMachineName(prefix, machinePropertyBag, coreContext);
                bool nameVerified = false;
                for (int i = 0; i < 50; i++)
                {
                    // Check to see if there is an overridden host name plugin
                    Dictionary<string, object> arguments = new Dictionary<string, object>();
                    arguments.Add("VirtualMachineName", machineName);
                    arguments.Add("DataContext", this.dataContext);

                    bool verifyHostName = PluginInvokerService.InvokePlugin<bool>("PlugInActivity.HostNameVerify", arguments, coreContext);
                    if (verifyHostName)
                    {
                        nameVerified = true;
                        break;
                    }

                    machineName = this.GenerateMachineName(prefix, machinePropertyBag, coreContext);

                    i += 1;
                    Thread.Sleep(100);
                }

                if (!nameVerified && !string.IsNullOrEmpty(machineName))
                {
                    throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, Messages.MachineAlreadyExists, machineName));
                }
            }

            // A null result and an empty one raise different messages.
            if (string.IsNullOrEmpty(machineName))
            {
                if (machineName == null)
                {
                    throw new ApplicationException("Failed to validate machine name");
                }
                else
                {
                    throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, Messages.EmptyMachineNameError));
                }
            }

            return machineName;
        }

        /// <summary>
        /// Allocates the networks to use for the virtual machine
        /// </summary>
        /// <param name="machine">Virtual machine to create the networks for</param>
        /// <param name="machinePropertyBag">The properties for the virtual machine</param>
        /// <param name="hostReservation">The host reservation for the virtual machine</param>
        private void AllocateVirtualMachineNetworks(VirtualMachine machine, PropertyList machinePropertyBag, HostReservation hostReservation)
        {          
            // Only network device 0 is handled here. An explicitly named network must be on the
            // host reservation; otherwise the name is only logged and a network is picked by
            // round-robin instead.
            HostNic network = null;
            AllocationPolicyNextIndex allocationPolicyNextIndex = null;

            try
            {
                // Reads machine.HostReservation, which UpdateMachineAllocation sets before calling
                // here. The function runs only when the policy asks for an index.
                Func<int> getNextIndex = () => this.dataContext.GetNextNetworkAllocationIndex(machine.HostReservation.HostReservationID).FirstOrDefault().Value;
                string networkName = machinePropertyBag[string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.Name", 0)];

                if (!string.IsNullOrEmpty(networkName))
                {
                    var hostNicToReservation = this.dataContext.HostNicToReservations
                       .Include(htr => htr.HostNic)
                       .Where(htr => htr.HostReservationID.CompareTo(hostReservation.HostReservationID) == 0 && htr.HostNic.NetworkName == networkName)
                       .FirstOrDefault();

                    if (hostNicToReservation == null || hostNicToReservation.HostNic == null)
                    {
                        Logs.WriteError(string.Format(CultureInfo.InvariantCulture, Messages.MachineInvalidSelectedNetwork, machine.VirtualMachineName, networkName));
                    }
                    else
                    {
                        network = hostNicToReservation.HostNic;
                    }
                }

                if (network == null)
                {
                    AllocationPolicy allocationPolicy = AllocationPolicy.RoundRobin;

                    if (allocationPolicyNextIndex == null)
                    {
                        // the next sequence number should have already been set when quering so selecting next calls the udf to retrieve the index and increment
                        allocationPolicyNextIndex = new AllocationPolicyNextIndex(getNextIndex);
                    }

                    AllocateNetworkReservationService service = new AllocateNetworkReservationService(allocationPolicy, allocationPolicyNextIndex);
                    List<HostNic> hostNics = this.dataContext.HostNicToReservations
                        .Include(htr => htr.HostNic)
                        .Where(htr => htr.HostReservationID.CompareTo(hostReservation.HostReservationID) == 0)
                        .Select(htr => htr.HostNic)
                        .ToList();
                    network = service.AllocateHostNetworkByPolicy(hostNics);
                    // The chosen network is written back into the bag so that later steps, static
                    // addressing included, see it.
                    machinePropertyBag[string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Network{0}.Name", 0)] = network.NetworkName;
                }

                VMToNetwork newNetwork = new VMToNetwork
                {
                    HostNic = network,
                    NetworkOrder = 0,
                    VirtualMachine = machine,
                    VMToNetworkID = Guid.NewGuid()
                };

                // The row is only added here; it is saved with the next SaveChanges, in
                // SaveFinalVirtualMachine.
                this.dataContext.AddToVMToNetwork(newNetwork);
            }
            catch (Exception ex)
            {
                ex.Data.Add(InternalError, string.Format(CultureInfo.InvariantCulture, Messages.InternalErrorAllocatingNetwork, ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Generate the required static IP address information
        /// </summary>
        /// <param name="virtualMachine">Virtual machine being created</param>
        /// <param name="reservation">The host reservation for the virtual machine</param>
        /// <param name="machinePropertyBag">Property bag for the virtual machine</param>
        private void GenerateStaticIpAddressInformation(VirtualMachine virtualMachine, HostReservation reservation, PropertyList machinePropertyBag)
        {
            int deviceNumber = 0;

            try
            {
                // Walks devices 0, 1, 2 and so on until one has neither a ProfileName nor a Name,
                // so a gap ends the walk. Example: with Network0.Name and Network1.ProfileName set
                // and nothing for device 2, devices 0 and 1 are handled and a Network3 is never
                // reached.
                while (true)
                {
                    string networkProfileName = machinePropertyBag[PropertyBagKeys.FormatPropertyCount("VirtualMachine.Network{0}.ProfileName", deviceNumber)];

                    StaticIPv4NetworkProfile profile = null;
                    // An explicit profile name takes precedence over the profile attached to the
                    // device's network. An unknown name fails allocation.
                    if (networkProfileName != null)
                    {
                        profile = this.dataContext.StaticIPv4NetworkProfiles
                            .Where(p => p.StaticIPv4NetworkProfileName == networkProfileName)
                            .FirstOrDefault();

                        if (profile == null)
                        {
                            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.CannotFoundNetworkProfileWithName, networkProfileName, deviceNumber));
                        }
                    }
                    else
                    {
                        string networkName = machinePropertyBag[PropertyBagKeys.FormatPropertyCount("VirtualMachine.Network{0}.Name", deviceNumber)];

                        if (networkName == null)
                        {
                            break;
                        }

                        var network = this.dataContext.HostNicToReservations
                            .Include(hntr => hntr.HostNic)
                            .Where(hntr => hntr.HostReservationID.CompareTo(reservation.HostReservationID) == 0 && hntr.HostNic.NetworkName == networkName)
                            .FirstOrDefault();

                        if (network == null || network.HostNic == null)
                        {
                            throw new ArgumentException(string.Format(
                                CultureInfo.InvariantCulture,
                                Messages.CannotFoundNetworkProfile,
                                deviceNumber,
                                networkName));
                        }

                        // The row found above also matches this filter, so FirstOrDefault is not
                        // null here.
                        profile = this.dataContext.HostNicToReservations
                            .Include(hntr => hntr.StaticIPv4NetworkProfile)
                            .Where(
                                hntr =>
                                    hntr.HostNicID.CompareTo(network.HostNic.HostNicID) == 0 &&
                                    hntr.HostReservationID.CompareTo(reservation.HostReservationID) == 0)
                            .FirstOrDefault()
                            .StaticIPv4NetworkProfile;
                    }

                    // A network with no static profile gets no address, and the walk continues.
                    if (profile != null)
                    {
                        this.AllocateStaticAddressForVirtualMachine(virtualMachine, profile, deviceNumber, machinePropertyBag);
                    }
                    
                    deviceNumber++;
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add(InternalError, string.Format(CultureInfo.InvariantCulture, Messages.InternalErrorAllocatingStaticIPAddress, ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Allocate an IP address for the virtual machine
        /// </summary>
        /// <param name="virtualMachine">Virtual machine being created</param>
        /// <param name="profile">The profile to allocate the IP address from</param>
        /// <param name="deviceNumber">The device number for this network</param>
        /// <param name="properties">The properties for the virtual machine</param>
        private void AllocateStaticAddressForVirtualMachine(VirtualMachine virtualMachine, StaticIPv4NetworkProfile profile, int deviceNumber, PropertyList properties)
        {
            // Fetches the profile's next unallocated address for this machine. Null means the
            // profile has none left, and allocation fails.
            StaticIPv4Address staticIpAddress = this.dataContext.StaticIPv4AddressGetNextUnallocated(profile.ID, virtualMachine.VirtualMachineID).FirstOrDefault();

            if (staticIpAddress == null)
            {
                throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, Messages.NoMoreUnallocatedIPAddress, profile.StaticIPv4NetworkProfileName));
            }

            // Adds the address properties for this device number to the bag.
            CustomPropertyUtils.AddStaticIPAddressProperties(profile, staticIpAddress, deviceNumber, properties);
        }

        /// <summary>
        /// Save the final virtual machine
        /// </summary>
        /// <param name="machine">Virtual machine being saved</param>
        /// <param name="machinePropertyBag">Properties for the virtual machine</param>
        private void SaveFinalVirtualMachine(VirtualMachine machine, PropertyList machinePropertyBag)
        {
            // A copy is enumerated because DeleteObject removes each row from the navigation
            // collection. All stored rows are deleted and rebuilt from the bag, so a property not
            // in the bag is lost.
            foreach (var prop in machine.VirtualMachineProperties.ToList())
            {
                this.dataContext.DeleteObject(prop);
            }

            foreach (NameValue nameValue in machinePropertyBag)
            {
                VirtualMachineProperty vmProp = new VirtualMachineProperty
                {
                    PropertyName = nameValue.Name,
                    PropertyValue = nameValue.Value,
                    IsHidden = nameValue.IsHidden,
                    IsEncrypted = nameValue.IsEncrypted,
                    IsRuntime = nameValue.IsRuntime,
                    VirtualMachine = machine
                };
                this.dataContext.AddToVirtualMachineProperties(vmProp);
            }

            // This also writes the reservation, storage, name and network row set earlier on the
            // shared context.
            this.dataContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Check the licensing for the virtual machine templates
        /// </summary>
        /// <param name="template">Virtual machine template used for request</param>
        /// <param name="userName">User name of the request owner</param>
        /// <param name="groupId">The provisioning group ID for VM submit request</param>
        private void CheckLicense(VirtualMachineTemplate template, string userName, Guid groupId)
        {
            LicensingService licenseSvc = new LicensingService(this.dataContext);
            // Only the two management blueprint types and client desktops are checked; every other
            // type skips licensing.
            if (template.BlueprintType == (byte)MachineBlueprintType.ManagementVirtualMachine ||
                template.BlueprintType == (byte)MachineBlueprintType.ManagementAppService)
            {
                // A used-up quota only logs a warning, which is saved at once. The per-blueprint
                // check is the one that stops the request.
                if (!licenseSvc.CheckLicenseQuota((byte)LicenseFeatureType.ServerManagement))
                {
                    this.LogToUserLog(userName, this.dataContext.ProvisioningGroups.Where(pg => pg.GroupID == groupId && pg.GroupID == pg.GroupID).FirstOrDefault(), Messages.ServerNotLicensed, UserLogType.Warning);
                }

                if (!licenseSvc.CheckTemplateIsLicensed(template.VirtualMachineTemplateID))
                {
                    throw new WellaNor.Core.Licensing.Exceptions.LicenseException(Messages.ServerNotLicensed);
                }
            }
            else if (template.BlueprintType == (byte)MachineBlueprintType.ClientDesktop)
            {
                if (!licenseSvc.CheckLicenseQuota((byte)LicenseFeatureType.DesktopManagement))
                {
                    this.LogToUserLog(userName, this.dataContext.ProvisioningGroups.Where(pg => pg.GroupID == groupId && pg.GroupID == pg.GroupID).FirstOrDefault(), Messages.DesktopLicenseQuota, UserLogType.Warning);
                }

                if (!licenseSvc.CheckTemplateIsLicensed(template.VirtualMachineTemplateID))
                {
                    throw new WellaNor.Core.Licensing.Exceptions.LicenseException(Messages.WorkstationNotLicensed);
                }
            }
        }

        /// <summary>
        /// Handle ProvisionApp service creation and configuration
        /// </summary>
        /// <param name="masterMachine">The app service mast machine</param>
        /// <param name="group">The group to provision within</param>
        /// <param name="masterTemplate">The app service master machine blueprint</param>
        /// <param name="originalRuntimeProperties">The initial app service master machine property bag (unreconciled)</param>
        /// <param name="masterMachineRuntimeProperties">The final (reconciled) app service master machine property bag</param>
        private void ProvisionAppService(
            VirtualMachine masterMachine, 
            ProvisioningGroup group, 
            VirtualMachineTemplate masterTemplate,
            List<NameValue> originalRuntimeProperties,
            List<NameValue> masterMachineRuntimeProperties)
        {         
            // Get the template and app service template and the app service components info
            this.dataContext.LoadProperty(masterTemplate, t => t.AppServiceTemplate);
            this.dataContext.LoadProperty(masterTemplate.AppServiceTemplate, a => a.AppServiceComponentTemplates);

            // Retrieve the amount of instances to allocate for each component from the app service master machine
            VirtualMachineProperty virtualMachineProperty = masterMachine.VirtualMachineProperties.Where(p => p.PropertyName == "__MultiMachine.Provision.NumberOfInstances").FirstOrDefault();

            // Without a NumberOfInstances property, no component is created and no request is
            // logged.
            if (virtualMachineProperty != null)
            {
                // Keys are AppServiceComponentTemplate ids, and values are instance counts.
                Dictionary<int, int> instanceNums = SerializeUtils.DeserializeEntity<Dictionary<int, int>>(virtualMachineProperty.PropertyValue);

                List<VirtualMachine> allocatedMachines = new List<VirtualMachine>();
                List<string> errorMessages = new List<string>();

                foreach (var appComponentTemplate in masterTemplate.AppServiceTemplate.AppServiceComponentTemplates.ToList())
                {
                    try
                    {
                        // The count is checked against the component's minimum and maximum before
                        // any machine is created for it.
                        int componentAllocationRequests = GetComponentRequestNumber(instanceNums, appComponentTemplate);

                        this.dataContext.LoadProperty(appComponentTemplate, a => a.VirtualMachineTemplate);

                        VirtualMachineTemplate component = this.GetTemplate(appComponentTemplate.VirtualMachineTemplate.VirtualMachineTemplateID, false);

                        PropertyList machineProperties = this.GetReconciledAppServiceProperties(
                            appComponentTemplate,
                            originalRuntimeProperties,
                            masterTemplate,
                            masterMachineRuntimeProperties);
                    
                        // Create a virtual machine allocation for each instance of the component in the ASCT
                        for (int i = 0; i < componentAllocationRequests; i++)
                        {
                            // Each component commits in its own scopes, independent of the
                            // caller's, so CheckAppServiceErrors must remove them explicitly on a
                            // later error. The same properties object is reused for every
                            // instance.
                            VirtualMachine componentMachine = this.AllocateMachine(
                                component,
                                group,
                                masterMachine.Owner.UserName,
                                machineProperties,
                                true,
                                true,
                                masterMachine.Expires);

                            // The parent link and the AppServiceComponent row stay pending until
                            // the next SaveChanges on the shared context.
                            componentMachine.ParentVirtualMachine = masterMachine;
                            allocatedMachines.Add(componentMachine);
                            
                            AppServiceComponent appComponent = new AppServiceComponent()
                            {
                                AppServiceVirtualMachine = masterMachine,
                                AppServiceComponentTemplate = appComponentTemplate,
                                VirtualMachine = componentMachine
                            };

                            this.dataContext.AddToAppServiceComponents(appComponent);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The first error is not written to the user log, only later ones. The
                        // first becomes the thrown message, which points to recent events when
                        // more follow.
                        bool sendMultipleEmails = errorMessages.Count > 0;
                        errorMessages.Add(this.LogComponentAllocationError(masterMachine, group, appComponentTemplate, ex, false, sendMultipleEmails));                        
                    }
                }

                // One failed component fails the whole service: every allocated component is
                // removed and an exception is thrown.
                this.CheckAppServiceErrors(errorMessages, allocatedMachines);

                // Log application service request details
                this.LogApplicationServiceRequest(masterMachine, masterTemplate.AppServiceTemplate.AppServiceComponentTemplates.ToList(), instanceNums, group, false);
            }
        }

        /// <summary>
        /// Handles VApp allocation.
        /// </summary>
        /// <param name="template">The VApp blueprint.</param>
        /// <param name="group">The provisioning group.</param>
        /// <param name="owner">The owner of the VApp.</param>
        /// <param name="properties">The properties for the VApp.</param>
        /// <returns>The VApp VirtualMachine record.</returns>
        private VirtualMachine AllocateVapp(VirtualMachineTemplate template, ProvisioningGroup group, string owner, List<NameValue> properties, 
            List<NameValue> originalRuntimeProperties, bool isComponent = false, bool applyExpiresOverride = false, DateTime? expiresOverride = null)
        {
            VirtualMachine machine = null;
            PropertyList machinePropertyBag = null;

            try
            {
                machine = this.CreateMachineRecord(template, group, properties, owner, out machinePropertyBag, isComponent, applyExpiresOverride, expiresOverride);

                CoreModelEntities coreContext = GetNewCoreContext();

                string userLocation = SetHostAllocationLocation(machinePropertyBag, coreContext, owner, group.AdministratorEmail);

                string reservationPolicyId = template.HostReservationPolicy == null ? null : template.HostReservationPolicy.id.ToString();
                
                string requestedAllocationType = machinePropertyBag["__requested_allocation_type"];

                using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    // The vApp record requests no storage of its own. RequestedAllocationType
                    // defaults to 0 when not set, and the component requests reuse this value.
                    AllocateRequest allocateRequest = new AllocateRequest
                    {
                        VirtualMachineID = machine.VirtualMachineID,
                        GroupID = group.GroupID,
                        CpuCount = machine.VMCPUs.Value,
                        MemorySize = machine.VMTotalMemoryMB.Value,
                        DiskSize = machine.VMTotalStorageGB.Value,
                        UserLocation = string.IsNullOrEmpty(userLocation) ? null : userLocation,
                        StorageRequests = new List<StorageRequest>(),
                        ReservationPolicyID = reservationPolicyId,
                        InterfaceTypeID = template.InterfaceTypeId,
                        RequestedAllocationType = !string.IsNullOrEmpty(requestedAllocationType) 
                            ? Convert.ToByte(requestedAllocationType, CultureInfo.InvariantCulture) 
                            : (byte)0
                    };

                    // Component records are created and reserved before the vApp's own allocation
                    // is updated. Their reservations commit in a separate scope.
                    List<VirtualMachine> componentMachines = this.AllocateVappComponent(
                        allocateRequest,    // This object will be updated to contain the allocated host reservation information for the master machine.
                        machine,
                        group,
                        template, 
                        originalRuntimeProperties, 
                        properties, 
                        coreContext, 
                        owner);

                    // Requires at least one component machine; the vApp takes the host reservation
                    // of the first component created.
                    allocateRequest.HostReservationID = componentMachines[0].HostReservation != null
                        ? componentMachines[0].HostReservation.HostReservationID
                        : Guid.Empty;    // Force the master host reservation information onto the vApp.

                    // Passing isComponent false keeps a supplied hostname for the vApp record.
                    this.UpdateMachineAllocation(machine, allocateRequest, properties, machinePropertyBag, group, owner, coreContext, false);

                    this.SaveFinalVirtualMachine(machine, machinePropertyBag);

                    // Set after SaveFinalVirtualMachine has saved, so the SaveChanges below is
                    // needed to persist it.
                    machine.VirtualMachineState = InitializingRequestState;

                    this.dataContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    scope.Complete();
                }
            }
            catch (Exception)
            {
                if (machine != null)
                {
                    this.CleanVirtualMachine(machine);
                }

                throw;
            }

            return machine;
        }

        /// <summary>
        /// Handle VApp component allocation and configuration
        /// </summary>
        /// <param name="masterRequest">The master component(VApp) machine allocate request</param>
        /// <param name="masterMachine">The VApp master machine</param>
        /// <param name="group">The group to provision within</param>
        /// <param name="masterTemplate">The VApp master machine blueprint</param>
        /// <param name="originalRuntimeProperties">The initial VApp master machine property bag (unreconciled)</param>
        /// <param name="masterMachineRuntimeProperties">The final (reconciled) VApp master machine property bag</param>
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1506:AvoidExcessiveClassCoupling")]
        private List<VirtualMachine> AllocateVappComponent(
            AllocateRequest masterRequest,
            VirtualMachine masterMachine,
            ProvisioningGroup group,
            VirtualMachineTemplate masterTemplate,
            List<NameValue> originalRuntimeProperties,
            List<NameValue> masterMachineRuntimeProperties,
            CoreModelEntities coreContext, 
            string owner)
        {
            // Get child machines, generate allocate requests for child machines
            List<VirtualMachine> compMachines = new List<VirtualMachine>();
            // Unlike ProvisionAppService, every component record is created first. The master
            // reservation and all component reservations are then made in one
            // AllocateMasterReservationWithRetry call.
            List<AllocateRequest> compAllocRequests = new List<AllocateRequest>();
            // Both dictionaries are keyed by the component machine id, which is a new GUID for
            // each record.
            Dictionary<Guid, PropertyList> compAllocReconciledProperties = new Dictionary<Guid, PropertyList>();
            Dictionary<Guid, PropertyList> compMachinesPropertyBag = new Dictionary<Guid, PropertyList>();           

            // Get the template and app service template and the app service components info
            this.dataContext.LoadProperty(masterTemplate, t => t.AppServiceTemplate);
            this.dataContext.LoadProperty(masterTemplate.AppServiceTemplate, a => a.AppServiceComponentTemplates);

            // Retrieve the amount of instances to allocate for each component from the vApp master machine
            VirtualMachineProperty virtualMachineProperty = masterMachine.VirtualMachineProperties.Where(p => p.PropertyName == "__MultiMachine.Provision.NumberOfInstances").FirstOrDefault();
            
            if (virtualMachineProperty != null)
            {
                Dictionary<int, int> instanceNums = SerializeUtils.DeserializeEntity<Dictionary<int, int>>(virtualMachineProperty.PropertyValue);

                List<string> errorMessages = new List<string>();

                foreach (var appComponentTemplate in masterTemplate.AppServiceTemplate.AppServiceComponentTemplates.ToList())
                {
                    try
                    { 
                        int componentAllocationRequests = GetComponentRequestNumber(instanceNums, appComponentTemplate);
    
                        this.dataContext.LoadProperty(appComponentTemplate, a => a.VirtualMachineTemplate);
    
                        VirtualMachineTemplate component = this.GetTemplate(appComponentTemplate.VirtualMachineTemplate.VirtualMachineTemplateID, false);
    
                        PropertyList machineProperties = this.GetReconciledAppServiceProperties(
                            appComponentTemplate,
                            originalRuntimeProperties,
                            masterTemplate,
                            masterMachineRuntimeProperties);

                        // Reconcile hidden properties after we've pulled out the ASCT properties for the matching component.
                        machineProperties = CustomPropertyUtils.ReconcileAppServiceComponentTemplateHiddenProperties(
                            component,
                            machineProperties);

                        for (int i = 0; i < componentAllocationRequests; i++)
                        {
                            // We have to create the machine record first, then reconcile, then generate the request so that we get the right disk,
                            // network, and storage info in the request since they aren't in the original property bag.

                            // Create the skeleton of the virtual machine and fill in others properties from ProvisioningGroupProperties and TemplateProperties
                            PropertyList machinePropertyBag = null;
                            VirtualMachine machine = CreateMachineRecord(component, group, machineProperties, masterMachine.Owner.UserName, out machinePropertyBag, true, true, masterMachine.Expires);

                            // Now add the additional properties that the allocate request requires.
                            machinePropertyBag.MergeProperties(
                                CustomPropertyUtils.ReconcilePropertiesPhaseOne(
                                                   this.dataContext,
                                                   component,
                                                   group,
                                                   machineProperties));

                            string userLocation = SetHostAllocationLocation(machinePropertyBag, coreContext, owner, group.AdministratorEmail);
    
                            List<StorageRequest> storageRequests = CreateStorageDiskRequests(machine, machinePropertyBag);

                            // The master blueprint's reservation policy applies to every
                            // component, not the component blueprint's own policy.
                            string reservationPolicyId = masterTemplate.HostReservationPolicy == null
                                ? null 
                                : masterTemplate.HostReservationPolicy.id.ToString();

                            // Each component request takes RequestedAllocationType from the master
                            // request.
                            AllocateRequest newRequest = new AllocateRequest
                                {
                                    VirtualMachineID = machine.VirtualMachineID,
                                    GroupID = group.GroupID,
                                    CpuCount = machine.VMCPUs.Value,
                                    MemorySize = machine.VMTotalMemoryMB.Value,
                                    DiskSize = machine.VMTotalStorageGB.Value,
                                    UserLocation = string.IsNullOrEmpty(userLocation) ? null : userLocation,
                                    StorageRequests = storageRequests,
                                    ReservationPolicyID = reservationPolicyId,
                                    InterfaceTypeID = machine.VirtualMachineTemplate.InterfaceTypeId,
                                    HostReservationID = machine.HostReservation != null
                                        ? machine.HostReservation.HostReservationID
                                        : Guid.Empty,
                                    RequestedAllocationType = masterRequest.RequestedAllocationType
                                };
    
                            compAllocRequests.Add(newRequest);

                            machine.ParentVirtualMachine = masterMachine;
                            compMachines.Add(machine);
                            compAllocReconciledProperties.Add(machine.VirtualMachineID, machineProperties);
                            compMachinesPropertyBag.Add(machine.VirtualMachineID, machinePropertyBag);
    
                            AppServiceComponent appComponent = new AppServiceComponent()
                            {
                                AppServiceVirtualMachine = masterMachine,
                                AppServiceComponentTemplate = appComponentTemplate,
                                VirtualMachine = machine
                            };

                            this.dataContext.AddToAppServiceComponents(appComponent);
                        }    
                    }
                    catch (Exception ex)
                    {
                        // As in ProvisionAppService, only the second and later component errors go
                        // to the user log, here with the vApp wording.
                        bool logMultipleEmails = errorMessages.Count > 0;
                        errorMessages.Add(this.LogComponentAllocationError(masterMachine, group, appComponentTemplate, ex, true, logMultipleEmails));
                    }
                }

                // A reservation failure is collected rather than thrown, so CheckAppServiceErrors
                // still removes every component record.
                try
                {
                    this.AllocateVappReservations(masterRequest, compMachines, compAllocRequests, compMachinesPropertyBag, compAllocReconciledProperties,  group, coreContext, owner);
                }
                catch (Exception ex)
                {
                    errorMessages.Add(this.LogComponentAllocationError(masterMachine, group, ex, true));
                }

                // Any error removes all component records and throws; AllocateVapp then cleans the
                // vApp record.
                this.CheckAppServiceErrors(errorMessages, compMachines);

                // Log application service request details
                this.LogApplicationServiceRequest(masterMachine, masterTemplate.AppServiceTemplate.AppServiceComponentTemplates.ToList(), instanceNums, group, true);
            }

            return compMachines;
        }

        /// <summary>
        /// The master reservation and all component updates share one RequiresNew scope, so a
        /// failure leaves none of them committed.
        /// </summary>
        private void AllocateVappReservations(
            AllocateRequest masterRequest, 
            List<VirtualMachine> componentMachines,
            List<AllocateRequest> componentAllocationRequests,
            Dictionary<Guid, PropertyList> machinesPropertyBag,
            Dictionary<Guid, PropertyList> machineReconciledProperties,
            ProvisioningGroup group, 
            CoreModelEntities coreContext, 
            string owner)
        {
            // Allocate host reservation for vApp component machines, getting it from the appropriate AllocateRequest in AppCompAllocRequests
            using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
            {
                var service = new AllocateReservationService(this.dataContext);
                service.AllocateMasterReservationWithRetry(masterRequest, componentAllocationRequests);

                foreach (VirtualMachine component in componentMachines)
                {
                    // Matched by machine id, which is unique for each component.
                    AllocateRequest compAllocRequest = componentAllocationRequests.Where(r => r.VirtualMachineID == component.VirtualMachineID).FirstOrDefault();
                    PropertyList machinePropBag = machinesPropertyBag[component.VirtualMachineID];

                    // Passing isComponent true strips any hostname, so each component's name is
                    // generated.
                    this.UpdateMachineAllocation(component, compAllocRequest, machineReconciledProperties[component.VirtualMachineID], machinePropBag, group, owner, coreContext, true);

                    this.SaveFinalVirtualMachine(component, machinePropBag);
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// Creates and saves a machine record. Reconciles the first phase of properties.
        /// </summary>
        /// <param name="template">The blueprint.</param>
        /// <param name="group">The group.</param>
        /// <param name="properties">The properties.</param>
        /// <param name="machinePropertyBag">The machine property bag.</param>
        /// <param name="isComponent">True if the virtual machine is an application service component.</param>
        /// <param name="applyExpiresOverride">True to set Machine.Expires to the value of expiresOverride</param>
        /// <param name="expiresOverride">Value to set into Machine.Expires if applyExpiresOverride is true.</param>
        /// <returns>VirtualMachine that was created</returns>
        private VirtualMachine CreateMachineRecord(VirtualMachineTemplate template, ProvisioningGroup group, List<NameValue> properties, string owner, out PropertyList machinePropertyBag, bool isComponent = false, bool applyExpiresOverride = false, DateTime? expiresOverride = null)
        {
            VirtualMachine machine = null;
            
            // Skeleton, lease, properties and the first save commit together in a scope of their
            // own, before the caller's allocation scope. A failure here leaves no record.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
            {
                machine = this.CreateMachineSkeleton(template, owner, isComponent);

                SetInitiatorType(template, machine);

                // The lease reads the raw request properties, not the reconciled bag.
                SetLeaseDays(template, properties, machine, applyExpiresOverride, expiresOverride);

                machinePropertyBag = new PropertyList();
                
                // Get all the custom properties and add them first so that the custom pre architecture code can see the properties.
                machinePropertyBag.MergeProperties(
                    CustomPropertyUtils.ReconcilePropertiesPhaseOne(this.dataContext, template, group, properties));

                // Must follow the merge because it reads the bag; __Notes leaves the bag before
                // the rows are stored.
                SetMachineNotes(machine, machinePropertyBag);

                // True whenever the indexer returns a value for VirtualMachine.VDI.Type, even an
                // empty one.
                machine.ConnectToVdi = !(machinePropertyBag["VirtualMachine.VDI.Type"] == null);

                this.CreateInitialVirtualMachine(machine, machinePropertyBag);

                scope.Complete();
            }

            return machine;
        }

        /// <summary>
        /// Update the new allocation for the machine
        /// </summary>
        /// <param name="machine">The machine that is being created</param>
        /// <param name="allocatedMachine">Host Allocation request</param>
        /// <param name="properties">Original 'raw' properties</param>
        /// <param name="machinePropertyBag">Properties to update</param>
        /// <param name="group">The group the machine is being create for</param>
        /// <param name="isComponent">True if the virtual machine is an application service component</param>
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1506:AvoidExcessiveClassCoupling")]
        private void UpdateMachineAllocation(VirtualMachine machine, AllocateRequest allocatedMachine, List<NameValue> properties, PropertyList machinePropertyBag, ProvisioningGroup group, string owner, CoreModelEntities coreContext, bool isComponent)
        {
            // Within one ObjectContext this returns the instance already tracked, so the caller's
            // machine object receives the reservation, name and storage set below.
            machine = this.dataContext.VirtualMachines
                .Include(v => v.PhysicalMachine.PhysicalMachineProperties)
                .Include(v => v.VirtualMachineProperties)
                .Include(v => v.VMToNetworks)
                .Include(v => v.VirtualMachineTemplate)
                .Where(v => v.VirtualMachineID == machine.VirtualMachineID).FirstOrDefault();

            // Found by the id the allocation wrote into the request.
            HostReservation hostReservation = this.dataContext.HostReservations
                .Include(h => h.HostReservationProperties)
                .Include(h => h.Host.HostProperties)
                .Where(h => h.HostReservationID == allocatedMachine.HostReservationID).FirstOrDefault();

            machine.HostReservation = hostReservation;
            VirtualMachineTemplate template = machine.VirtualMachineTemplate;

            if (template.MachineType == (byte)MachineTypes.Virtual || IsVCloudComponentTemplate(template))
            {
                // The primary storage is the request with the lowest Index, and the machine's
                // storage path comes from it.
                var primaryStorage = allocatedMachine.StorageRequests.OrderBy(sr => sr.Index).FirstOrDefault();
                machine.HostReservationToStorage = this.dataContext.HostReservationToStorages.FirstOrDefault(s => s.HostReservationToStorageID == new Guid(primaryStorage.HostStorageReservationID));
                machine.StoragePath = primaryStorage.PathName;
            }

            machine.Host = hostReservation.Host;

            // Now fill in the rest of the properties from the infrastructure selection.
            machinePropertyBag.MergeProperties(
                CustomPropertyUtils.ReconcilePropertiesPhaseTwo(
                        this.dataContext, machine, hostReservation, properties));

            // If a component is being created, then remove the hostname property if it was added so that it will be generated because
            // the hostname has to be unique.
            if (isComponent)
            {
                machinePropertyBag.RemoveAll(p => string.Compare(p.Name, "hostname", StringComparison.OrdinalIgnoreCase) == 0);
            }

            // Generate and validate the hostname. This must occur here because it's possible that the host name plugin will based
            // the name on the property bag which isn't filled in until now.
            string machineName = this.GenerateAndValidateMachineName(template, group, machinePropertyBag, coreContext, owner);
            machine.VirtualMachineName = machineName;
            machine.VMDNSName = machineName;

            if (template.MachineType == (byte)MachineTypes.Virtual || machine.MachineType == (byte)MachineTypes.VApp)
            {
                if (string.IsNullOrEmpty(machinePropertyBag["VirtualMachine.Storage.Name"]))
                {
                    machinePropertyBag["VirtualMachine.Storage.Name"] = machine.StoragePath;
                }

                // Set the disk specific storage properties.
                foreach (StorageRequest sr in allocatedMachine.StorageRequests)
                {
                    // Overwrites any requested Disk{n}.Storage with the path the reservation
                    // chose.
                    if (sr.IsDiskStorageRequest && !string.IsNullOrEmpty(sr.PathName))
                    {
                        machinePropertyBag[string.Format(
                            CultureInfo.InvariantCulture,
                            "VirtualMachine.Disk{0}.Storage", sr.Index)] = sr.PathName;
                    }
                }

                // Set the network data for the Virtual Machine
                this.AllocateVirtualMachineNetworks(machine, machinePropertyBag, hostReservation); 
            }
            else if (template.MachineType == (byte)MachineTypes.Physical)
            {
                // Physical machine properties overwrite bag entries of the same name.
                foreach (PhysicalMachineProperty property in machine.PhysicalMachine.PhysicalMachineProperties)
                {
                    machinePropertyBag[property.Name] = property.Value;
                }
            }

            // We have to do this after we've reconciled the second phase, which picks up the network info.
            this.GenerateStaticIpAddressInformation(machine, hostReservation, machinePropertyBag);
        }

        /// <summary>
        /// Gets the application service component properties from the master machine's reconciled properties.
        /// </summary>
        /// <param name="appComponentTemplate">The app service component template to filter properties for</param>
        /// <param name="originalRuntimeProperties">The app service master machine property bag (unreconciled)</param>
        /// <param name="masterMachineRuntimeProperties">The app service master machine property bag (reconciled)</param>
        /// <returns>Reconciled properties</returns>
        private PropertyList GetReconciledAppServiceProperties(AppServiceComponentTemplate appComponentTemplate, List<NameValue> originalRuntimeProperties, VirtualMachineTemplate masterTemplate, List<NameValue> masterMachineRuntimeProperties)
        {
            PropertyList machineProperties = null;
        
            List<NameValue> componentRuntimeProperties = CustomPropertyUtils.GetAppServiceComponentProperties(originalRuntimeProperties, appComponentTemplate.Id);

            // Make sure we reconcile against the master machine's top level properties instead of what the component would get if it were propertied directly as that's where
            // the component's number is stored.
            machineProperties = CustomPropertyUtils.ReconcileAppServiceProperties(this.dataContext, masterTemplate, masterMachineRuntimeProperties, componentRuntimeProperties);
            return machineProperties;
        }

        /// <summary>
        /// Log application service request details
        /// </summary>
        /// <param name="appServiceMasterMachine">The app service master machine record</param>
        /// <param name="appServiceComponentTemplates">A collection of the app service component templates to created from the app service</param>
        /// <param name="instanceNums">A list of the number of component instances defined by the requestor</param>
        /// <param name="group">The group for the provisioning request</param>
        /// <param name="isVappRequest">True to log the request using vapp request wording</param>
        private void LogApplicationServiceRequest(VirtualMachine appServiceMasterMachine, List<AppServiceComponentTemplate> appServiceComponentTemplates, Dictionary<int, int> instanceNums, ProvisioningGroup group, bool isVappRequest)
        {
            // Example: counts {5: 2, 7: 1} for components named Web and Db give 2 "Web" and 1 "Db"
            // in the list. Ids that match no component are left out.
            string componentDetails = "{0} \"{1}\"";
            string userLog = null;
            
            Collection<string> componentDetailsCollection = new Collection<string>();
        
            foreach (var instanceNum in instanceNums)
            {
                var component = appServiceComponentTemplates.Where(t => t.Id == instanceNum.Key).FirstOrDefault();

                if (component != null)
                {
                    componentDetailsCollection.Add(string.Format(CultureInfo.InvariantCulture, componentDetails, instanceNum.Value, component.Name));
                }
            }

            string logMessage = isVappRequest
                ? Messages.UserLogVappRequested
                : Messages.UserLogAppServiceRequested;

            userLog = string.Format(
                CultureInfo.InvariantCulture,
                logMessage,
                appServiceMasterMachine.VirtualMachineName,
                appServiceMasterMachine.VirtualMachineTemplate.VirtualMachineTemplateName,
                WellaNor.Common.Utils.Strings.CreateCommaSeparatedList(componentDetailsCollection));

            // The entry is saved at once, together with any other pending change.
            this.LogToUserLog(appServiceMasterMachine.Owner.UserName, group, userLog, UserLogType.Status);
        }

        /// <summary>
        /// Logs an allocation error for a vApp.
        /// </summary>
        /// <param name="masterMachine">The vApp master machine.</param>
        /// <param name="group">The provisioning group.</param>
        /// <param name="ex">The exception.</param>
        /// <param name="logToUserLog">True to also write the error to the user log.</param>
        /// <returns>Error message.</returns>
        private string LogComponentAllocationError(VirtualMachine masterMachine, ProvisioningGroup group, Exception ex, bool logToUserLog)
        {
            // Used for a failure of the combined reservation, which has no single component to
            // name.
            string errorMessage = string.Format(CultureInfo.InvariantCulture, Messages.VappAllocationFailed, masterMachine.VirtualMachineName, ex.Message);
            Logs.WriteException(errorMessage, ex);

            if (logToUserLog)
            {
                // The user log entry commits in a scope of its own, so it survives the rollback of
                // the request.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    this.LogToUserLog(masterMachine.Owner.UserName, group, errorMessage, UserLogType.Failure);
                    scope.Complete();
                }
            }

            return errorMessage;
        }

        /// <summary>
        /// Logs an allocation error for an App Service member.
        /// </summary>
        /// <param name="masterMachine">The App Service master machine.</param>
        /// <param name="group">The provisioning group.</param>
        /// <param name="appComponentTemplate">The app component template.</param>
        /// <param name="ex">The exception.</param>
        /// <param name="isVappComponentFailure">True to use the vApp wording for the message.</param>
        /// <param name="logToUserLog">True to also write the error to the user log.</param>
        /// <returns>Error message.</returns>
        private string LogComponentAllocationError(VirtualMachine masterMachine, ProvisioningGroup group, AppServiceComponentTemplate appComponentTemplate, Exception ex, bool isVappComponentFailure, bool logToUserLog)
        {
            // isVappComponentFailure only picks the wording.
            string messageFormat = isVappComponentFailure
                ? Messages.VappRequestFailed
                : Messages.AppServiceRequestFailed;

            string errorMessage = string.Format(CultureInfo.InvariantCulture, messageFormat, masterMachine.VirtualMachineName, appComponentTemplate.Name, ex.Message);
            Logs.WriteException(errorMessage, ex);

            if (logToUserLog)
            {
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    this.LogToUserLog(masterMachine.Owner.UserName, group, errorMessage, UserLogType.Failure);
                    scope.Complete();
                }
            }

            return errorMessage;
        }

        /// <summary>
        /// Checkes to see of there were any errors with the app service
        /// </summary>
        /// <param name="errorMessages">The list of error messages</param>
        /// <param name="allocatedMachines">The list of VirtualMachine that were allocated</param>
        private void CheckAppServiceErrors(List<string> errorMessages, List<VirtualMachine> allocatedMachines)
        {
            // If there was a problem with one of the app service components, log a different status type (will be logged outside of this tran scope)                
            if (errorMessages.Count > 0)
            {
                // Components are removed before the throw because they were committed in their own
                // scopes.
                foreach (var machine in allocatedMachines)
                {
                    this.CleanVirtualMachine(machine);
                }

                // Example: errors "A" and "B" give a message built from "A" with the
                // SeeRecentEvents wording, and InternalError holds "A,B".
                string uiErrorMessage = errorMessages[0];
                if (errorMessages.Count > 1)
                {
                    uiErrorMessage = string.Format(CultureInfo.InvariantCulture, Messages.SeeRecentEvents, uiErrorMessage);
                }
                    
                throw new ApplicationException(uiErrorMessage)
                {
                    Data = { { InternalError, string.Join(",", errorMessages) } }
                };
            }
            else
            {
                foreach (var machine in allocatedMachines)
                {
                    // The state is not saved here; the caller's next SaveChanges persists it.
                    machine.VirtualMachineState = InitializingRequestState;
                }
            }
        }

        /// <summary>
        /// Cleans the virtual machine record or converts it to the physical machine record if that is what is stored in the virtual machine.
        /// </summary>
        /// <param name="machine">Virtual machine to clean</param>
        private void CleanVirtualMachine(VirtualMachine machine)
        {
            // The whole scope sits inside the retry, so each attempt starts a new transaction.
            RetryTransactionException.RetryIfNecessary(() =>
            {
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
                {
                    // A physical machine record is not simply dropped. An unmanaged record
                    // pointing at the same physical machine, host and reservation takes the
                    // deleted one's place.
                    if (machine.MachineType == (byte)MachineTypes.Physical && machine.PhysicalMachine != null)
                    {
                        var newMachine = new VirtualMachine()
                        {
                            IsManaged = false,
                            VirtualMachineName = " ",
                            VirtualMachineID = Guid.NewGuid(),
                            PhysicalMachine = machine.PhysicalMachine,
                            MachineType = machine.MachineType,
                            Host = machine.Host,
                            HostReservation = machine.HostReservation
                        };

                        this.dataContext.AddToVirtualMachines(newMachine);
                    }

                    // Copied because DeleteObject removes each entry from VMToNetworks.
                    var networks = machine.VMToNetworks.ToList();

                    if (networks.Count() > 0)
                    {
                        foreach (var network in networks)
                        {
                            this.dataContext.DeleteObject(network);
                        }
                    }

                    this.dataContext.DeleteObject(machine);
                    // Saves every pending change in the shared context as part of this scope.
                    this.dataContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    scope.Complete();
                }
            });
        }
    }
}
