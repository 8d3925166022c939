using System;
using System.Collections.Generic;
using RequestAuditType = WellaNor.Common.Enums.RequestAuditType;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A request on a machine (new machine, lease extension, reclamation ...) waiting for approval or
    /// being processed by a request workflow.
    /// </summary>
    [Serializable]
    public class Request : VrmEntity, Reflection.IHasProperties
    {
        public Request()
        {
            Approvers = new List<RequestApprover>();
            Properties = new PropertyList();
            State = new WorkflowState();
        }

        public Guid RequestID { get => ID; set => ID = value; }
        public RequestType Type { get; set; }
        public string Description { get; set; }
        public string Reason { get; set; }
        public string User { get; set; }
        public string Approver { get; set; }
        public List<RequestApprover> Approvers { get; set; }
        public Guid GroupID { get; set; }
        public string GroupName { get; set; }
        public Guid HostID { get; set; }
        public Guid VirtualMachineID { get; set; }
        public string VirtualMachineName { get; set; }
        public Guid VirtualMachineTemplateID { get; set; }
        public DateTime? VirtualMachineExpiryDate { get; set; }
        public Guid WorkflowID { get; set; }
        public WorkflowState State { get; set; }
        public DateTime? RequestDate { get; set; }
        public DateTime LastActionDate { get; set; }
        public PropertyList Properties { get; set; }
    }

    /// <summary>
    /// Base of requests that add nothing to Request.
    /// </summary>
    [Serializable]
    public class RequestEx : Request
    {
    }

    /// <summary>
    /// A request for a new machine from a blueprint.
    /// </summary>
    [Serializable]
    public class VirtualMachineRequest : RequestEx
    {
        public VirtualMachineTemplate Template { get; set; }
    }

    /// <summary>
    /// A request to extend the lease of a machine.
    /// </summary>
    [Serializable]
    public class LeaseExtension : Request
    {
    }

    /// <summary>
    /// A request that keeps a history of audit entries.
    /// </summary>
    [Serializable]
    public class RequestWithAudit : Request
    {
        public RequestWithAudit()
        {
            AuditEntries = new List<RequestAudit>();
        }

        public List<RequestAudit> AuditEntries { get; set; }

        public void AddRequestAudit(RequestAudit audit)
        {
            audit.RequestID = ID;
            AuditEntries.Add(audit);
        }
    }

    /// <summary>
    /// A request to the owner to give a machine back, and the machine it is about.
    /// </summary>
    [Serializable]
    public class ReclamationRequest : RequestWithAudit
    {
        public const string HiddenProperty_BasicWorkflowExpireDelay = "__Reclamation.BasicWorkflowExpireDelay";
        public const string HiddenProperty_BasicWorkflowNoResponseTimeout = "__Reclamation.BasicWorkflowNoResponseTimeout";
        public const string HiddenProperty_ForcedWorkflowExpireDelay = "__Reclamation.ForcedWorkflowExpireDelay";
        public const string HiddenProperty_SendNotificationsToPGM = "__Reclamation.SendNotificationsToPGM";

        public VirtualMachine VirtualMachine { get; set; }
    }

    /// <summary>
    /// The machine a request for a new machine created.
    /// </summary>
    [Serializable]
    public class VirtualMachineResponse
    {
        public string Name { get; set; }
        public Guid VirtualMachineID { get; set; }
    }

    /// <summary>
    /// One approver of a request and where the approval stands.
    /// </summary>
    [Serializable]
    public class RequestApprover
    {
        public string User { get; set; }
        public int Priority { get; set; }
        public long Flags { get; set; }
        public RequestAuditType ApprovalState { get; set; }
    }

    /// <summary>
    /// One event in the history of a request.
    /// </summary>
    [Serializable]
    public class RequestAudit : VrmEntity
    {
        public RequestAudit()
        {
            State = new WorkflowState();
        }

        public Guid RequestID { get; set; }
        public RequestAuditType AuditType { get; set; }
        public string Description { get; set; }
        public string User { get; set; }
        public DateTime EventDate { get; set; }
        public WorkflowState State { get; set; }
    }

    /// <summary>
    /// Who to notify about a request.
    /// </summary>
    [Serializable]
    public class RequestNotify
    {
        public Guid RequestID { get; set; }
        public string GroupName { get; set; }
        public string AdministratorEmail { get; set; }
    }

    /// <summary>
    /// A queued change of the state (or an event) of a machine's workflow.
    /// </summary>
    [Serializable]
    public class ChangeStateRequest : VrmEntity
    {
        public Guid WorkflowID { get; set; }
        public string NextState { get; set; }
        public bool IsEvent { get; set; }
    }
}
