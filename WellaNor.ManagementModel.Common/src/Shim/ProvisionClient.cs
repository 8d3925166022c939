using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Contracts = WellaNor.VMPS.Contracts;
using Model = WellaNor.VMPS.Model;

namespace WellaNor.ManagementModel.Common.Shim
{
    /// <summary>
    /// The manager's Provision service (046, ProvisionService) as its clients see it: its own contract, with the
    /// manager's types on the wire, under the configuration name of the clients' config files.
    /// </summary>
    [ServiceContract(Name = "Provision", Namespace = ProvisionClient.ServiceNamespace, ConfigurationName = "Provision")]
    public interface Provision : Contracts.IProvision
    {
    }

    /// <summary>
    /// WCF client of the Provision service; the endpoint comes from the client section of the config file
    /// (BasicHttpBinding_Provision by default in the activities that use it). It sends the callers' objects as the
    /// manager's types.
    /// </summary>
    public class ProvisionClient : ClientBase<Provision>
    {
        /// <summary>
        /// The service contract's Namespace takes this value, so the service must use the same one
        /// or calls will not match on the wire.
        /// </summary>
        public const string ServiceNamespace = "http://www.wellanor.com/Provision";

        public const string DataNamespace = "http://www.wellanor.com/Provision/Data";

        /// <summary>
        /// The name must match a client endpoint in the config file; ClientBase throws when none is
        /// found.
        /// </summary>
        public ProvisionClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public void RegisterExistingVirtualMachine(IdentityToken identityToken, Guid virtualMachineID, Guid hostReservationID, Guid hostStorageReservationID, Guid virtualMachineTemplateID, string owner)
        {
            this.Channel.RegisterExistingVirtualMachine(Token(identityToken), virtualMachineID, hostReservationID, hostStorageReservationID, virtualMachineTemplateID, owner);
        }

        public void AcceptVirtualMachineRequest(IdentityToken identityToken, RequestUpdate[] requests)
        {
            this.Channel.AcceptVirtualMachineRequest(Token(identityToken), Updates(requests));
        }

        public void RejectVirtualMachineRequest(IdentityToken identityToken, RequestUpdate[] requests)
        {
            this.Channel.RejectVirtualMachineRequest(Token(identityToken), Updates(requests));
        }

        public void TriggerUpdateMachineNotesEvents(IdentityToken identityToken, Guid machineId)
        {
            this.Channel.TriggerUpdateMachineNotesEvents(Token(identityToken), machineId);
        }

        public void TriggerUpdateMachineOwnerEvents(IdentityToken identityToken, Guid machineId)
        {
            this.Channel.TriggerUpdateMachineOwnerEvents(Token(identityToken), machineId);
        }

        public void FireVirtualMachineEvent(IdentityToken identityToken, Guid virtualMachineID, string eventName, object data)
        {
            this.Channel.FireVirtualMachineEvent(Token(identityToken), virtualMachineID, eventName, data);
        }

        public void NotifyGroupAdminOfLeaseExtensionRequest(IdentityToken identityToken, LeaseExtension request)
        {
            // Only ID, GroupID, VirtualMachineID, VirtualMachineName and Reason are copied; a null
            // request throws here before any call goes out.
            this.Channel.NotifyGroupAdminOfLeaseExtensionRequest(
                Token(identityToken),
                new Model.LeaseExtension { ID = request.ID, GroupID = request.GroupID, VirtualMachineID = request.VirtualMachineID, VirtualMachineName = request.VirtualMachineName, Reason = request.Reason });
        }

        public void AcceptLeaseExtensionRequests(IdentityToken identityToken, LeaseUpdate[] requests)
        {
            this.Channel.AcceptLeaseExtensionRequests(Token(identityToken), Updates(requests));
        }

        public void RejectLeaseExtensionRequests(IdentityToken identityToken, LeaseUpdate[] requests)
        {
            this.Channel.RejectLeaseExtensionRequests(Token(identityToken), Updates(requests));
        }

        public void SubmitReclamationRequest(IdentityToken identityToken, ReclamationRequest request)
        {
            var reclamation = new Model.ReclamationRequest();
            // Each property is rebuilt with its name, value and three flags, in the same order; a
            // null request or Properties list throws before the call.
            reclamation.Properties.AddRange(request.Properties.Select(p => new Model.NameValue(p.Name, p.Value, p.IsEncrypted, p.IsRuntime, p.IsHidden)));
            this.Channel.SubmitReclamationRequest(Token(identityToken), reclamation);
        }

        public void FireReclamationRequestEvent(IdentityToken identityToken, Guid requestID, string eventName, object data)
        {
            this.Channel.FireReclamationRequestEvent(Token(identityToken), requestID, eventName, data);
        }

        private static Model.IdentityToken Token(IdentityToken identityToken)
        {
            // A null token goes through as null rather than as an empty token; only User and
            // ImpersonatingUser are carried over.
            return identityToken == null ? null : new Model.IdentityToken(identityToken.User, identityToken.ImpersonatingUser);
        }

        private static List<Contracts.RequestUpdate> Updates(RequestUpdate[] requests)
        {
            // A null array stays null instead of becoming an empty list, so the service sees the
            // same absence; order and duplicates are kept.
            return requests?.Select(r => new Contracts.RequestUpdate { RequestID = r.RequestID, Information = r.Information }).ToList();
        }

        private static List<Contracts.LeaseUpdate> Updates(LeaseUpdate[] requests)
        {
            // Same rule as for request updates, with RequestDate carried as well.
            return requests?.Select(r => new Contracts.LeaseUpdate { RequestID = r.RequestID, RequestDate = r.RequestDate, Information = r.Information }).ToList();
        }
    }
}
