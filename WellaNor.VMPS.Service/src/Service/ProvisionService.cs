using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Contracts;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Security;
using WellaNor.VMPS.Service.VrmApprovalService;

namespace WellaNor.VMPS.Service
{
    using TraceEventType = System.Diagnostics.TraceEventType;

    /// <summary>
    /// The Provision service class.
    /// </summary>
    public class ProvisionService : IProvision
    {
        /// <summary>
        /// The register existing virtual machine.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="virtualMachineID">
        /// The virtual machine id.
        /// </param>
        /// <param name="hostReservationID">
        /// The host reservation id.
        /// </param>
        /// <param name="hostStorageReservationID">
        /// The host storage reservation id.
        /// </param>
        /// <param name="virtualMachineTemplateID">
        /// The virtual machine template id.
        /// </param>
        /// <param name="owner">
        /// The owner.
        /// </param>
        public void RegisterExistingVirtualMachine(
            IdentityToken identityToken,
            Guid virtualMachineID,
            Guid hostReservationID,
            Guid hostStorageReservationID,
            Guid virtualMachineTemplateID,
            string owner)
        {
            try
            {
                var virtualMachineTemplate = DataAccessLayer.LoadVirtualMachineTemplate(virtualMachineTemplateID, true);

                if (virtualMachineTemplate.MachineType == (byte)MachineType.PhysicalMachine)
                {
                    // Load hostgroup and check to see if we've been registred as a physmachine and have approrpiate permissions
                    WellaNor.Repository.Tracking.Logs.WriteInfo("RegisterExistingPhysicalMachine", identityToken);

                    var hostReservation = DataAccessLayer.LoadHostReservation(hostReservationID);
                    var hostGroup = DataAccessLayer.LoadGroupWithRetry(hostReservation.GroupID);

                    AuthorizationService.CheckAccess(identityToken, Operation.RegisterPhysicalMachines, hostGroup.Name);
                }
                else if (virtualMachineTemplate.MachineType == (byte)MachineType.VirtualMachine ||
                    virtualMachineTemplate.MachineType == (byte)MachineType.Public)
                {
                    // Load enterprise groups and match owner/admin to proper group
                    WellaNor.Repository.Tracking.Logs.WriteInfo("RegisterExistingVirtualMachine", identityToken);

                    var eags = this._EnumerateEnterpriseAdminGroups();
                    var adminGroup = eags
                        .Where(eag => eag.SecurityInfo.Members.Contains(identityToken.User))
                        .FirstOrDefault();
                    var eagName = (null == adminGroup) ? String.Empty : adminGroup.Name;

                    AuthorizationService.CheckAccess(identityToken, Operation.ManageHosts, eagName);
                }
                else
                {
                    return;
                }
                ServiceFactory<VirtualMachineService>.Service.RegisterExistingVirtualMachine(
                    identityToken,
                    virtualMachineID,
                    hostReservationID,
                    hostStorageReservationID,
                    virtualMachineTemplateID,
                    owner);
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The request virtual machine from template.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="virtualMachineTemplateID">
        /// The virtual machine template id.
        /// </param>
        /// <param name="groupID">
        /// The group id.
        /// </param>
        /// <param name="properties">
        /// The properties.
        /// </param>
        /// <param name="reasonForRequest">
        /// The reason for request.
        /// </param>
        /// <returns>
        /// The <see cref="VirtualMachineResponse"/>.
        /// </returns>
        public VirtualMachineResponse RequestVirtualMachine(
            IdentityToken identityToken,
            Guid virtualMachineTemplateID,
            Guid groupID,
            List<NameValue> properties,
            string reasonForRequest)
        {
            var machineID = Guid.NewGuid();
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteInfo(string.Format("RequestVirtualMachine: user={0}, blueprint=[{1}], machine=[{2}]", GetUserName(identityToken), virtualMachineTemplateID, machineID));

                //// 1. check that template and group are as expected.
                var virtualMachineTemplate = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(virtualMachineTemplateID, true);

                if (virtualMachineTemplate == null)
                {
                    throw new ApplicationException("Blueprint not found");
                }

                var templateGroup = virtualMachineTemplate.Groups.Find(delegate(GroupBase mg) { return mg.ID == groupID; });

                if (templateGroup == null)
                {
                    throw new ApplicationException("Provisioning group not found");
                }

                // 3. crate request that will be sent to workflowengine
                var group = DataAccessLayer.LoadGroupWithRetry(groupID);

                var human_readable_reason = properties.Find((NameValue current) => string.Equals(current.Name, VirtualMachineEx.HiddenProperty_Reason, StringComparison.InvariantCultureIgnoreCase));

                if (human_readable_reason == null)
                {
                    // Old client API, Re-add reason for request back to properties
                    properties.Add(new NameValue(VirtualMachineEx.HiddenProperty_Reason, reasonForRequest));
                }

                var owner = identityToken.User;

                var ownerNV = properties.Find(ownerNv => string.Compare("VirtualMachine.Admin.Owner", ownerNv.Name, true) == 0);

                if (ownerNV != null)
                {
                    owner = ownerNV.Value;
                }

                properties.AddRange(GetUserInfoProperties(identityToken.User, identityToken.ImpersonatingUser));

                // Send the request to workflow - don't use workflow in Virtual Computer since need it to support multiple workflows
                // workflow request serice will Add request to database once it is accepted
                var machineResponse = ServiceFactory<VirtualMachineService>.Service.RequestVirtualMachine(virtualMachineTemplateID, machineID, group, owner, properties, false, null);

                WellaNor.Repository.Tracking.Logs.WriteInfo(string.Format("RequestVirtualMachine: user={0}, blueprint={1} [{2}], machine={3} [{4}]", owner, virtualMachineTemplate.Name, virtualMachineTemplateID, machineResponse.Name, machineID));

                // 4. return response
                return machineResponse;
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex, groupID);
                throw;
            }
        }

