/*
 * Implements an ASP.NET role provider that derives roles from the repository's security model
 * instead of storing them. Every role check goes through GetRolesForUser, which opens a model
 * context for the user and rebuilds the list. Nothing is cached between calls, and every method
 * that would create, change or enumerate roles throws NotSupportedException.
 */
using System;
using System.Linq;
using System.Web.Security;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;

namespace WellaNor.Web.Security
{
    /// <summary>
    /// Gives a user the roles that pages ask for with User.IsInRole: the names of the tasks that the
    /// repository's security model grants the user, each also scoped by its group ("group|task").
    /// </summary>
    public class TaskRoleProvider : RoleProvider
    {
        public override string ApplicationName { get; set; }

        public override string[] GetRolesForUser(string username)
        {
            // ToList runs the query once, so both Select passes below read the same task list.
            var tasks = ModelContextFactory.CreateModelContext<SecurityModelContext>(username).IdentityTasks.ToList();
            // Example: task "Edit" in scope "Sales" yields "Edit" and "Sales|Edit". A second task
            // "edit" in scope "HR" adds only "HR|edit", since Distinct ignores case.
            return tasks.Select(t => t.TaskDefinitionName)
                .Concat(tasks.Select(t => t.ScopeName + "|" + t.TaskDefinitionName))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToArray();
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            // Compares case-insensitively, like the Distinct above, and rebuilds the full role
            // list on each call.
            return GetRolesForUser(username).Contains(roleName, StringComparer.OrdinalIgnoreCase);
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }

        public override void CreateRole(string roleName) { throw new NotSupportedException(); }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }

        public override string[] GetAllRoles() { throw new NotSupportedException(); }

        public override string[] GetUsersInRole(string roleName) { throw new NotSupportedException(); }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }

        public override bool RoleExists(string roleName) { throw new NotSupportedException(); }
    }
}
