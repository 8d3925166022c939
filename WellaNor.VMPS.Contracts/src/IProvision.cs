using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Contracts
{
    /// <summary>
    /// Requests, approvals, leases, reclamations and machine events, as the portal and the
    /// management-model activities call them.
    /// </summary>
    [ServiceContract(Name = "Provision", Namespace = "http://www.wellanor.com/Provision")]
    public interface IProvision
    {
        /// <summary>
        /// Operation and parameter names, with the namespace on the contract, make up the wire
        /// format. Renaming any of them breaks existing clients.
        /// </summary>
        [OperationContract]
        void RegisterExistingVirtualMachine(IdentityToken identityToken, Guid virtualMachineID, Guid hostReservationID, Guid hostStorageReservationID, Guid virtualMachineTemplateID, string owner);

        /// <summary>
        /// NameValue is [Serializable] rather than a data contract, so its fields travel, here the
        /// hidden backing fields of its auto-properties. Renaming a property changes the wire
        /// format.
        /// </summary>
        [OperationContract]
        VirtualMachineResponse RequestVirtualMachine(IdentityToken identityToken, Guid virtualMachineTemplateID, Guid groupID, List<NameValue> properties, string reasonForRequest);

        [OperationContract]
        void AcceptVirtualMachineRequest(IdentityToken identityToken, List<RequestUpdate> requests);

        [OperationContract]
        void RejectVirtualMachineRequest(IdentityToken identityToken, List<RequestUpdate> requests);

        [OperationContract]
        void TriggerUpdateMachineNotesEvents(IdentityToken identityToken, Guid machineId);

        [OperationContract]
        void TriggerUpdateMachineOwnerEvents(IdentityToken identityToken, Guid machineId);

        /// <summary>
        /// Data is typed object, so only types the serializer knows for this contract can be sent.
        /// Any other type fails when the call is serialized. The same holds for
        /// FireReclamationRequestEvent.
        /// </summary>
        [OperationContract]
        void FireVirtualMachineEvent(IdentityToken identityToken, Guid virtualMachineID, string eventName, object data);

        [OperationContract]
        void NotifyGroupAdminOfLeaseExtensionRequest(IdentityToken identityToken, LeaseExtension request);

        [OperationContract]
        void AcceptLeaseExtensionRequests(IdentityToken identityToken, List<LeaseUpdate> requests);

        [OperationContract]
        void RejectLeaseExtensionRequests(IdentityToken identityToken, List<LeaseUpdate> requests);

        [OperationContract]
        void SubmitReclamationRequest(IdentityToken identityToken, ReclamationRequest request);

        [OperationContract]
        void FireReclamationRequestEvent(IdentityToken identityToken, Guid requestID, string eventName, object data);

        [OperationContract]
        bool SubmitVirtualMachineRequests(IdentityToken identityToken, Guid templateID, Guid groupID, PropertyList properties, string reasonForRequest, List<string> usernames, int vmsPerUser);
    }

    /// <summary>
    /// The answer to a machine request.
    /// </summary>
    [DataContract(Namespace = "http://www.wellanor.com/Provision/Data")]
    public class RequestUpdate
    {
        [DataMember]
        public Guid RequestID { get; set; }

        [DataMember]
        public string Information { get; set; }
    }

    /// <summary>
    /// The answer to a lease extension request, with the new expiry date.
    /// </summary>
    [DataContract(Namespace = "http://www.wellanor.com/Provision/Data")]
    public class LeaseUpdate
    {
        [DataMember]
        public Guid RequestID { get; set; }

        /// <summary>
        /// Nullable, so an update may carry no date at all.
        /// </summary>
        [DataMember]
        public DateTime? RequestDate { get; set; }

        [DataMember]
        public string Information { get; set; }
    }
}
