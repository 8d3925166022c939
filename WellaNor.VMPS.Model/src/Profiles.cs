using System;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A user name and secret used to reach an outside system.
    /// </summary>
    [Serializable]
    public class Credential : VrmEntity
    {
        public string Description { get; set; }
        public string UserName { get; set; }
        public string Domain { get; set; }
        public string Password { get; set; }
        public string Certificate { get; set; }
    }

    /// <summary>
    /// Daily costs of CPU, memory and disk.
    /// </summary>
    [Serializable]
    public class CostProfile : VrmEntity
    {
        public Guid CostProfileID { get => ID; set => ID = value; }
        public string Description { get; set; }
        public decimal CpuCost { get; set; }
        public decimal MemoryCost { get; set; }
        public decimal DiskCost { get; set; }
    }

    /// <summary>
    /// The mail server and sender used for notifications.
    /// </summary>
    [Serializable]
    public class EmailProfile : VrmEntity
    {
        public string Description { get; set; }
        public string Server { get; set; }
        public int Port { get; set; }
        public string SubjectProductName { get; set; }
        public string DefaultFromAddress { get; set; }
        public bool EnableSSL { get; set; }
        public bool UseServiceCredentials { get; set; }
        public Guid CredentialID { get; set; }
        public Credential Credential { get; set; }
    }

    /// <summary>
    /// A build profile: a named set of custom properties blueprints can include.
    /// </summary>
    [Serializable]
    public class GlobalProfile : VrmEntity, Reflection.IHasProperties
    {
        public Guid ProfileID { get => ID; set => ID = value; }
        public string Description { get; set; }
        public PropertyList Properties { get; set; }
    }

    /// <summary>
    /// A build profile read with its properties.
    /// </summary>
    [Serializable]
    public class GlobalProfileEx : GlobalProfile
    {
    }

    /// <summary>
    /// A physical location of hosts.
    /// </summary>
    [Serializable]
    public class PhysicalLocation : VrmEntity
    {
        public string Description { get; set; }
    }

    /// <summary>
    /// An approval policy: who approves requests and whom the mails go to.
    /// </summary>
    [Serializable]
    public class ApprovalPolicy : VrmEntity
    {
        public string Description { get; set; }
        public bool EmailOwner { get; set; }
        public bool EmailApprovers { get; set; }
        public bool UseGroupAdmin { get; set; }
        public string XmlConfiguration { get; set; }
        public VrmApprovalConfiguration ApprovalConfiguration { get; set; }
    }

    /// <summary>
    /// The parsed XmlConfiguration of an approval policy: the approval groups, in order.
    /// </summary>
    [Serializable]
    public class VrmApprovalConfiguration
    {
        public Guid[] VrmGroup { get; set; }
    }
}
