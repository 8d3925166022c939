using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Security
{
    /// <summary>
    /// The tasks a user may do in one provisioning group.
    /// </summary>
    [Serializable]
    public class SecurityInfo
    {
        public SecurityInfo()
        {
            Tasks = new List<string>();
        }

        public string Name { get; set; }
        public List<string> Tasks { get; set; }
    }

    /// <summary>
    /// The tasks a user may do in the application and in each group (AuthorizationService.EnumerateSecurityInfo).
    /// </summary>
    [Serializable]
    public class ApplicationSecurityInfo
    {
        public ApplicationSecurityInfo()
        {
            ApplicationTasks = new List<string>();
            Groups = new List<SecurityInfo>();
        }

        public List<string> ApplicationTasks { get; set; }
        public List<SecurityInfo> Groups { get; set; }
    }
}

namespace WellaNor.VMPS.Security.Extensions
{
    /// <summary>
    /// Texts of the roles the manager creates in the authorization store.
    /// </summary>
    public static class VMPSRole
    {
        public const string EnterpriseAdminRoleDescriptionSuffix = " (Enterprise Administrator)";
    }
}
