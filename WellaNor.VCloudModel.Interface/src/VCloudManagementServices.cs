/*
 * Wraps a vCloud SDK client session with operations for signing in, browsing organizations,
 * virtual data centers, networks, templates and storage profiles, and for provisioning,
 * customizing, powering and deleting vApps and their VMs. Every call goes through the shared
 * Client property, so LogOn or the constructor that takes a client must run before anything else,
 * and LogOff ends the session. Most changes send an update and then block in WaitForTask.
 * WaitForTask polls the returned task until it succeeds, fails or runs past a timeout read from
 * the repository's global properties. SDK VCloudException failures are mostly rewrapped as
 * InvalidOperationException or ArgumentException with a formatted message, while a few best-effort
 * steps only log them. CreateVAppFromTemplate clones a template into a new vApp, and the network,
 * naming, guest customization and hardware methods then work through a Vapp's child VMs one at a
 * time, waiting for each update.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace WellaNor.VCloudModel.Interface
{
    using System;
    using System.Net.Security;
    using Common;
    using com.evteto.vcloud.api.rest.schema;
    using com.evteto.vcloud.sdk;
    using com.evteto.vcloud.sdk.admin;
    using com.evteto.vcloud.sdk.admin.extensions;
    using com.evteto.vcloud.sdk.constants;
    using com.evteto.vcloud.sdk.constants.query;
    using com.evteto.vcloud.sdk.utility;
    using WellaNor.Repository;
    using WellaNor.Repository.CoreModel;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// A single stateful service over one vCloudClient. Each public method looks entities up
    /// through Client and changes them through the SDK. When the SDK returns a task, the method
    /// waits for it synchronously, so callers see finished work on return.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Cloud provider is so complex that this is valid")]
    public class VCloudManagementServices : IDisposable
    {
        // "none" is the VCD network name reserved for VMs that have NO network defined.
        private const string DisconnectedNetworkCardsNetworkName = "none";
        /// <summary>
        /// The role given to users created by CreateOrgVdcUser. It is matched against the
        /// director's role names ignoring case, so any capitalization of this text matches.
        /// </summary>
        private const string ConsoleAccessOnlyRoleString = "Console Access Only";

        /// <summary>
        /// Leaves Client null, so LogOn or the Client setter must supply a session before any
        /// method that talks to the director is called.
        /// </summary>
        public VCloudManagementServices()
            : this(null)
        {
        }

        /// <summary>
        /// Uses the given client as it is; no login is attempted here.
        /// </summary>
        [System.CLSCompliant(false)]
        public VCloudManagementServices(vCloudClient client)
        {
            Client = client;
        }

        /// <summary>
        /// Shared by every method, and replaced by LogOn on each sign-in.
        /// </summary>
        public vCloudClient Client { get; set; }

        public void InstallTools(string appId, bool isVapp)
        {
            // GetEntity throws InvalidOperationException for an unknown vApp id. For a vApp, tools
            // are installed on each child VM in turn, and each task is awaited with a 20-second
            // poll before the next starts. A failed or timed-out task stops the loop and
            // propagates from WaitForTask.
            var entity = GetEntity(appId, isVapp);
            if (isVapp)
            {
                var vapp = entity as Vapp;
                foreach (var vm in vapp.GetChildrenVms())
                {
                    WaitForTask(vm.InstallEvteToTools(), 20);
                }
            }
            else
            {
                var vm = entity as VM;
                WaitForTask(vm.InstallEvteToTools(), 20);
            }
        }

        // Update the configuration description so administrators can understand which machines
        // are provisioned by which tools.
        public void UpdateDescription(string vcloudId, string description, bool isVapp)
        {
            // A null or empty description falls back to the localized provisioned-by text built
            // from the company and application names.
            if (string.IsNullOrEmpty(description))
            {
                description = string.Format(CultureInfo.InvariantCulture, Messages.ProvisionedBy, Messages.CompanyName, Messages.ApplicationName);
            }

            // Declared dynamic so the catch block can read Resource.name whether the entity is a
            // Vapp or a VM. Lookup failures happen here, outside the try, so they still propagate
            // to the caller.
            dynamic entity = GetEntity(vcloudId, isVapp);
            try
            {
                if (isVapp)
                {
                    var vapp = entity as Vapp;
                    var resource = vapp.Resource;
                    resource.Description = description;
                    vapp.UpdateVapp(resource);
                }
                else
                {
                    var vm = entity as VM;
                    var resource = vm.Resource;
                    resource.Description = description;
                    vm.UpdateVM(resource);
                }
            }
            catch (VCloudException e)
            {
                // A failed update is only logged at debug level, so a description that could not
                // be written never reaches the caller as an error.
                Logs.WriteDebugFormatted(Messages.FailedToUpdateDescription, entity.Resource.name, e.Message);
            }
        }

        /// <summary>
        /// Blocks until the task succeeds and throws otherwise. The director reporting ABORTED,
        /// CANCELED or ERROR gives a VCloudException, and running out of time gives a
        /// TimeoutException. The task reference is kept so each poll can replace the task with a
        /// fresh copy fetched from the server.
        /// </summary>
        [System.CLSCompliant(false)]
        public void WaitForTask(Task task, int periodInSeconds = 10)
        {
            string operationText = task.Resource.operation;
            var reference = task.Reference;

            double timeout = 1800; // Default timeout is set to 30 minutes. Value is stored in seconds.
            // A new repository context is created on every wait, so the timeout setting is read
            // fresh each time.
            CoreModelEntities modelContext = ModelContextFactory.CreateModelContext<CoreModelEntities>();
            // The global property overrides the 30-minute default when it parses as a TimeSpan;
            // for example "00:45:00" gives 2700 seconds. A missing property silently keeps 1800
            // seconds. A blank or unparsable value also keeps 1800 seconds but logs a warning.
            var timeoutProperty = modelContext.GlobalPropertyItems.Where(t => t.Name == "vCloud.Director.VappActivityTaskTimeout").FirstOrDefault();
            if (timeoutProperty != null)
            {
                TimeSpan ts;
                if (!string.IsNullOrWhiteSpace(timeoutProperty.Value) && TimeSpan.TryParse(timeoutProperty.Value, out ts))
                {
                    timeout = ts.TotalSeconds;
                }
                else
                {
                    Logs.WriteWarning(string.Format(CultureInfo.InvariantCulture, "vCloud activity timeout is not configured.  Default is set to {0} minutes", timeout / 60));
                }
            }

            // periodInSeconds sets the sleep between polls; the default of 10 gives 10000 ms.
            int milliSeconds = periodInSeconds * 1000;
            var starttime = DateTime.UtcNow;
            // These are the terminal failure states. Any other non-success status keeps the loop
            // polling until the time budget is spent.
            var failedTaskStatuses = new List<string> { TaskStatusType.ABORTED.Value(), TaskStatusType.CANCELED.Value(), TaskStatusType.ERROR.Value() };

            // A task already in SUCCESS returns at once without sleeping. Otherwise each pass
            // sleeps first and then re-reads the task, so even a fast task costs at least one full
            // period.
            while (task.Resource.status != TaskStatusType.SUCCESS.Value())
            {
                Thread.Sleep(milliSeconds);
                task = Task.GetTaskByReference(Client, reference);
                var currentTime = DateTime.UtcNow;
                // Elapsed time is measured from before the first sleep, so the budget includes the
                // sleeps themselves.
                double remainingTime = (timeout - (currentTime - starttime).TotalSeconds);
                if (remainingTime <= 0 || failedTaskStatuses.Contains(task.Resource.status))
                {
                    break;
                }

                // Shortens the last sleep so the loop does not overshoot the timeout. With timeout
                // 1800 and a 20-second period, 1790 seconds elapsed leaves 10 seconds, so the next
                // sleep is 10000 ms. The check after that finds no time left and stops.
                if (remainingTime * 1000 < milliSeconds)
                {
                    milliSeconds = (int)(remainingTime * 1000);
                }
            }

            // Leaving the loop without success means either a failure status or an expired budget.
            // The failure status is checked first, so a failed task is never reported as a
            // timeout.
            if (task.Resource.status != TaskStatusType.SUCCESS.Value())
            {
                if (failedTaskStatuses.Contains(task.Resource.status))
                {
                    throw new VCloudException(string.Format(CultureInfo.InvariantCulture, Messages.TaskFailureMessage, operationText, task.Resource.status));
                }

                // A timed-out task that carries an error gets its error message and status in the
                // exception text; otherwise only the operation name is reported.
                if (task.Resource.Error != null)
                {
                    throw new TimeoutException(string.Format(CultureInfo.InvariantCulture, Messages.WaitForTaskTimeoutWithFailureMessage, operationText, task.Resource.Error.message, task.Resource.status));
                }

                throw new TimeoutException(string.Format(CultureInfo.InvariantCulture, Messages.WaitForTaskTimeoutError, operationText));
            }
        }

        /// <summary>
        /// Only suppresses finalization. It does not call LogOff, so ending the director session is
        /// left to the caller.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Logs in to VCloud
        /// </summary>
        /// <param name="serverUrl">VCloud service URL</param>
        /// <param name="userName">User name without Org information</param>
        /// <param name="password">password</param>
        /// <param name="org">Org name for the user</param>
        /// <returns>A logged in client which is also stored globally as property</returns>
        [System.CLSCompliant(false)]
        public vCloudClient LogOn(string serverUrl, string userName, string password, string org)
        {
            try
            {
                // The login name is user@org; for example user "ops" in org "Sales" becomes
                // "ops@Sales".
                Client = new vCloudClient(serverUrl, com.evteto.vcloud.sdk.constants.Version.V5_1);
                Client.Login(string.Format(CultureInfo.InvariantCulture, "{0}@{1}", userName, org), password);
            }
            catch (Exception)
            {
                // Any exception from the first attempt triggers one more identical attempt with a
                // brand-new client. Only a VCloudRuntimeException from that second attempt becomes
                // an ArgumentException naming server, user and org; any other exception type
                // propagates unchanged.
                try
                {
                    Client = new vCloudClient(serverUrl, com.evteto.vcloud.sdk.constants.Version.V5_1);
                    Client.Login(string.Format(CultureInfo.InvariantCulture, "{0}@{1}", userName, org), password);
                }
                catch (VCloudRuntimeException e)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorLoginFailure, serverUrl, userName, org), e);
                }
            }

            // Client now holds the signed-in session that every other method uses.
            return Client;
        }

        /// <summary>
        /// Logs off from the client
        /// </summary>
        public void LogOff()
        {
            // Logout is attempted only when a client exists and holds a token, so calling LogOff
            // before LogOn does nothing.
            if (Client != null && !string.IsNullOrEmpty(Client.VcloudToken))
            {
                try
                {
                    Client.Logout();
                }
                catch (VCloudException ex)
                {
                    // A failed logout is logged and swallowed, so a VCloudException never escapes
                    // LogOff.
                    Logs.WriteDebug(Messages.ErrorLoggingOutMessage, ex.Message);
                }
            }
        }

        /// <summary>
        /// Finds organizations to list
        /// </summary>
        /// <param name="orgName">Organization name for non-system administrator</param>
        /// <param name="isSysAdmin">if organization is for system admin or not</param>
        /// <returns>List of organizations</returns>
        [System.CLSCompliant(false)]
        public List<Organization> GetOrganizations(string orgName, bool isSysAdmin)
        {
            List<ReferenceType> orgRefs = new List<ReferenceType>();

            // System administrators get every organization known by name, and orgName is ignored
            // for them. Other users get only the one named org.
            if (isSysAdmin)
            {
                orgRefs = Client.GetOrgRefsByName().Values.ToList();
            }
            else
            {
                ReferenceType orgRef = Client.GetOrgRefByName(orgName);
                orgRefs.Add(orgRef);
            }

            var organizations = new List<Organization>();
            foreach (ReferenceType o in orgRefs)
            {
                // Each reference is resolved to a full Organization, one server call per org.
                Organization org = Organization.GetOrganizationByReference(Client, o);
                organizations.Add(org);
            }

            return organizations;
        }

        [CLSCompliant(false)]
        public Organization GetOrganizationFromOrgVdc(Vdc orgVdc, string orgName)
        {
            // The owning org is found through the VDC's link whose type is the org XML media type.
            var entityLink = orgVdc.Resource.Link.Where(l => l.type.ToString() == "application/vnd.evteto.vcloud.org+xml").FirstOrDefault();
            Organization retOrg = null;
            if (entityLink != null)
            {
                // A reference holding only that href is built for the lookup.
                var orgRef = new ReferenceType { href = entityLink.href };
                retOrg = Organization.GetOrganizationByReference(Client, orgRef);
            }

            // Thrown both when no such link exists and when the lookup returns null; orgName
            // appears only in the message.
            if (retOrg == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorCannotGetOrganizationFromOrgVdc, orgName));
            }

            return retOrg;
        }

        /// <summary>
        /// Finds orgvdcs to list
        /// </summary>
        /// <param name="orgName">Organization name for non-system administrator</param>
        /// <param name="isSysAdmin">if organization is for system admin or not</param>
        /// <returns>List of orgVdcs</returns>
        [System.CLSCompliant(false)]
        public List<Vdc> GetOrgVdcs(string orgName, bool isSysAdmin)
        {
            List<ReferenceType> orgRefs = new List<ReferenceType>();

            if (isSysAdmin)
            {
                // Org selection follows the same rule as GetOrganizations: all orgs for system
                // administrators, otherwise just orgName.
                orgRefs = Client.GetOrgRefsByName().Values.ToList();
            }
            else
            {
                ReferenceType orgRef = Client.GetOrgRefByName(orgName);
                orgRefs.Add(orgRef);
            }

            var orgVdcs = new List<Vdc>();
            foreach (ReferenceType o in orgRefs)
            {
                Organization org = Organization.GetOrganizationByReference(Client, o);
                // VDCs from all selected orgs are flattened into one list in org order, each VDC
                // fetched individually by reference.
                var vdcs = org.GetVdcRefs();
                foreach (var vdc in vdcs)
                {
                    var vdcByReference = Vdc.GetVdcByReference(Client, vdc);
                    orgVdcs.Add(vdcByReference);
                }
            }

            return orgVdcs;
        }

        /// <summary>
        /// Gets Organization virtual data center for a given vdc id
        /// </summary>
        /// <param name="vdcId">Organization virtual data center id</param>
        /// <returns>Organization virtual data center object</returns>
        [System.CLSCompliant(false)]
        public Vdc GetOrgVdcById(string vdcId)
        {
            Vdc orgVdc = null;
            try
            {
                // Any VCloudException, such as one for an unknown id, becomes an
                // InvalidOperationException naming vdcId. The VDC-based methods below rely on this
                // to fail before doing any work.
                orgVdc = Vdc.GetVdcById(Client, vdcId);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingVDC, vdcId), e);
            }

            return orgVdc;
        }

        /// <summary>
        /// Gets Organization virtual data center networks of a Vdc
        /// </summary>
        /// <param name="vdcId">Organization virtual data center id</param>
        /// <returns>Available networks for the virtual data center</returns>
        [System.CLSCompliant(false)]
        public List<OrgVdcNetwork> GetOrgVdcNetworks(string vdcId)
        {
            Vdc orgVdc = GetOrgVdcById(vdcId);
            // Only networks listed as available on the VDC are returned, each loaded in full by
            // reference.
            var availableNetworks = orgVdc.Resource.AvailableNetworks.Network;

            var orgVdcNetworks = new List<OrgVdcNetwork>();
            foreach (var network in availableNetworks)
            {
                var orgVdcNetwork = OrgVdcNetwork.GetOrgVdcNetworkByReference(Client, network);
                orgVdcNetworks.Add(orgVdcNetwork);
            }

            return orgVdcNetworks;
        }

        /// <summary>
        /// Get list of virtual data center virtual applications
        /// </summary>
        /// <param name="vdcId">Organization virtual data center id</param>
        /// <returns>List of virtual applications</returns>
        [System.CLSCompliant(false)]
        public List<Vapp> GetVAppsByVdc(string vdcId)
        {
            Vdc orgVdc = GetOrgVdcById(vdcId);
            // Costs one extra server call per vApp reference to load the full Vapp.
            var vapps = orgVdc.GetVappRefs();
            var retvals = new List<Vapp>();
            foreach (var vapp in vapps)
            {
                var app = Vapp.GetVappByReference(Client, vapp);
                retvals.Add(app);
            }

            return retvals;
        }

        /// <summary>
        /// Get list of vapp templates using QueryService
        /// </summary>
        /// <returns>Query result list of vapp templates</returns>
        [System.CLSCompliant(false)]
        public List<QueryResultVAppTemplateRecordType> GetVAppTemplates()
        {
            var vCloudAdminExtension = Client.GetVcloudAdminExtension();
            var queryService = vCloudAdminExtension.GetExtensionQueryService();
            var templates = new List<QueryResultVAppTemplateRecordType>();
            try
            {
                // RecordResult is generic data structure for storing query service results.
                var recordResult = queryService.QueryvAppTemplateRecords();
                // GetQueryResultRecords follows every result page, so the list holds all templates
                // the session can see, not only the first page.
                templates = GetQueryResultRecords(recordResult);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingTemplates), e);
            }

            return templates;
        }

        /// <summary>
        /// The admin-scoped counterpart of GetVAppTemplates, using the ADMINVAPPTEMPLATE query and
        /// the same page-following helper. Failures surface as InvalidOperationException.
        /// </summary>
        [System.CLSCompliant(false)]
        public List<QueryResultAdminVAppTemplateRecordType> GetAdminVAppTemplates()
        {
            var vCloudAdminExtension = Client.GetVcloudAdminExtension();
            var queryService = vCloudAdminExtension.GetExtensionQueryService();
            var templates = new List<QueryResultAdminVAppTemplateRecordType>();
            try
            {
                // RecordResult is generic data structure for storing query service results.
                var recordResult = queryService.QueryRecords<RecordResult<QueryResultAdminVAppTemplateRecordType>, QueryResultAdminVAppTemplateRecordType>(QueryRecordType.ADMINVAPPTEMPLATE);
                templates = GetQueryResultRecords(recordResult);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingAdminTemplates), e);
            }

            return templates;
        }

        /// <summary>
        /// Get list of Org Vdc Storage Profiles
        /// </summary>
        /// <returns>Query result list of org vdc storage profiles</returns>
        [System.CLSCompliant(false)]
        public List<QueryResultOrgVdcStorageProfileRecordType> GetOrgVdcStorageProfileRecords(string vdcHref, bool isSysAdmin)
        {
            var vCloudAdminExtension = Client.GetVcloudAdminExtension();
            var queryService = vCloudAdminExtension.GetExtensionQueryService();
            var storageProfiles = new List<QueryResultOrgVdcStorageProfileRecordType>();
            try
            {
                // Both branches fill a list of QueryResultOrgVdcStorageProfileRecordType, so
                // callers get one record shape whatever their role.
                if (!isSysAdmin)
                {
                    // For non sys admins...
                    // Here we are using record result type for non admins.
                    var recordResult = queryService.QueryRecords<RecordResult<QueryResultOrgVdcStorageProfileRecordType>, QueryResultOrgVdcStorageProfileRecordType>(QueryRecordType.ORGVDCSTORAGEPROFILE);
                    // Non-admins fetch the org VDC storage profile records and filter them
                    // locally, keeping those whose vdc equals vdcHref exactly.
                    storageProfiles.AddRange(recordResult.GetRecords().Where(r => r.vdc == vdcHref).ToList());
                }
                else
                {
                    // For sys admins...
                    // Here we are using query parameter attributes for sys admins.
                    var queryParam = new QueryParams<QueryAdminOrgVdcStorageProfileField>();

                    // QueryAdminOrgVdcStorageProfileField.VDC is the href
                    queryParam.Filter = new Filter(new Expression(QueryAdminOrgVdcStorageProfileField.VDC, vdcHref, ExpressionType.EQUALS));
                    // Admins filter on the server, asking only for profiles whose VDC equals
                    // vdcHref.
                    var recordResult = queryService.QueryRecords < QueryAdminOrgVdcStorageProfileField, QueryResultAdminOrgVdcStorageProfileRecordType>(QueryRecordType.ADMINORGVDCSTORAGEPROFILE, queryParam);

                    var adminStorageProfiles = recordResult.GetRecords();
                    foreach (var adminStorageProfile in adminStorageProfiles)
                    {
                        // Copies the listed fields of the admin record into the non-admin record
                        // type; any field not listed keeps its default.
                        var profile = new QueryResultOrgVdcStorageProfileRecordType
                        {
                            href = adminStorageProfile.href,
                            id = adminStorageProfile.id,
                            isDefaultStorageProfile = adminStorageProfile.isDefaultStorageProfile,
                            isEnabled = adminStorageProfile.isEnabled,
                            name = adminStorageProfile.name,
                            numberOfConditions = adminStorageProfile.numberOfConditions,
                            storageLimitMB = adminStorageProfile.storageLimitMB,
                            storageUsedMB = adminStorageProfile.storageUsedMB,
                            vdc = adminStorageProfile.vdc,
                            vdcName = adminStorageProfile.vdcName
                        };

                        storageProfiles.Add(profile);
                    }
                }
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingStorageProfile, vdcHref), e);
            }

            // An empty result is an error too. It uses the same message but has no inner
            // exception, so callers never receive an empty list.
            if (storageProfiles.Count == 0)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingStorageProfile, vdcHref));
            }

            return storageProfiles;
        }

        /// <summary>
        /// Get vAppTemplate by id
        /// </summary>
        /// <param name="id">vapp template id</param>
        /// <returns>VappTemplate</returns>
        [System.CLSCompliant(false)]
        public VappTemplate GetVappTemplate(string id)
        {
            try
            {
                // An unknown or unreachable template id surfaces as InvalidOperationException
                // naming the id.
                return VappTemplate.GetVappTemplateById(Client, id);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingTemplate, id), e);
            }
        }

        /// <summary>
        /// Gets vApp power state
        /// </summary>
        /// <param name="vcloudId">vApp or VM id</param>
        /// <param name="isVapp">isVapp value</param>
        /// <returns>Power state status</returns>
        public int GetVAppPowerState(string vcloudId, bool isVapp)
        {
            // Works for both vApps and VMs through dynamic dispatch on the entity that GetEntity
            // returns.
            dynamic entity = GetEntity(vcloudId, isVapp);

            // Powered off while still deployed is reported as unknown
            if (entity.Resource != null && entity.Resource.status == VappStatus.POWERED_OFF.Value() && entity.Resource.deployed == true)
            {
                return VappStatus.UNKNOWN.Value();
            }

            // Otherwise the raw status is returned as an int; a powered-off, undeployed entity
            // reports the POWERED_OFF value.
            return (int)entity.Resource.status;
        }

        /// <summary>
        /// Sets vApp power state
        /// </summary>
        /// <param name="vcloudId">vApp or VM id</param>
        /// <param name="isVapp">isVapp value</param>
        /// <param name="action">Power action value</param>
        public void SetPowerState(string vcloudId, bool isVapp, VAppPowerAction action)
        {
            // Declared dynamic so one switch can drive either a Vapp or a VM through the same
            // PowerOn, Undeploy, Reboot and Reset calls.
            dynamic entity = GetEntity(vcloudId, isVapp);

            // Handle error cases
            try
            {
                Task task = null;
                switch (action)
                {
                    case VAppPowerAction.PowerOn:
                        task = entity.PowerOn();
                        break;
                    case VAppPowerAction.Shutdown:
                        // Shutdown, PowerOff and Suspend are all sent as Undeploy with the
                        // matching UndeployPowerActionType, so each of them also undeploys the
                        // entity.
                        UndeployPowerActionType shutdown = UndeployPowerActionType.SHUTDOWN;
                        task = entity.Undeploy(shutdown);
                        break;
                    case VAppPowerAction.PowerOff:
                        UndeployPowerActionType powerOff = UndeployPowerActionType.POWEROFF;
                        task = entity.Undeploy(powerOff);
                        break;
                    case VAppPowerAction.Suspend:
                        UndeployPowerActionType suspend = UndeployPowerActionType.SUSPEND;
                        task = entity.Undeploy(suspend);
                        break;
                    case VAppPowerAction.Reboot:
                        task = entity.Reboot();
                        break;
                    case VAppPowerAction.Reset:
                        task = entity.Reset();
                        break;
                }

                // Waits with the default 10-second poll. A VCloudException from a failed task is
                // wrapped below, while a TimeoutException passes through unwrapped.
                WaitForTask(task);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorSettingPowerState, Enum.GetName(typeof(VAppPowerAction), action)), e);
            }
        }

        /// <summary>
        /// Provision a vApp from the template
        /// </summary>
        /// <param name="vdcId">Vdc id to clone to</param>
        /// <param name="appName">New vapp name</param>
        /// <param name="templateName">Template name</param>
        /// <param name="networkName">Network name</param>
        /// <param name="vmStorageProfile">Virtual machine wise storage profile</param>
        /// <param name="templateid">Template id</param>
        /// <param name="makeIdenticalCopy">attribute to decide make identical copy or not</param>
        /// <returns>Return clone controller Vapp id</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Cloud provider is so complex that this is valid")]
        public string CreateVAppFromTemplate(string vdcId, string appName, string templateName, string networkName, Dictionary<string, string> vmStorageProfile, string templateid, bool makeIdenticalCopy)
        {
            // Both lookups throw InvalidOperationException before anything is built if the VDC or
            // template id is unknown.
            Vdc vdc = GetOrgVdcById(vdcId);
            VappTemplate template = GetVappTemplate(templateid);

            var intparams = new InstantiateVAppTemplateParamsType();

            // Without an identical copy, the request reconfigures networking, leases and per-VM
            // storage. With one, the template is instantiated as it is, undeployed and powered
            // off.
            if (!makeIdenticalCopy)
            {
                NetworkConfigurationType netconfig = new NetworkConfigurationType();
                var networkRefs = vdc.Resource.AvailableNetworks.Network;
                // networkName must exactly match one of the VDC's available networks. That network
                // becomes the bridged parent of every vApp network created below.
                var networkRef = networkRefs.Where(n => n.name == networkName).FirstOrDefault();

                if (networkRef == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingNetworkRef, networkName, vdc.Resource.name));
                }

                netconfig.ParentNetwork = networkRef;
                netconfig.FenceMode = FenceModeValuesType.BRIDGED.Value();

                List<VAppNetworkConfigurationType> vAppnets = new List<VAppNetworkConfigurationType>();
                var vmrefs = template.Resource.Children.Vm.ToList();
                // Creates one vApp network entry per template VM. Each entry is named after the
                // network on that VM's first connection, and all entries share the same bridged
                // parent config.
                foreach (VAppTemplateType vmref in vmrefs)
                {
                    var networkSection = new NetworkConnectionSectionType();
                    // The NetworkConnectionSection is picked out of the VM's mixed section list by
                    // comparing runtime type names.
                    networkSection = (NetworkConnectionSectionType)vmref.Items.Where(i => i.GetType().FullName == networkSection.GetType().FullName).FirstOrDefault();

                    VAppNetworkConfigurationType vAppnet = new VAppNetworkConfigurationType();
                    vAppnet.Configuration = netconfig;
                    vAppnet.networkName = networkSection.NetworkConnection.FirstOrDefault().network;
                    vAppnet.IsDeployed = true;
                    vAppnet.IsDeployedSpecified = true;
                    vAppnets.Add(vAppnet);
                }

                NetworkConfigSectionType networkConfig = new NetworkConfigSectionType();
                networkConfig.Info = new Msg_Type();
                networkConfig.NetworkConfig = vAppnets.ToArray();

                LeaseSettingsSectionType lease = new LeaseSettingsSectionType();
                // Both lease expirations are set to DateTime(0) and marked as specified through
                // their Specified flags, so they are written into the request.
                lease.DeploymentLeaseExpiration = new DateTime(0);
                lease.DeploymentLeaseExpirationSpecified = true;
                lease.StorageLeaseExpiration = new DateTime(0);
                lease.StorageLeaseExpirationSpecified = true;
                lease.Info = new Msg_Type();

                var customizations = new InstantiationParamsType();
                var sectiontype = new List<Section_Type>();
                sectiontype.Add(networkConfig);
                sectiontype.Add(lease);

                customizations.Items = sectiontype.ToArray();

                intparams.name = appName;
                intparams.Source = template.Reference;
                intparams.InstantiationParams = customizations;

                var srcvminfo = new List<SourcedVmInstantiationParamsType>();
                foreach (VAppTemplateType vm in vmrefs)
                {
                    // Transform template to new VM in vapp
                    var storageName = vmStorageProfile[vm.id];

                    // vmStorageProfile is keyed by template VM id and must hold every VM, because
                    // the dictionary indexer above throws KeyNotFoundException for a missing id.
                    // The named profile must exist on the target VDC, or an ArgumentException
                    // stops provisioning before any request is sent.
                    var storageprofile = vdc.Resource.VdcStorageProfiles.VdcStorageProfile.Where(r => r.name == storageName).FirstOrDefault();

                    if (storageprofile == null)
                    {
                        throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorStorageNotFoundForProvisioning, storageName));
                    }

                    var vminfo = new SourcedVmInstantiationParamsType();
                    vminfo.StorageProfile = storageprofile;
                    // Each sourced VM points back at its template VM by href, name, id and type,
                    // paired with the chosen storage profile.
                    vminfo.Source = new ReferenceType { href = vm.href, name = vm.name, id = vm.id, type = vm.type };
                    srcvminfo.Add(vminfo);
                }

                intparams.SourcedVmInstantiationParams = srcvminfo.ToArray();
            }
            else
            {
                // Identical copy: an empty InstantiationParams and no sourced VM params, so the
                // template's own settings are kept. deploy and powerOn are explicitly false, and
                // EULAs are accepted.
                intparams.InstantiationParams = new InstantiationParamsType();

                intparams.Source = template.Reference;
                intparams.name = appName;
                intparams.linkedCloneSpecified = false;
                intparams.deploy = false;
                intparams.deploySpecified = true;
                intparams.AllEULAsAccepted = true;
                intparams.AllEULAsAcceptedSpecified = true;
                intparams.powerOn = false;
                intparams.powerOnSpecified = true;
            }

            Vapp vApp = null;
            try
            {
                // Instantiation returns a vApp with pending tasks. Each task is waited on in turn
                // with a 30-second poll, so the vApp is complete when this method returns.
                vApp = vdc.InstantiateVappTemplate(intparams);
                var tasks = vApp.Tasks;
                foreach (Task task in tasks)
                {
                    WaitForTask(task, 30);
                }
            }
            catch (VCloudException e)
            {
                // Only VCloudException is rewrapped; a TimeoutException from waiting escapes as it
                // is. templateName is used only in this message.
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorCloningMachine, appName, templateName), e);
            }

            // The new vApp's href is returned as the result.
            var reference = vApp.Reference;
            return reference.href;
        }

        public void DeleteVApp(string appId)
        {
            // GetVApp throws InvalidOperationException for an unknown id before any delete is
            // attempted.
            Vapp vApp = this.GetVApp(appId);
            try
            {
                // Query Service seems to bring back deleted VMs as candidates but they can not be deleted twice
                var task = vApp.Delete();
                // Waits with a 20-second poll; a failed delete task becomes
                // InvalidOperationException through the catch below.
                this.WaitForTask(task, 20);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(Messages.ErrorDeletingVApp, e);
            }
        }

        /// <summary>
        /// Attaches orphan networks to a VM
        /// </summary>
        /// <param name="vdcId">Vdc id to clone to</param>
        /// <param name="vapp">v app</param>
        /// <param name="networkName">Network name</param>
        [System.CLSCompliant(false)]
        public void ConnectOrphanNetworks(string vdcId, Vapp vapp, string networkName)
        {
            Vdc vdc = GetOrgVdcById(vdcId);

            // The named network is resolved through the VDC's available networks and loaded in
            // full, because its Reference becomes the parent of the new vApp network.
            var networkRef = vdc.GetAvailableNetworkRefByName(networkName);
            OrgVdcNetwork network = OrgVdcNetwork.GetOrgVdcNetworkByReference(Client, networkRef);
            try
            {
                // Search for "none" network in vApp in order to change the VappNetworkConfigSection
                NetworkConfigSectionType networkConfig = vapp.GetNetworkConfigSection();
                List<VAppNetworkConfigurationType> vappNetworkConfigurationListEdit = new List<VAppNetworkConfigurationType>();
                if (networkConfig.NetworkConfig != null)
                {
                    vappNetworkConfigurationListEdit = networkConfig.NetworkConfig.ToList();
                }
                else
                {
                    // A vApp with no network config at all is rejected. This
                    // InvalidOperationException is not a VCloudException, so it leaves the method
                    // without being rewrapped by the catch below.
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorConnectingOrphanNetworksNoNetworksFound, vapp.Reference.name));
                }
                    
                // Only a vApp whose sole network is "none" gets a new bridged network. The "none"
                // entry is kept and the named network is appended. The section is saved before any
                // NIC is touched, so the name the NICs switch to is already defined on the vApp.
                if ((vappNetworkConfigurationListEdit.Count == 1) && (vappNetworkConfigurationListEdit.First().networkName == DisconnectedNetworkCardsNetworkName))
                {
                    var vAppNetworkConfigurationTypeEdit = new VAppNetworkConfigurationType();
                    vAppNetworkConfigurationTypeEdit.networkName = networkName;
                    vAppNetworkConfigurationTypeEdit.IsDeployed = true;
                    vAppNetworkConfigurationTypeEdit.IsDeployedSpecified = true;
                    vAppNetworkConfigurationTypeEdit.Configuration = new NetworkConfigurationType { ParentNetwork = network.Reference, FenceMode = FenceModeValuesType.BRIDGED.Value() };

                    vappNetworkConfigurationListEdit.Add(vAppNetworkConfigurationTypeEdit);
                    networkConfig.NetworkConfig = vappNetworkConfigurationListEdit.ToArray();
                    this.WaitForTask(vapp.UpdateSection(networkConfig), 10);
                }

                List<VM> vms = vapp.GetChildrenVms();
                foreach (VM vm in vms)
                {
                    // Each VM's NICs on "none" are switched to networkName. VMs without such a NIC
                    // are left alone and cost no update call.
                    bool bChanged = false;
                    List<VirtualNetworkCard> vNic = vm.GetNetworkCards();
                    foreach (VirtualNetworkCard vNicItem in vNic)
                    {
                        string vNicItemName = vNicItem.GetNetwork();
                        if (vNicItemName == DisconnectedNetworkCardsNetworkName)
                        {
                            vNicItem.UpdateNetwork(networkName);
                            bChanged = true;
                        }
                    }

                    if (bChanged)
                    {
                        // All of the VM's cards are sent together in one update, including the
                        // unchanged ones.
                        var task = vm.UpdateNetworkCards(vNic);
                        this.WaitForTask(task, 10);
                    }
                }
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorConnectingOrphanNetworks, vapp.Reference.name, networkName), e);
            }
        }

        /// <summary>
        /// Sets isConnected to true, which is needed for successful power-on of the machine
        /// </summary>
        /// <param name="app">New app</param>
        [System.CLSCompliant(false)]
        public void ConfigureNetworks(Vapp app)
        {
            // Every connection of every child VM is marked connected, and the section is saved
            // with one waited task per VM, even when all connections were already connected.
            // VCloudExceptions here are not wrapped.
            var childvms = app.GetChildrenVms();
            foreach (var childvm in childvms)
            {
                var network = childvm.GetNetworkConnectionSection();
                foreach (var conn in network.NetworkConnection)
                {
                    conn.IsConnected = true;
                }

                var task = childvm.UpdateSection(network);
                WaitForTask(task, 10);
            }
        }

        /// <summary>
        /// Renames VM names in a Vapp
        /// </summary>
        /// <param name="app">New app</param>
        /// <param name="vmNames">Specifies the mapping of VM IDs to VM names</param>
        [System.CLSCompliant(false)]
        public void RenameVMs(Vapp app, Dictionary<string, string> vmNames)
        {
            try
            {
                var childvms = app.GetChildrenVms();
                foreach (var childvm in childvms)
                {
                    // vmNames is keyed by VM id. A VM missing from it raises KeyNotFoundException,
                    // which the catch does not handle.
                    string vmName = vmNames[childvm.Resource.id];
                    VmType vm = childvm.GetResource();
                    vm.name = vmName;
                    // Renames are applied one VM at a time, each waited on before the next.
                    Task task = childvm.UpdateVM(vm);
                    this.WaitForTask(task, 10);
                }
            }
            catch (VCloudException e)
            {
                // string.Join over the dictionary prints its key/value pairs, for example "[vm-1,
                // web01]", so the message lists the whole id-to-name mapping.
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorRenamingVApp, string.Join(",", vmNames)), e);
            }
        }

        /// <summary>
        /// Customizes VMs in a Vapp
        /// </summary>
        /// <param name="machinesSpec">Specifies the mapping of Machine Specification</param>
        /// <param name="app">New app</param>
        /// <param name="makeIdenticalCopy">attribute to decide make identical copy or not</param>
        [System.CLSCompliant(false)]
        public void CustomizeVMs(Vapp app, Dictionary<string, CustomizationSpec> machinesSpec, bool makeIdenticalCopy)
        {
            // With an identical copy, guest customization is skipped entirely and the template's
            // settings stand.
            if (!makeIdenticalCopy)
            {
                try
                {
                    var childvms = app.GetChildrenVms();
                    foreach (var childvm in childvms)
                    {
                        // machinesSpec is keyed by the VM's current name, so after RenameVMs its
                        // keys must be the new names.
                        string vmName = childvm.Resource.name;
                        var guestcustomization = childvm.GetGuestCustomizationSection();
                        // Customization is enabled and the computer name set to the VM name for
                        // every VM, whether or not a spec exists for it.
                        guestcustomization.Enabled = true;
                        guestcustomization.EnabledSpecified = true;
                        guestcustomization.ComputerName = vmName;
                        if (machinesSpec.ContainsKey(vmName))
                        {
                            var machinespec = machinesSpec[vmName];
                            // Domain join and SID change are added only when the spec names a
                            // domain; an empty DomainName leaves the domain fields as loaded.
                            if (!string.IsNullOrEmpty(machinespec.DomainName))
                            {
                                guestcustomization.DomainName = machinespec.DomainName;
                                guestcustomization.DomainUserName = machinespec.DomainUser;
                                guestcustomization.DomainUserPassword = machinespec.DomainPassword;
                                guestcustomization.JoinDomainEnabled = true;
                                guestcustomization.ChangeSid = true;
                                guestcustomization.ChangeSidSpecified = true;
                            }
                        }

                        // One section update per VM, waited on before the next VM, so
                        // customizations are applied strictly in child order.
                        var task = childvm.UpdateSection(guestcustomization);
                        this.WaitForTask(task, 10);
                    }
                }
                catch (VCloudException e)
                {
                    throw new InvalidOperationException(Messages.ErrorCustomizingVApp, e);
                }
            }
        }

        /// <summary>
        /// Brings one VM's CPU count, memory and extra disks in line with the spec. SDK failures
        /// are logged as warnings rather than thrown.
        /// </summary>
        public void CustomizeComponentHardWare(CustomizationSpec machineSpec, VM vm)
        {
            try
            {
                int cpu = machineSpec.Cpu;
                long memory = machineSpec.MemoryMB;
                int disks = machineSpec.Disks.Count;
                bool updateHardware = false;
                // Any requested disk forces an update even when CPU and memory already match. For
                // example, a spec of Cpu 2, MemoryMB 4096 and no disks on a VM that already has 2
                // CPUs and 4096 skips the update entirely.
                if (cpu != vm.GetCpu().GetNoOfCpus() || memory != vm.GetMemory().GetMemorySize() || disks > 0)
                {
                    updateHardware = true;
                }

                if (updateHardware)
                {
                    // The whole virtual hardware section is edited in memory and written back with
                    // one update.
                    var section = vm.GetVirtualHardwareSection();
                    var hardwares = section.Item.ToList();
                    foreach (var hardware in hardwares)
                    {
                        // For explanation on printed numbers http://blogs.evteto.com/vapp/2009/07/selfconfiguration-of-a-vapp-virtual-hardware-section-in-ovf.html
                        switch (hardware.ResourceType.Value)
                        {
                            // Items whose ResourceType value is "3" receive the spec's CPU count;
                            // items of any other type are kept unchanged.
                            case "3":
                                {
                                    hardware.VirtualQuantity = GetValueAsCimLong(cpu);
                                    break;
                                }

                            // Items whose ResourceType value is "4" receive the spec's memory
                            // size.
                            case "4":
                                {
                                    hardware.VirtualQuantity = GetValueAsCimLong(memory);
                                    break;
                                }
                        }
                    }

                    // disk might not be set from template, will add new disks here
                    var newDiskItems = GetNewDiskHardwareItems(vm, machineSpec.Disks, machineSpec.ScsiController);
                    // New disks are appended after the existing items, so current disks are never
                    // resized or removed; an empty Disks list adds nothing.
                    hardwares.AddRange(newDiskItems);
                    section.Item = hardwares.ToArray();

                    this.WaitForTask(vm.UpdateSection(section), 10);
                }
            }
            catch (VCloudException ex)
            {
                // Only VCloudException is caught here; a TimeoutException from the wait still
                // propagates.
                Logs.WriteWarningFormatted(Messages.ErrorUpdatingHardware, vm.Resource.name, ex);
            }
        }

        [System.CLSCompliant(false)]
        public void CustomizeVmHardware(Vapp app, Dictionary<string, CustomizationSpec> machinesSpec)
        {
            var childvms = app.GetChildrenVms();
            foreach (var childvm in childvms)
            {
                var name = childvm.Resource.name;
                // machinesSpec must contain every child VM's current name, or the indexer throws
                // KeyNotFoundException. VMs are processed one after another.
                CustomizeComponentHardWare(machinesSpec[name], childvm);
            }
        }

        /// <summary>
        /// Gets vapp which handles the cloned result
        /// </summary>
        /// <param name="appId">app id</param>
        /// <returns>Vapp</returns>
        [System.CLSCompliant(false)]
        public Vapp GetVApp(string appId)
        {
            Vapp vApp = null;
            try
            {
                // Any VCloudException, such as one for an unknown id, becomes an
                // InvalidOperationException naming appId; DeleteVApp, SetVAppOwner, GetEntity and
                // GetVMCount all rely on it.
                vApp = Vapp.GetVappById(Client, appId);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingVApp, appId), e);
            }

            return vApp;
        }

        /// <summary>
        /// Get user reference
        /// </summary>
        /// <param name="orgName">Org name of user</param>
        /// <param name="userName">The domain\user</param>
        /// <returns>Return user reference</returns>
        [System.CLSCompliant(false)]
        public ReferenceType GetUserReference(string orgName, string userName)
        {
            ReferenceType userRef = null;
            string vcdUserName = GetUserName(userName);
            userRef = this.GetOrgUser(orgName, vcdUserName);
            if (userRef == null)
            {
                // A missing user is created on demand as an external Console Access Only user and
                // then looked up again. If it still cannot be found, ArgumentException is thrown.
                this.CreateOrgVdcUser(orgName, vcdUserName);
                userRef = this.GetOrgUser(orgName, vcdUserName);

                if (userRef == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorUserUndefined, vcdUserName));
                }
            }

            return userRef;
        }

        /// <summary>
        /// Set Vapp Owner
        /// </summary>
        /// <param name="appId">Vapp id</param>
        /// <param name="userRef">User reference</param>
        [System.CLSCompliant(false)]
        public void SetVAppOwner(string appId, ReferenceType userRef)
        {
            Vapp vApp = GetVApp(appId);
            try
            {
                vApp.ChangeOwner(userRef);
            }
            catch (VCloudException e)
            {
                // userRef may be null here, in which case the message carries an empty user name.
                string userName = userRef != null ? userRef.name : string.Empty;
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorSettingVAppOwner, userName), e);
            }
        }

        /// <summary>
        /// Creates org vdc user with the given information
        /// </summary>
        /// <param name="orgName">Org name for the user</param>
        /// <param name="userName">user Name - only user</param>
        /// <returns>New created user</returns>
        [System.CLSCompliant(false)]
        public User CreateOrgVdcUser(string orgName, string userName)
        {
            User user = null;
            try
            {
                VcloudAdmin vcdAdmin = Client.GetVcloudAdmin();
                AdminOrganization adminOrg = this.GetAdminOrg(orgName);
                UserType uType = new UserType();
                uType.name = userName;

                // If no role with this name exists, Role stays null and the user is created
                // without one.
                var roleType = vcdAdmin.GetRoleRefs().Where(r => r.name.ToUpperInvariant() == ConsoleAccessOnlyRoleString.ToUpperInvariant()).FirstOrDefault();
                uType.Role = roleType;

                // The user is marked external and enabled; no password is set here.
                uType.IsExternal = true;
                uType.IsExternalSpecified = true;
                uType.IsEnabled = true;
                uType.IsEnabledSpecified = true;
                user = adminOrg.CreateUser(uType);
            }
            catch (VCloudException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorCreatingOrgVdcUser, userName, orgName), e);
            }

            return user;
        }

        /// <summary>
        /// Get entity
        /// </summary>
        /// <param name="vcloudId">vApp or VM id</param>
        /// <param name="isVapp">isVapp value</param>
        /// <returns>Object for vApp or VM</returns>
        public object GetEntity(string vcloudId, bool isVapp)
        {
            // Returns a Vapp or a VM as object, and callers cast it or use dynamic. A vApp lookup
            // failure becomes InvalidOperationException through GetVApp, whereas the VM lookup
            // lets the SDK exception through.
            object entity;
            if (isVapp)
            {
                entity = this.GetVApp(vcloudId);
            }
            else
            {
                entity = VM.GetVMById(this.Client, vcloudId);
            }

            return entity;
        }

        /// <summary>
        ///  gets the vm count of a vapp
        /// </summary>
        /// <param name="appId">app id</param>
        /// <returns>Return number of all vm count in vapp </returns>
        public int GetVMCount(string appId)
        {
            var vapp = this.GetVApp(appId);
            // Loads every child VM just to count them.
            return vapp.GetChildrenVms().Count();
        }

        /// <summary>
        /// Gets username from the domain\username type value
        /// </summary>
        /// <param name="userName">The domain\username</param>
        /// <returns>Return corresponding username based on the domain\username</returns>
        private static string GetUserName(string userName)
        {
            string[] adSplit = userName.Split(new[] { '\\' });
            if (adSplit.Length != 2)
            {
                return userName;
            }

            return adSplit[1];
        }

        /// <summary>
        ///  gets the query results
        /// </summary>
        /// <typeparam name="TQueryResult">Query Result</typeparam>
        /// <param name="recordResult">result from query service</param>
        /// <returns>All the items in the query results</returns>
        private static List<TQueryResult> GetQueryResultRecords<TQueryResult>(RecordResult<TQueryResult> recordResult)
                where TQueryResult : QueryResultRecordType
        {
            var results = new List<TQueryResult>();
            // The first page's list is taken as the result, then each following page is fetched
            // and appended, so the result holds every record across all pages in server order.
            results = recordResult.GetRecords();
            while (recordResult.HasNextPage())
            {
                recordResult = recordResult.GetNextPage();
                results.AddRange(recordResult.GetRecords());
            }

            return results;
        }

        /// <summary>
        /// Converts any value type to CimLong
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <returns>CimLong</returns>
        private static cimUnsignedLong GetValueAsCimLong(object value)
        {
            // Round-trips through the invariant string form, so the value must print as a
            // non-negative whole number; for example 4096L becomes a cimUnsignedLong with Value
            // 4096.
            return new cimUnsignedLong
            {
                Value = ulong.Parse(value.ToString(), CultureInfo.InvariantCulture)
            };
        }

        private static List<RASD_Type> GetNewDiskHardwareItems(VM vm, List<long> allDisks, string scsiController)
        {
            var hardwareItems = new List<RASD_Type>();
            // An empty or unrecognized controller name falls back to LSI Logic.
            var busSubType = GetBusControllerType(scsiController, BusSubType.LSI_LOGIC);
            foreach (var diskSize in allDisks)
            {
                // Each requested size is multiplied by 1024 before the disk is built, so 20
                // becomes 20480. The disk object is disposed once its hardware item has been
                // taken.
                using (VirtualDisk disk = new VirtualDisk(diskSize * 1024, BusType.SCSI, busSubType))
                {
                    hardwareItems.Add(disk.GetItemResource());
                }
            }

            return hardwareItems;
        }

        private static BusSubType GetBusControllerType(string controller, BusSubType defaultSubType)
        {
            if (string.IsNullOrEmpty(controller))
            {
                return defaultSubType;
            }

            try
            {
                // FromValue throws ArgumentException for an unknown name, which is turned into a
                // logged warning and the default.
                return BusSubType.FromValue(controller);
            }
            catch (ArgumentException)
            {
                Logs.WriteWarningFormatted(Messages.UnrecognizableBusSubType, defaultSubType.Value());
                return defaultSubType;
            }
        }

        /// <summary>
        /// Get Organization Admin object
        /// </summary>
        /// <param name="orgName">org name</param>
        /// <returns>AdminOrganization</returns>
        private AdminOrganization GetAdminOrg(string orgName)
        {
            AdminOrganization orgAdmin = null;

            try
            {
                VcloudAdmin vcdAdmin = Client.GetVcloudAdmin();
                // The org is resolved by name through the admin API; any VCloudException becomes
                // an ArgumentException naming the org.
                var orgRef = vcdAdmin.GetAdminOrgRefByName(orgName);
                orgAdmin = AdminOrganization.GetAdminOrgByReference(Client, orgRef);
            }
            catch (VCloudException e)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingAdminOrg, orgName), e);
            }

            return orgAdmin;
        }

        /// <summary>
        /// Get org user reference
        /// </summary>
        /// <param name="orgName">Org name of user</param>
        /// <param name="vcdUserName">The user name</param>
        /// <returns>Returns user reference for a user in the org</returns>
        private ReferenceType GetOrgUser(string orgName, string vcdUserName)
        {
            var userRef = default(ReferenceType);

            try
            {
                var orgAdmin = this.GetAdminOrg(orgName);
                var userRefs = orgAdmin.GetUserRefs();
                // Names are compared case-insensitively. Null is returned when no user matches,
                // and GetUserReference uses that to decide whether to create one.
                userRef = userRefs.Where(s => s.name.ToUpperInvariant() == vcdUserName.ToUpperInvariant()).FirstOrDefault();
            }
            catch (Exception e)
            {
                // Catches every exception, including the ArgumentException from GetAdminOrg, and
                // rewraps it as an ArgumentException naming the user and org.
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Messages.ErrorGettingUserReference, vcdUserName, orgName), e);
            }

            return userRef;
        }
    }
}
