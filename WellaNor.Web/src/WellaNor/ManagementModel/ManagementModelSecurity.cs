using System.Security.Principal;

namespace WellaNor.ManagementModel
{
    public static class ManagementModelSecurity
    {
        /// <summary>
        /// True when the user holds the task, in any group unless the name is group scoped
        /// ("group|task").
        /// </summary>
        public static bool IsUserInRole(IPrincipal user, string taskName)
        {
            return user.IsInRole(taskName);
        }
    }
}
