using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// What provisioning, approval and generic groups share.
    /// </summary>
    [Serializable]
    public class GroupBase : VrmEntity
    {
        public Guid GroupID { get => ID; set => ID = value; }
        public string Description { get; set; }
        public string AdministratorEmail { get; set; }
        public bool IsTestGroup { get; set; }
        public List<string> MemberList { get; set; }
    }

    /// <summary>
    /// A provisioning group: its machine name prefix, Active Directory container and custom properties.
    /// </summary>
    [Serializable]
    public class Group : GroupBase, Reflection.IHasProperties
    {
        public Group()
        {
            SecurityInfo = new List<GroupSecurity>();
        }

        public Guid HostNamePrefixID { get; set; }
        public HostNamePrefix Prefix { get; set; }
        public string MachinePrefix { get { return Prefix.MachinePrefix; } }
        public string AdContainer { get; set; }
        public PropertyList Properties { get; set; }
        public List<GroupSecurity> SecurityInfo { get; set; }
    }

    /// <summary>
    /// A group whose members approve requests.
    /// </summary>
    [Serializable]
    public class ApprovalGroup : GroupBase, Reflection.IHasProperties
    {
        /// <summary>
        /// Stands for the owning provisioning group of a request in an approval configuration.
        /// </summary>
        public static readonly Guid OwnerGroupGuid = new Guid("00000000-0000-0000-0000-000000000001");

        public ApprovalGroup()
        {
            SecurityInfo = new List<GroupSecurity>();
        }

        public bool IsSingleUse { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsInsertionPoint { get; set; }
        public PropertyList Properties { get; set; }
        public List<GroupSecurity> SecurityInfo { get; set; }
    }

    /// <summary>
    /// An administrators group held only in the authorization store.
    /// </summary>
    [Serializable]
    public class GenericGroup : GroupBase
    {
        public GroupSecurity SecurityInfo { get; set; }
    }

    /// <summary>
    /// An enterprise administrators group and the hosts it manages.
    /// </summary>
    [Serializable]
    public class EnterpriseAdminGroup : VrmEntity
    {
        protected List<string> hostNames = new List<string>();

        public Guid EnterpriseAdminID { get => ID; set => ID = value; }
        public string Description { get; set; }
        public GroupSecurity SecurityInfo { get; set; }

        /// <summary>
        /// The managed host names separated by semicolons.
        /// </summary>
        public string Hosts
        {
            get { return string.Join(";", hostNames); }
            set { hostNames = new List<string>((value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)); }
        }
    }

    /// <summary>
    /// An enterprise administrators group with its users and editable host list.
    /// </summary>
    [Serializable]
    public class EnterpriseAdminGroupEx : EnterpriseAdminGroup
    {
        public List<string> Users { get; set; }

        public List<string> HostNames
        {
            get { return hostNames; }
        }

        public void AddHostName(string hostName)
        {
            if (!hostNames.Contains(hostName))
                hostNames.Add(hostName);
        }
    }

    /// <summary>
    /// The members of one role of a group.
    /// </summary>
    [Serializable]
    public class GroupSecurity
    {
        public GroupSecurity()
        {
            Members = new List<string>();
        }

        public string Role { get; set; }
        public List<string> Members { get; set; }
    }

    /// <summary>
    /// Who calls a service, and whom that caller acts for.
    /// </summary>
    [Serializable]
    public class IdentityToken
    {
        public IdentityToken() { }

        public IdentityToken(string user, string impersonatingUser)
        {
            User = user;
            ImpersonatingUser = impersonatingUser;
        }

        public string User { get; set; }
        public string ImpersonatingUser { get; set; }
    }

    /// <summary>
    /// A machine name prefix and the next number to use with it.
    /// </summary>
    [Serializable]
    public class HostNamePrefix : VrmEntity
    {
        public Guid HostNamePrefixID { get => ID; set => ID = value; }
        public string MachinePrefix { get; set; }
        public int MachineNumberLength { get; set; }
        public int NextMachineNo { get; set; }
    }
}
