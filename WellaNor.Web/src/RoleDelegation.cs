using System;
using System.Linq;
using System.Collections.Generic;
using WellaNor.Repository.SecurityModel;
using System.Data.Services.Client;

namespace WellaNor.Web
{
    /// <summary>
    /// A delegator (Member) and the users it delegates to, as stored in one delegate role
    /// assignment.
    /// </summary>
    [Serializable]
    public class RoleDelegation
    {
        /// <summary>
        /// A new ID is made on each construction, so the value only identifies this instance and is
        /// not read from the store.
        /// </summary>
        private Guid ID = Guid.NewGuid();

        public Guid DelegateID
        {
            get { return ID; }
        }

        public List<string> Delegates { get; set; }
        public string Member { get; set; }

        public RoleDelegation()
        {
            Delegates = new List<string>();
        }

        /// <summary>
        /// The list is copied, so later changes to the caller's sequence do not affect this
        /// instance.
        /// </summary>
        public RoleDelegation(string role, IEnumerable<string> delegates)
        {
            this.Member = role;
            if (delegates == null)
                Delegates = new List<string>();
            else 
                Delegates = new List<string>(delegates);
        }

         /// <summary>
        /// Load all delegete role assignments that should exist in a given scope
        /// </summary>
        public static List<RoleAssignment> LoadDelegatedRoleAssignments(SecurityModelContext ctx, string scopeName, string roleName)
        {
            List<RoleAssignment> result = new List<RoleAssignment>();

            // An empty scope or role returns an empty list without querying. roleName is only used
            // for this check.
            if (string.IsNullOrEmpty(scopeName) || string.IsNullOrEmpty(roleName))
                return result;

            //Note that we use the raw '.Where' method without hooking it up as an extension method as we don't want to use the 'GetEnumerable' call that DS does.
            var where = System.Linq.Queryable.Where<RoleAssignment>(ctx.RoleAssignments, r => r.ScopeName == scopeName);
            foreach (var assignment in where)
            {
                // Only assignments whose names the context recognises as delegate roles are kept;
                // other assignments in the scope are ignored.
                if (SecurityModelContext.IsDelegateRole(assignment.Name))
                {
                    result.Add(assignment);
                }
            }

            return result;
        }

        /// <summary>
        /// Load all the delegates that a user has in a given scope
        /// </summary>
        public static List<RoleDelegation> LoadDelegates(SecurityModelContext ctx, string modelApplicationName, string scopeName, string roleName)
        {
            List<RoleDelegation> delegates = new List<RoleDelegation>();

            List<RoleAssignment> assignments = LoadDelegatedRoleAssignments(ctx, scopeName, roleName);

            foreach (RoleAssignment raDeleg in assignments)
            {
                RoleDelegation d = new RoleDelegation();
                d.Member = SecurityModelContext.GetMemberNameFromDelegateRole(raDeleg.Name);
                // Members are sorted so their order is stable whatever order the store returns.
                d.Delegates = ctx.GetGroupMembersForRoleAssignment(modelApplicationName, scopeName, raDeleg.Name).OrderBy(s=>s).ToList();
                delegates.Add(d);
            }
            return delegates;
        }

        /// <summary>
        /// Update the database to correctly reflect all the delegates in a given scope (including updating membership) 
        /// by assigning members to the appropriate delegate roles.
        /// </summary>
        public static void SyncronizeDelegatesInScope(SecurityModelContext ctx, List<RoleDelegation> delegates, string scopeName, string roleName)
        {
            // Delete any existing role assignments that are to support delegation that are no longer needed 
            DeleteRemovedRoleAssignments(ctx, delegates, scopeName, roleName);

            // Duplicate members, compared case-insensitively, are merged so each delegate role is
            // created once; only the first entry's delegate list is used.
            var filteredDelegates = delegates.Distinct(new RoleDelegationComparer());

            foreach (RoleDelegation d in filteredDelegates)
            {                
                // create the role assignment for the delegate role and then synchronize the group members to match the delegate members
                RoleAssignment raDelegate = ctx.CreateDelegateRoleAssignment("VMPS", scopeName, roleName, d.Member);
                ctx.SynchronizeUsersInRoleAssignment(raDelegate, d.Delegates);
                // Changes are saved after each delegator, so a failure partway leaves the earlier
                // ones committed.
                ctx.SaveChanges();
            }
        }

        private static void DeleteRemovedRoleAssignments(SecurityModelContext ctx, List<RoleDelegation> delegates, string scopeName, string roleName)
        {
            List<RoleAssignment> currentDelegateRoleAssignments = LoadDelegatedRoleAssignments(ctx, scopeName, roleName);

            var deletedRoleAssignments = new List<RoleAssignment>();

            foreach (var ra in currentDelegateRoleAssignments)
            {
                string memberName = SecurityModelContext.GetMemberNameFromDelegateRole(ra.Name);
                // A stored delegate role is kept if any requested delegation names its member,
                // ignoring case; all others are deleted.
                if (delegates.FirstOrDefault(d => d.Member.Equals(memberName, StringComparison.CurrentCultureIgnoreCase)) == null)
                {
                    deletedRoleAssignments.Add(ra);
                }
            }

            foreach (var ra in deletedRoleAssignments)
            {
                ((DataServiceContext)ctx).DeleteObject(ra);
            }

            // Deletions are saved before any role is created in SyncronizeDelegatesInScope.
            ctx.SaveChanges();
        }
    }
}
