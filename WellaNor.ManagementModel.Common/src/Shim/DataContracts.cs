using System;
using System.Runtime.Serialization;

namespace WellaNor.ManagementModel.Common.Shim
{
    /// <summary>
    /// Who calls the Provision service, and whom that caller acts for.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class IdentityToken
    {
        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string ImpersonatingUser { get; set; }
    }

    /// <summary>
    /// Kind of a user log entry, stored as a byte in UserLog.Type (the numbers of WellaNor.Common.Enums.UserLogType).
    /// </summary>
    public enum UserLogType : byte
    {
        Informational = 0,
        Warning = 1,
        Failure = 3,
        Status = 4
    }

    /// <summary>
    /// An approver of a request.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class RequestApprover
    {
    }

    /// <summary>
    /// An event in the history of a request.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class RequestAudit
    {
    }

    /// <summary>
    /// A state of a request's workflow.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class WorkflowState
    {
    }

    /// <summary>
    /// A request to extend the lease of a machine.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class LeaseExtension
    {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public Guid GroupID { get; set; }

        [DataMember]
        public Guid VirtualMachineID { get; set; }

        [DataMember]
        public string VirtualMachineName { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public DateTime? CompletionDate { get; set; }

        [DataMember]
        public RequestApprover[] Approvers { get; set; }
    }

    /// <summary>
    /// A request to the owner to give a machine back.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class ReclamationRequest
    {
        [DataMember]
        public RequestApprover[] Approvers { get; set; }

        [DataMember]
        public RequestAudit[] AuditEntries { get; set; }

        [DataMember]
        public NameValue[] Properties { get; set; }

        [DataMember]
        public WorkflowState State { get; set; }
    }

    /// <summary>
    /// The answer to a machine request.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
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
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class LeaseUpdate
    {
        [DataMember]
        public Guid RequestID { get; set; }

        [DataMember]
        public DateTime? RequestDate { get; set; }

        [DataMember]
        public string Information { get; set; }
    }
}
