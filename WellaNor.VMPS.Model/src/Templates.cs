using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A blueprint: what kind of machine it builds, with which workflow and lease.
    /// </summary>
    [Serializable]
    public class VirtualMachineTemplate : VrmEntity
    {
        public Guid VirtualMachineTemplateID { get => ID; set => ID = value; }
        public byte MachineType { get; set; }
        public byte BlueprintType { get; set; }
        public string InterfaceTypeId { get; set; }
        public bool Enabled { get; set; }
        public WorkflowInfo WorkflowInfo { get; set; }
        public Guid ReservationPolicyID { get; set; }
        public Guid ApprovalPolicyId { get; set; }
        public bool RequiresApproval { get; set; }
        public string MachinePrefix { get; set; }
        public int CpuCount { get; set; }
        public int MemoryInMB { get; set; }
        public int DiskSize0InGB { get; set; }
        public int ExpireDays { get; set; }
        public int LeaseDays { get; set; }
        public int? LeaseDaysMax { get; set; }
    }

    /// <summary>
    /// A blueprint with its groups, build profiles and custom properties. Properties named with a
    /// leading "__" are kept apart in HiddenProperties.
    /// </summary>
    [Serializable]
    public class VirtualMachineTemplateEx : VirtualMachineTemplate, Reflection.IHasProperties
    {
        public const string HiddenProperty_BuildProfileOrder = "__buildprofile_order";
        public const string HiddenProperty_ApprovalPolicyCpu = "__approvalpolicy_cpu";
        public const string HiddenProperty_ApprovalPolicyMemory = "__approvalpolicy_memory";
        public const string HiddenProperty_ApprovalPolicyDiskSize = "__approvalpolicy_disksize";
        public const string HiddenProperty_ApprovalPolicyLeaseDays = "__approvalpolicy_leasedays";

        public VirtualMachineTemplateEx()
        {
            Properties = new PropertyList();
            HiddenProperties = new PropertyList();
            Groups = new List<GroupBase>();
        }

        public List<GroupBase> Groups { get; set; }
        public string Members { get; set; }
        public List<GlobalProfileEx> BuildProfiles { get; set; }
        public PropertyList ReconciledBuildProfileProperties { get; set; }
        public PropertyList Properties { get; set; }
        public PropertyList HiddenProperties { get; set; }

        /// <summary>
        /// The value of a property in the order the properties of a new machine are reconciled:
        /// build profiles, hidden and visible blueprint properties, then the group; null when none has it.
        /// </summary>
        public string GetPropertyHierarchically(string name, Group group)
        {
            PropertyList[] lists = { ReconciledBuildProfileProperties, HiddenProperties, Properties, group == null ? null : group.Properties };
            foreach (PropertyList list in lists)
            {
                string value = list == null ? null : list[name];
                if (value != null) return value;
            }
            return null;
        }
    }

    /// <summary>
    /// A workflow assembly a blueprint can run.
    /// </summary>
    [Serializable]
    public class WorkflowInfo : VrmEntity
    {
        public Guid WorkflowID { get => ID; set => ID = value; }
        public string Description { get; set; }
        public string AssemblyFQN { get; set; }
        public string BuildTagType { get; set; }
    }

    /// <summary>
    /// Links a child workflow to the machine it runs for.
    /// </summary>
    [Serializable]
    public class WorkflowMapping
    {
        public Guid ChildWorkflowID { get; set; }
        public Guid VirtualMachineID { get; set; }
    }

    /// <summary>
    /// Links an external workflow to the primary workflow that started it.
    /// </summary>
    [Serializable]
    public class ExternalWorkflowMapping
    {
        public Guid PrimaryWorkflowId { get; set; }
        public Guid ExternalWorkflowId { get; set; }
    }

    /// <summary>
    /// A state of a machine's or request's workflow and the events it accepts.
    /// </summary>
    [Serializable]
    public class WorkflowState
    {
        public WorkflowState()
        {
            Events = new List<WorkflowEvent>();
        }

        public WorkflowState(string name) : this()
        {
            Name = name;
        }

        public string ID { get; set; }
        public string Name { get; set; }
        public List<WorkflowEvent> Events { get; set; }
    }

    /// <summary>
    /// An event a workflow state accepts; user events can be fired from the machine menu.
    /// </summary>
    [Serializable]
    public class WorkflowEvent
    {
        public string Name { get; set; }
        public bool UserEvent { get; set; }
    }

    /// <summary>
    /// What comes with an event fired on a workflow: the user who fired it and its payload.
    /// </summary>
    [Serializable]
    public class WorkflowEventData
    {
        public WorkflowEventData(string user, object eventData)
        {
            User = user;
            EventData = eventData;
        }

        public string User { get; private set; }
        public object EventData { get; private set; }
    }

    /// <summary>
    /// A multi-machine blueprint and its scripts.
    /// </summary>
    [Serializable]
    public class AppServiceTemplate : VrmEntity
    {
        public int Id { get; set; }
        public Guid VirtualMachineTemplateId { get; set; }
        public string PreProvisioningScript { get; set; }
        public string PostProvisioningScript { get; set; }
        public string PreStartupScript { get; set; }
        public string PostStartupScript { get; set; }
        public string PreShutdownScript { get; set; }
        public string PostShutdownScript { get; set; }
    }

    /// <summary>
    /// A component blueprint of a multi-machine blueprint.
    /// </summary>
    [Serializable]
    public class AppServiceComponentTemplate : VrmEntity
    {
        public int Id { get; set; }
        public int AppServiceTemplateId { get; set; }
        public Guid VirtualMachineTemplateId { get; set; }
        public int MinimumInstances { get; set; }
        public int MaximumInstances { get; set; }
        public int StartupOrder { get; set; }
        public int ShutdownOrder { get; set; }
    }

    /// <summary>
    /// A component machine of a multi-machine service.
    /// </summary>
    [Serializable]
    public class AppServiceComponent : VrmEntity
    {
        public int Id { get; set; }
        public Guid AppServiceId { get; set; }
        public int AppServiceComponentTemplateId { get; set; }
        public Guid VirtualMachineId { get; set; }
    }
}
