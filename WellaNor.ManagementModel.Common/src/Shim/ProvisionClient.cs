using System;
using System.ServiceModel;

namespace WellaNor.ManagementModel.Common.Shim
{
    /// <summary>
    /// The manager's Provision service (046, ProvisionService), as its clients see it.
    /// </summary>
    [ServiceContract(Name = "Provision", Namespace = ProvisionClient.ServiceNamespace, ConfigurationName = "Provision")]
    public interface Provision
    {
        [OperationContract]
        void RegisterExistingVirtualMachine(IdentityToken identityToken, Guid virtualMachineID, Guid hostReservationID, Guid hostStorageReservationID, Guid virtualMachineTemplateID, string owner);

        [OperationContract]
        void AcceptVirtualMachineRequest(IdentityToken identityToken, RequestUpdate[] requests);

        [OperationContract]
        void RejectVirtualMachineRequest(IdentityToken identityToken, RequestUpdate[] requests);

        [OperationContract]
        void TriggerUpdateMachineNotesEvents(IdentityToken identityToken, Guid machineId);

        [OperationContract]
        void TriggerUpdateMachineOwnerEvents(IdentityToken identityToken, Guid machineId);

        [OperationContract]
        void FireVirtualMachineEvent(IdentityToken identityToken, Guid virtualMachineID, string eventName, object data);

        [OperationContract]
        void NotifyGroupAdminOfLeaseExtensionRequest(IdentityToken identityToken, LeaseExtension request);

        [OperationContract]
        void AcceptLeaseExtensionRequests(IdentityToken identityToken, LeaseUpdate[] requests);

        [OperationContract]
        void RejectLeaseExtensionRequests(IdentityToken identityToken, LeaseUpdate[] requests);

        [OperationContract]
        void SubmitReclamationRequest(IdentityToken identityToken, ReclamationRequest request);

        [OperationContract]
        void FireReclamationRequestEvent(IdentityToken identityToken, Guid requestID, string eventName, object data);
    }

    /// <summary>
    /// WCF client of the Provision service; the endpoint comes from the client section of the config file
    /// (BasicHttpBinding_Provision by default in the activities that use it).
    /// </summary>
    public class ProvisionClient : ClientBase<Provision>, Provision
    {
        public const string ServiceNamespace = "http://www.wellanor.com/Provision";

        public const string DataNamespace = "http://www.wellanor.com/Provision/Data";

        public ProvisionClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public void RegisterExistingVirtualMachine(IdentityToken identityToken, Guid virtualMachineID, Guid hostReservationID, Guid hostStorageReservationID, Guid virtualMachineTemplateID, string owner)
        {
            this.Channel.RegisterExistingVirtualMachine(identityToken, virtualMachineID, hostReservationID, hostStorageReservationID, virtualMachineTemplateID, owner);
        }

        public void AcceptVirtualMachineRequest(IdentityToken identityToken, RequestUpdate[] requests)
        {
            this.Channel.AcceptVirtualMachineRequest(identityToken, requests);
        }

        public void RejectVirtualMachineRequest(IdentityToken identityToken, RequestUpdate[] requests)
        {
            this.Channel.RejectVirtualMachineRequest(identityToken, requests);
        }

        public void TriggerUpdateMachineNotesEvents(IdentityToken identityToken, Guid machineId)
        {
            this.Channel.TriggerUpdateMachineNotesEvents(identityToken, machineId);
        }

        public void TriggerUpdateMachineOwnerEvents(IdentityToken identityToken, Guid machineId)
        {
            this.Channel.TriggerUpdateMachineOwnerEvents(identityToken, machineId);
        }

        public void FireVirtualMachineEvent(IdentityToken identityToken, Guid virtualMachineID, string eventName, object data)
        {
            this.Channel.FireVirtualMachineEvent(identityToken, virtualMachineID, eventName, data);
        }

        public void NotifyGroupAdminOfLeaseExtensionRequest(IdentityToken identityToken, LeaseExtension request)
        {
            this.Channel.NotifyGroupAdminOfLeaseExtensionRequest(identityToken, request);
        }

        public void AcceptLeaseExtensionRequests(IdentityToken identityToken, LeaseUpdate[] requests)
        {
            this.Channel.AcceptLeaseExtensionRequests(identityToken, requests);
        }

        public void RejectLeaseExtensionRequests(IdentityToken identityToken, LeaseUpdate[] requests)
        {
            this.Channel.RejectLeaseExtensionRequests(identityToken, requests);
        }

        public void SubmitReclamationRequest(IdentityToken identityToken, ReclamationRequest request)
        {
            this.Channel.SubmitReclamationRequest(identityToken, request);
        }

        public void FireReclamationRequestEvent(IdentityToken identityToken, Guid requestID, string eventName, object data)
        {
            this.Channel.FireReclamationRequestEvent(identityToken, requestID, eventName, data);
        }
    }
}
