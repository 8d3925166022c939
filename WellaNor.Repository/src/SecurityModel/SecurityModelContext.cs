using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Services.Client;
using System.Globalization;
using System.Linq;
using System.Security.Principal;

namespace WellaNor.Repository.SecurityModel
{
    /// <summary>
    /// Scope, role assignment and member helpers over the security model service. Changes are sent by
    /// the caller's SaveChanges.
    /// </summary>
    public partial class SecurityModelContext
    {
        private const string DelegateMarker = " Delegate of ";

        private static readonly char[] InvalidPrincipalCharacters = "\"/[]:;|=,+*?<>".ToCharArray();

        /// <summary>
        /// Gets the role assignment name that lists the users of a blueprint.
        /// </summary>
        public static string GetTemplateRoleAssignmentName(Guid templateId)
        {
            return "Template User " + templateId.ToString("D", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the name of the role assignment by which member acts for roleName.
        /// </summary>
        public static string MakeDelegateRole(string roleName, string member)
        {
            return roleName + DelegateMarker + member;
        }

        public static bool IsDelegateRole(string roleAssignmentName)
        {
            return roleAssignmentName != null && roleAssignmentName.Contains(DelegateMarker);
        }

        public static string GetMemberNameFromDelegateRole(string roleAssignmentName)
        {
            return IsDelegateRole(roleAssignmentName) ? roleAssignmentName.Substring(roleAssignmentName.IndexOf(DelegateMarker, StringComparison.Ordinal) + DelegateMarker.Length) : null;
        }

        /// <summary>
        /// Gets the account name of a user or group as the system spells it (DOMAIN\name); the trimmed
        /// name when the account cannot be resolved here.
        /// </summary>
        public static string NormalizePrincipal(string principal)
        {
            if (string.IsNullOrWhiteSpace(principal))
            {
                return principal;
            }

            principal = principal.Trim();
            try
            {
                return new NTAccount(principal).Translate(typeof(SecurityIdentifier)).Translate(typeof(NTAccount)).Value;
            }
            catch (SystemException)
            {
                return principal;
            }
        }

        /// <summary>
        /// Normalizes the principals; those empty or holding characters no account name holds are invalid.
        /// </summary>
        /// <returns>True when all are valid.</returns>
        public static bool TryValidatePrincipals(IEnumerable<string> principals, out Collection<string> validPrincipals, out Collection<string> invalidPrincipals)
        {
            validPrincipals = new Collection<string>();
            invalidPrincipals = new Collection<string>();
            foreach (var principal in principals)
            {
                var name = NormalizePrincipal(principal);
                (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(InvalidPrincipalCharacters) >= 0 ? invalidPrincipals : validPrincipals).Add(string.IsNullOrWhiteSpace(name) ? principal : name);
            }

            return invalidPrincipals.Count == 0;
        }

        public Scope GetScope(string applicationName, string scopeName)
        {
            return this.Scopes.Expand(s => s.RoleAssignments).Where(s => s.ApplicationName == applicationName && s.Name == scopeName).FirstOrDefault();
        }

        /// <summary>
        /// Adds a scope to the application.
        /// </summary>
        public Scope CreateScope(string applicationName, string scopeName)
        {
            var scope = new Scope { ApplicationName = applicationName, Name = scopeName };
            this.AddToScopes(scope);
            return scope;
        }

        public void DeleteScope(string applicationName, string scopeName)
        {
            var scope = this.GetScope(applicationName, scopeName);
            if (scope != null)
            {
                this.DeleteObject(scope);
            }
        }

        public bool RoleAssignmentExists(string applicationName, string scopeName, string roleAssignmentName)
        {
            return this.RoleAssignments.Where(r => r.ApplicationName == applicationName && r.ScopeName == scopeName && r.Name == roleAssignmentName).FirstOrDefault() != null;
        }

        /// <summary>
        /// Gets the role assignment with its members; null when there is none.
        /// </summary>
        public RoleAssignment GetRoleAssignment(string applicationName, string scopeName, string roleAssignmentName)
        {
            return this.RoleAssignments.Expand(r => r.Identities).Expand(r => r.RoleDefinition)
                .Where(r => r.ApplicationName == applicationName && r.ScopeName == scopeName && r.Name == roleAssignmentName).FirstOrDefault();
        }

        public RoleAssignment GetRoleAssignment(string applicationName, Scope scope, string roleAssignmentName)
        {
            return this.GetRoleAssignment(applicationName, scope.Name, roleAssignmentName);
        }

        /// <summary>
        /// Adds an assignment of the application's role definition in the scope, named after the role.
        /// </summary>
        public RoleAssignment CreateRoleAssignment(string applicationName, string scopeName, string roleDefinitionName)
        {
            return this.CreateRoleAssignment(applicationName, this.GetScope(applicationName, scopeName), scopeName, roleDefinitionName);
        }

        public RoleAssignment CreateRoleAssignment(string applicationName, Scope scope, string roleDefinitionName)
        {
            return this.CreateRoleAssignment(applicationName, scope, scope.Name, roleDefinitionName);
        }

        public RoleAssignment CreateDelegateRoleAssignment(string applicationName, string scopeName, string roleDefinitionName, string member)
        {
            var assignment = this.CreateRoleAssignment(applicationName, scopeName, roleDefinitionName);
            assignment.Name = MakeDelegateRole(roleDefinitionName, member);
            return assignment;
        }

        public RoleAssignment CreateDelegateRoleAssignment(string applicationName, Scope scope, string roleDefinitionName, string member)
        {
            return this.CreateDelegateRoleAssignment(applicationName, scope.Name, roleDefinitionName, member);
        }

        /// <summary>
        /// Gets the member names of the role assignment; empty when there is no such assignment.
        /// </summary>
        public List<string> GetGroupMembersForRoleAssignment(string applicationName, string scopeName, string roleAssignmentName)
        {
            var assignment = this.GetRoleAssignment(applicationName, scopeName, roleAssignmentName);
            return assignment == null ? new List<string>() : assignment.Identities.Select(i => i.Name).ToList();
        }

        /// <summary>
        /// Makes the members of the assignment the given users: links the missing ones (adding their
        /// identities when new) and unlinks the others.
        /// </summary>
        public void SynchronizeUsersInRoleAssignment(RoleAssignment roleAssignment, IEnumerable<string> users)
        {
            var descriptor = this.GetEntityDescriptor(roleAssignment);
            if (descriptor != null && descriptor.State != EntityStates.Added)
            {
                this.LoadProperty(roleAssignment, r => r.Identities);
            }

            var wanted = users.Select(NormalizePrincipal).Where(u => !string.IsNullOrEmpty(u)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            foreach (var identity in roleAssignment.Identities.Where(i => !wanted.Contains(i.Name, StringComparer.OrdinalIgnoreCase)).ToList())
            {
                roleAssignment.Identities.Remove(identity);
                this.DeleteLink(roleAssignment, r => r.Identities, identity);
            }

            foreach (var user in wanted.Where(u => !roleAssignment.Identities.Any(i => string.Equals(i.Name, u, StringComparison.OrdinalIgnoreCase))))
            {
                var identity = this.Identities.Where(i => i.Name == user).FirstOrDefault();
                if (identity == null)
                {
                    identity = new Identity { Sid = Sid(user), Name = user };
                    this.AddToIdentities(identity);
                }

                roleAssignment.Identities.Add(identity);
                this.AddLink(roleAssignment, r => r.Identities, identity);
            }
        }

        /// <summary>
        /// Makes the members of the named assignment the given users, adding the assignment when missing.
        /// </summary>
        public void SynchronizeUsersInRoleAssignment(string applicationName, string scopeName, string roleAssignmentName, IEnumerable<string> users)
        {
            var assignment = this.GetRoleAssignment(applicationName, scopeName, roleAssignmentName)
                ?? this.CreateRoleAssignment(applicationName, scopeName, roleAssignmentName);
            this.SynchronizeUsersInRoleAssignment(assignment, users);
        }

        private RoleAssignment CreateRoleAssignment(string applicationName, Scope scope, string scopeName, string roleDefinitionName)
        {
            var definition = this.RoleDefinitions.Where(d => d.ApplicationName == applicationName && d.Name == roleDefinitionName).First();
            var assignment = new RoleAssignment { ApplicationName = applicationName, ScopeName = scopeName, Name = roleDefinitionName, RoleDefinition = definition };
            this.AddToRoleAssignments(assignment);
            this.SetLink(assignment, r => r.RoleDefinition, definition);
            if (scope != null)
            {
                assignment.Scope = scope;
                this.SetLink(assignment, r => r.Scope, scope);
            }

            return assignment;
        }

        private static string Sid(string principal)
        {
            try
            {
                return new NTAccount(principal).Translate(typeof(SecurityIdentifier)).Value;
            }
            catch (SystemException)
            {
                return principal;
            }
        }
    }
}