        /// <summary>
        /// The accept virtual machine request.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="requests">
        /// The requests.
        /// </param>
        public void AcceptVirtualMachineRequest(
            IdentityToken identityToken,
            List<RequestUpdate> requests)
        {
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteTrace("AcceptVirtualMachineRequest", identityToken, requests);

                foreach (var result in requests)
                {
                    var request = DataAccessLayer.LoadRequestWithRetry(result.RequestID);

                    if (request != null)
                    {
                        var template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(request.VirtualMachineTemplateID, false);
                        DataAccessLayer.LoadGroupWithRetry(request.GroupID);

                        var message = string.Format("VM blueprint '{0}' approved by '{1}'", template.Name, GetUserName(identityToken));
                        Logs.WriteCustom(TraceEventType.Information, "AcceptMachineRequest", message);

                        var ownerApproves = true;
                        // The request was made by this identityToken owner, then skip authorization
                        if (!(request.GroupID == ApprovalGroup.OwnerGroupGuid && request.User == GetUserName(identityToken)))
                        {
                            ownerApproves = false;
                            AuthorizationService.CheckAccess(identityToken, Operation.EnumerateGroupRequests, request.GroupName);
                        }

                        var client = new VrmApprovalContractClient("VrmApprovalServiceEndPoint");
                        client.ApproveRequest(request.WorkflowID, GetUserName(identityToken), result.Information);

                        // Requester owner approves their own request will not need to be deleted.
                        // Approval group should manage their request from the Request menu
                        if (!ownerApproves)
                        {
                            DataAccessLayer.DeleteRequestWithRetry(request.ID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The reject virtual machine request.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="requests">
        /// The requests.
        /// </param>
        public void RejectVirtualMachineRequest(
            IdentityToken identityToken,
            List<RequestUpdate> requests)
        {
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteTrace("RejectVirtualMachineRequest", identityToken, requests);

                foreach (var result in requests)
                {
                    var request = DataAccessLayer.LoadRequestWithRetry(result.RequestID);

                    if (request != null)
                    {
                        var template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(request.VirtualMachineTemplateID, false);
                        var message = string.Format("VM blueprint '{0}' rejected by '{1}'", template.Name, GetUserName(identityToken));
                        Logs.WriteCustom(TraceEventType.Information, "RejectMachineRequest", message);

                        // The request was made by this identityToken owner, then skip authorization
                        if (!(request.GroupID == ApprovalGroup.OwnerGroupGuid && request.User == GetUserName(identityToken)))
                        {
                            AuthorizationService.CheckAccess(identityToken, Operation.EnumerateRequests, request.GroupName);
                        }

                        var client = new VrmApprovalContractClient("VrmApprovalServiceEndPoint");

                        try
                        {
                            client.RejectRequest(request.WorkflowID, GetUserName(identityToken), result.Information);
                        }
                        catch (Exception ex)
                        {
                            Logs.WriteException("RejectVirtualMachineRequest Exception caught: ", ex);
                        }

                        DataAccessLayer.DeleteRequestWithRetry(request.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The Update Notes event
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="machineId">
        /// The machine Id.
        /// </param>
        public void TriggerUpdateMachineNotesEvents(IdentityToken identityToken, Guid machineId)
        {
            Logs.WriteInfo("TriggerUpdateMachineNotesEvents", machineId);

            var virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(machineId);

            var managerRoleCheck =
                AuthorizationService.IsUserAuthorized(
                    identityToken,
                    Operation.ReprovisionAnyGroupMachine,
                    virtualMachine.Group.Name) ||
                    AuthorizationService.IsUserAuthorized(
                        identityToken,
                        Operation.ManageHosts,
                        string.Empty);
            if (!managerRoleCheck && !string.Equals(virtualMachine.Owner, identityToken.User, StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ApplicationException("Access Denied");
            }

            FireVirtualMachineEvent(identityToken, machineId, "UpdateDescription", null);
        }

        /// <summary>
        /// The Update Owner event
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="machineId">
        /// The machine Id.
        /// </param>
        public void TriggerUpdateMachineOwnerEvents(IdentityToken identityToken, Guid machineId)
        {
            Logs.WriteInfo("TriggerUpdateMachineOwnerEvents", machineId);

            var updatedMachine = DataAccessLayer.LoadVirtualMachineWithRetry(machineId);
            var securityContext = ModelContextFactory.CreateModelContext<SecurityModelContext>(GetUserName(identityToken), new string[0]);
            var identityTasks = securityContext.IdentityTasks.ToList();
            var ownerScopesCanOperate = identityTasks.Where(it => it.ScopeName == updatedMachine.Group.Name && it.TaskDefinitionName == "Operate On Behalf Of User").Any();
            var managerRoleCheck = identityTasks.Where(it => it.TaskDefinitionName == "Manage Hosts").Any();

            var isVmAppAdmin = ownerScopesCanOperate || managerRoleCheck;
            if (!isVmAppAdmin)
            {
                throw new ApplicationException("Access Denied");
            }

            if (CommonSettings.EmailByState.MachineOwnerChanged)
            {
                // Send notification to the machine owner
                ServiceFactory.Runtime.GetService<EmailService>()
                              .SendConfiguredMail(
                                  "MachineOwnerChanged",
                                  updatedMachine,
                                  "change owner notification",
                                  null,
                                  null,
                                  updatedMachine.Owner,
                                  null,
                                  true,
                                  false);
            }

            if (IsVDIDesktop(updatedMachine))
            {
                // Change the entitlement associated with the VDI Desktop
                FireVirtualMachineEvent(identityToken, updatedMachine.VirtualMachineID, "VdiRegister", null);
            }
            FireVirtualMachineEvent(identityToken, machineId, "UpdateOwner", null);
        }

        /// <summary>
        /// The fire virtual machine event.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="virtualMachineID">
        /// The virtual machine id.
        /// </param>
        /// <param name="eventName">
        /// The event name.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        public void FireVirtualMachineEvent(IdentityToken identityToken, Guid virtualMachineID, string eventName, object data)
        {
            var virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(virtualMachineID);

            try
            {
                Logs.WriteInfo(
                    string.Format("User {0}: Firing event \"{1}\" on machine {2}", GetUserName(identityToken), eventName, virtualMachine.Name));

                Operation operation;

                switch (eventName)
                {
                    case "Destroy":
                        operation = Operation.FinalizeMachine;
                        break;
                    case "Change Lease":
                        operation = Operation.ChangeMachineLease;
                        break;
                    case "Reprovision":
                        operation = Operation.ReprovisionMachine;
                        break;
                    case "Turn Off":
                    case "Shutdown":
                    case "Suspend":
                    case "Reset":
                    case "Reboot":
                        operation = Operation.TurnOffMachine;
                        break;
                    case "Turn On":
                        operation = Operation.StartupMachine;
                        break;
                    case "UpdateDescription":
                        operation = Operation.EnumerateVirtualMachines;
                        break;
                    default:
                        operation = Operation.FinalizeMachine;
                        break;
                }

                // Load enterprise groups and check against current user/impersonatingUser
                var identity = string.IsNullOrEmpty(identityToken.ImpersonatingUser) ? identityToken.User : identityToken.ImpersonatingUser;
                var eags = _EnumerateEnterpriseAdminGroups().Where(eag => eag.SecurityInfo.Members.Contains(identity)).ToList();
                var isEnterpriseAdmin = eags.Count > 0;

                if (!isEnterpriseAdmin)
                {
                    AuthorizationService.CheckAccess(identityToken, operation, DataAccessLayer.FindVirtualMachineGroup(virtualMachineID));
                }

                // if not enterprise admin and resetting/rebooting, also check for StartupMachine Operation
                switch (eventName)
                {
                    case "Reset":
                    case "Reboot":
                        if (!isEnterpriseAdmin)
                        {
                            AuthorizationService.CheckAccess(identityToken, Operation.StartupMachine, DataAccessLayer.FindVirtualMachineGroup(virtualMachineID));
                        }
                        break;
                }

                // Backward compatibility
                virtualMachine.Properties.MergeProperties(GetUserInfoProperties(identityToken.User, identityToken.ImpersonatingUser));

                DataAccessLayer.SaveVirtualMachineWithRetry(virtualMachine, true);
                ServiceFactory<VirtualMachineService>.Service.FireVirtualMachineEvent(virtualMachine.VirtualMachineID, eventName, data);
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The notify group admin  of lease extension request.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="request">
        /// The request.
        /// </param>
        public void NotifyGroupAdminOfLeaseExtensionRequest(IdentityToken identityToken, LeaseExtension request)
        {
            Logs.WriteTrace("NotifyGroupAdminOfLeaseExtensionRequest", identityToken, request);

            try
            {
                // Lease Requests are not supported via workflow.
                // Request is sent directly to the administrator via email

                // Retrieve administrator email
                var requestAdminEmails = DataAccessLayer.SelectRequestAdminDetailsWithRetry(request.GroupID, RequestType.Application);

                // Handle situation where multiple administrators have been configured.  Only one administrator should be configured per group.
                if (requestAdminEmails.Count == 1 && CommonSettings.EmailByState.LeaseApprovalRequired)
                {
                    var virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(request.VirtualMachineID);
                    ServiceFactory.Runtime.GetService<EmailService>().SendConfiguredMail("LeaseApprovalRequired", virtualMachine, "Lease Extension Request", null, null, requestAdminEmails[0].AdministratorEmail, null, false, false);
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The accept lease extension requests.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="requests">
        /// The requests.
        /// </param>
        public void AcceptLeaseExtensionRequests(
            IdentityToken identityToken,
            List<LeaseUpdate> requests)
        {
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteTrace("AcceptLeaseExtensionRequests", identityToken, requests);

                foreach (var result in requests)
                {
                    var request = DataAccessLayer.LoadLeaseExtensionRequestWithRetry(result.RequestID);

                    if (request != null)
                    {
                        // If approver is not empty and current identityToken.User is same as the approver
                        // don't do authorization.  Otherwise do authorization check.
                        if (string.IsNullOrEmpty(request.Approver) ||
                            !request.Approver.Equals(identityToken.User, StringComparison.CurrentCultureIgnoreCase))
                        {
                            var group = DataAccessLayer.LoadGroupWithRetry(request.GroupID);
                            AuthorizationService.CheckAccess(identityToken, Operation.ChangeMachineLease, group.Name);
                        }

                        var virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(request.VirtualMachineID);
                        virtualMachine.Expires = result.RequestDate;

                        // Reset alert expiration so that an alert will be sent out when the vm goes out of lease
                        ServiceFactory<VirtualMachineObserver>.Service.CheckVirtualMachineAlertProperty(virtualMachine, VirtualMachineObserver.VMPSExpireAlert.NoAlert);

                        string groupMessage = string.Format("Machine {0}: Lease Extension Request has been approved by {1}", request.VirtualMachineName, GetUserName(identityToken));

                        if (!string.IsNullOrEmpty(result.Information))
                        {
                            groupMessage = string.Format("{0} with message: {1}", groupMessage, result.Information);
                        }

                        // Log to the request user
                        DataAccessLayer.CreateUserLogWithRetry(request.User, groupMessage, virtualMachine.GroupID, UserLogType.Information);

                        // Log to the approval group
                        Logs.WriteDebug(groupMessage);

                        var requestMessage = string.Format("Machine {0}: Lease Extension Request has been approved for {1}", request.VirtualMachineName, request.User);
                        var requestNotificationMessage = GetUserName(identityToken);

                        if (!string.IsNullOrEmpty(result.Information))
                        {
                            requestMessage = string.Format("{0} with message: {1}", requestMessage, result.Information);
                            requestNotificationMessage = string.Format("{0} with message: {1}", requestNotificationMessage, result.Information);
                        }

                        DataAccessLayer.CreateUserLogWithRetry(GetUserName(identityToken), requestMessage, request.GroupID, UserLogType.Information);

                        // Notify requesting user
                        if (CommonSettings.EmailByState.LeaseApproved)
                        {
                            ServiceFactory.Runtime.GetService<EmailService>().SendConfiguredMail("LeaseApproved", virtualMachine, "Lease Extended", requestNotificationMessage, null, virtualMachine.Owner, null, true, false);
                        }

                        DataAccessLayer.DeleteLeaseExtensionRequestWithRetry(result.RequestID);
                    }
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The reject lease extension requests.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="requests">
        /// The requests.
        /// </param>
        public void RejectLeaseExtensionRequests(
            IdentityToken identityToken,
            List<LeaseUpdate> requests)
        {
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteTrace("RejectLeaseExtensionRequests", identityToken, requests);

                foreach (var result in requests)
                {
                    var request = DataAccessLayer.LoadLeaseExtensionRequestWithRetry(result.RequestID);

                    if (request != null)
                    {
                        // If approver is not empty and current identityToken.User is same as the approver
                        // don't do authorization.  Otherwise do authorization check.
                        if (string.IsNullOrEmpty(request.Approver) ||
                            !request.Approver.Equals(identityToken.User, StringComparison.CurrentCultureIgnoreCase))
                        {
                            var group = DataAccessLayer.LoadGroupWithRetry(request.GroupID);
                            AuthorizationService.CheckAccess(identityToken, Operation.ChangeMachineLease, group.Name);
                        }

                        string groupMessage = string.Format("Machine {0}: Lease Extension Request has been rejected by {1}", request.VirtualMachineName, GetUserName(identityToken));
                        if (!string.IsNullOrEmpty(result.Information))
                        {
                            groupMessage = string.Format("{0} with reason: {1}", groupMessage, result.Information);
                        }

                        // Log to the request user
                        DataAccessLayer.CreateUserLogWithRetry(request.User, groupMessage, request.GroupID, UserLogType.Error);

                        // Log to the approval group
                        Logs.WriteDebug(groupMessage);

                        string requestMessage = string.Format("Machine {0}: Lease Extension Request has been rejected for {1}", request.VirtualMachineName, request.User);
                        string requestNotificationMessage = GetUserName(identityToken);
                        if (!string.IsNullOrEmpty(result.Information))
                        {
                            requestMessage = string.Format("{0} with reason: {1}", requestMessage, result.Information);

                            // Append the reason, if the information is not empty
                            requestNotificationMessage = string.Format("{0} with reason: {1}", requestNotificationMessage, result.Information);
                        }

                        // Log to the approval group
                        DataAccessLayer.CreateUserLogWithRetry(GetUserName(identityToken), requestMessage, request.GroupID, UserLogType.Error);

                        // Notify requesting user
                        if (CommonSettings.EmailByState.LeaseRejected)
                        {
                            var virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(request.VirtualMachineID);

                            ServiceFactory.Runtime.GetService<EmailService>().SendConfiguredMail("LeaseRejected", virtualMachine, "Lease Rejected", requestNotificationMessage, null, virtualMachine.Owner, null, true, false);
                        }

                        DataAccessLayer.DeleteLeaseExtensionRequestWithRetry(result.RequestID);
                    }
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The submit reclamation request.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="request">
        /// The request.
        /// </param>
        public void SubmitReclamationRequest(IdentityToken identityToken, ReclamationRequest request)
        {
            Logs.WriteTrace("SubmitReclamationRequest", identityToken, request);

            try
            {
                request.User = identityToken.User;
                DataAccessLayer.CreateReclamationRequestWithRetry(request);
                try
                {
                    ServiceFactory<SpawnWorkflowService>.Service.SpawnWorkflow(request);
                }
                catch
                {
                    DataAccessLayer.DeleteReclamationRequestWithRetry(request.RequestID);
                    throw;
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        /// <summary>
        /// The fire reclamation request event.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="requestID">
        /// The request id.
        /// </param>
        /// <param name="eventName">
        /// The event name.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        public void FireReclamationRequestEvent(IdentityToken identityToken, Guid requestID, string eventName, object data)
        {
            Logs.WriteTrace("FireReclamationRequestEvent", identityToken, requestID, eventName, data);

            try
            {
                var request = DataAccessLayer.LoadReclamationRequestWithRetry(requestID);
                if (request == null)
                {
                    throw new NullReferenceException("Reclamation request was not found.");
                }

                Logs.WriteInfo(string.Format("User {0}: Firing reclamation event \"{1}\" on machine {2}", identityToken.User, eventName, request.VirtualMachineName));

                try
                {
                    // sending the userName only for audit details
                    var eventData = new WorkflowEventData(identityToken.User, data);
                    ServiceFactory<SpawnWorkflowService>.Service.FireWorkflowEvent(request, eventName, eventData);
                }
                catch
                {
                    if (request.VirtualMachine == null)
                    {
                        Logs.WriteTrace("Deleting invalid reclamation request", request);
                        DataAccessLayer.DeleteReclamationRequestWithRetry(requestID);
                    }
                    throw;
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex);
                throw;
            }
        }

        public bool SubmitVirtualMachineRequests(
            IdentityToken identityToken,
            Guid templateID,
            Guid groupID,
            PropertyList properties,
            string reasonForRequest,
            List<string> usernames,
            int vmsPerUser)
        {
            Logs.WriteTrace("SubmitVirtualMachineRequests", identityToken);

            try
            {
                properties[VirtualMachineEx.HiddenProperty_Reason] = reasonForRequest;
                properties.MergeProperties(GetUserInfoProperties(identityToken.User, identityToken.ImpersonatingUser));

                string approver;

                if (usernames == null)
                {
                    usernames = new List<string>();
                    usernames.Add(identityToken.User);
                    approver = null;
                }
                else
                {
                    approver = identityToken.User;
                }

                foreach (string user in usernames)
                {
                    for (int i = 0; i < vmsPerUser; i++)
                    {
                        var request = new Request
                        {
                            User = user,
                            Type = RequestType.VirtualMachine,
                            RequestID = Guid.NewGuid(),
                            Properties = properties,
                            VirtualMachineTemplateID = templateID,
                            GroupID = groupID,
                            Reason = reasonForRequest
                        };

                        if (approver != null)
                        {
                            request.Approver = approver;
                        }

                        DataAccessLayer.InsertRequestWithRetryTransacted(request);
                    }
                }
            }
            catch (Exception ex)
            {
                RecordException(identityToken, ex, groupID);
                throw;
            }

            return true;

        }

        private static string GetUserName(IdentityToken identityToken)
        {
            return !string.IsNullOrEmpty(identityToken.ImpersonatingUser) ? identityToken.ImpersonatingUser : identityToken.User;
        }

        /// <summary>
        /// Return true if the VM is a VDI Desktop
        /// </summary>
        /// <param name="vm">
        /// The virtual machine object.
        /// </param>
        private bool IsVDIDesktop(VirtualMachineEx vm)
        {
            var template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(vm.TemplateID, false);
            return !String.IsNullOrEmpty(vm.GetPropertyHierarchically(template, "VirtualMachine.VDI.Type"));
        }

        /// <summary>
        /// The record exception.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected static void RecordException(IdentityToken identityToken, Exception e)
        {
            RecordException(identityToken, e, e.Message, Guid.Empty);
        }

        /// <summary>
        /// The record exception.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="groupID">
        /// The group id.
        /// </param>
        protected static void RecordException(IdentityToken identityToken, Exception e, Guid groupID)
        {
            RecordException(identityToken, e, e.Message, groupID);
        }

        /// <summary>
        /// The record exception.
        /// </summary>
        /// <param name="identityToken">
        /// The identity token.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="groupID">
        /// The group id.
        /// </param>
        protected static void RecordException(IdentityToken identityToken, Exception e, string message, Guid groupID)
        {
            try
            {
                Logs.WriteError(identityToken.User, e);
                DataAccessLayer.CreateUserLogWithRetry(identityToken.User, message, groupID, UserLogType.Exception);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The get user info properties.
        /// </summary>
        /// <param name="user">
        /// The user.
        /// </param>
        /// <param name="impersonatingUser">
        /// The impersonating user.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        private static List<NameValue> GetUserInfoProperties(string user, string impersonatingUser)
        {
            return new List<NameValue>() { new NameValue() { Name = VirtualMachineEx.HiddenProperty_LegacyWorkflowUserProperty, Value = user }, new NameValue() { Name = VirtualMachineEx.HiddenProperty_LegacyWorkflowImpersonatingUserProperty, Value = impersonatingUser } };
        }

        private string BuildNotificationEmailBody(string headline, string serviceUri, string message = null)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(headline);
            stringBuilder.AppendLine("<br/>");
            stringBuilder.AppendLine(string.Format("<a href=\"{0}\" >{1} website</a>", serviceUri, "vCAC"));
            if (!string.IsNullOrEmpty(message))
            {
                stringBuilder.AppendLine("<br/>");
                stringBuilder.AppendLine(string.Format("Comments: {0}", message));
            }
            return stringBuilder.ToString();
        }

        private List<EnterpriseAdminGroup> _EnumerateEnterpriseAdminGroups()
        {
            var enterpriseAdminGroups = DataAccessLayer.EnumerateEnterpriseAdminsWithRetry();
            foreach (var enterpriseAdminGroup in enterpriseAdminGroups)
            {
                AuthorizationService.LoadEnterpriseAdminSecurityInfo(enterpriseAdminGroup);
            }
            return enterpriseAdminGroups;
        }
    }
}
