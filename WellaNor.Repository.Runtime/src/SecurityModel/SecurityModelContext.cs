using System;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.Linq;
using AZROLESLib;

namespace WellaNor.Repository.Runtime.SecurityModel
{
    /// <summary>
    /// The security model (SecurityModelContext.edmx): the applications, scopes, role definitions,
    /// role assignments and members of the repository's AzMan policy store, read when the context is
    /// made. IdentityTasks are the tasks of one identity: those of the roles it is a member of.
    /// </summary>
    public class SecurityModelContext
    {
        private readonly List<Application> applications = new List<Application>();
        private readonly List<Scope> scopes = new List<Scope>();
        private readonly List<RoleDefinition> roleDefinitions = new List<RoleDefinition>();
        private readonly List<TaskDefinition> taskDefinitions = new List<TaskDefinition>();
        private readonly List<RoleAssignment> roleAssignments = new List<RoleAssignment>();
        /// <summary>
        /// One Identity per SID, matched without regard to case, so a member in several roles or
        /// scopes is the same shared object.
        /// </summary>
        private readonly Dictionary<string, Identity> identities = new Dictionary<string, Identity>(StringComparer.OrdinalIgnoreCase);
        private readonly List<IdentityTask> identityTasks = new List<IdentityTask>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityModelContext"/> class from the store.
        /// </summary>
        /// <param name="storeUrl">The address of the AzMan store.</param>
        /// <param name="identity">The name or SID of the identity whose tasks IdentityTasks lists; may be null.</param>
        public SecurityModelContext(string storeUrl, string identity)
        {
            IAzAuthorizationStore store = new AzAuthorizationStoreClass();
            store.Initialize(0, storeUrl, null);
            foreach (IAzApplication application in store.Applications)
            {
                this.applications.Add(new Application { Name = application.Name, Description = application.Description });
                // The application's tasks are listed once and handed to AddRoles and Expand, so
                // scope-level roles resolve against application-level tasks.
                var tasks = application.Tasks.OfType<IAzTask>().ToList();
                foreach (var task in tasks)
                {
                    // IsRoleDefinition is an integer flag; any non-zero value marks a role
                    // definition.
                    if (task.IsRoleDefinition != 0)
                    {
                        // Id is "application/task", for example "Sales/Reader".
                        this.roleDefinitions.Add(new RoleDefinition { Id = Key(application.Name, task.Name), Name = task.Name, ApplicationName = application.Name, Description = task.Description });
                    }
                    else
                    {
                        this.taskDefinitions.Add(new TaskDefinition { Id = Key(application.Name, task.Name), Name = task.Name, ApplicationName = application.Name, Description = task.Description });
                    }
                }

                // Role definitions must already be loaded for this application, because AddRoles
                // looks them up. Application-level assignments get a null scope and join no
                // Scope.RoleAssignments.
                this.AddRoles(application.Name, null, application.Roles, tasks, identity);
                foreach (IAzScope azScope in application.Scopes)
                {
                    var scope = new Scope { Id = Key(application.Name, azScope.Name), Name = azScope.Name, ApplicationName = application.Name };
                    this.scopes.Add(scope);
                    // Scoped assignments go both into the context-wide RoleAssignments and into
                    // their scope's own list.
                    scope.RoleAssignments.AddRange(this.AddRoles(application.Name, scope, azScope.Roles, tasks, identity));
                }
            }
        }

        public IQueryable<Application> Applications
        {
            get { return this.applications.AsQueryable(); }
        }

        public IQueryable<Scope> Scopes
        {
            get { return this.scopes.AsQueryable(); }
        }

        public IQueryable<RoleDefinition> RoleDefinitions
        {
            get { return this.roleDefinitions.AsQueryable(); }
        }

        public IQueryable<TaskDefinition> TaskDefinitions
        {
            get { return this.taskDefinitions.AsQueryable(); }
        }

        public IQueryable<RoleAssignment> RoleAssignments
        {
            get { return this.roleAssignments.AsQueryable(); }
        }

        public IQueryable<Identity> Identities
        {
            get { return this.identities.Values.AsQueryable(); }
        }

        public IQueryable<IdentityTask> IdentityTasks
        {
            get { return this.identityTasks.AsQueryable(); }
        }

        /// <summary>
        /// string.Join writes a null part as an empty segment, so Key("App", null, "Admin") gives
        /// "App//Admin", apart from a scoped "App/Hr/Admin".
        /// </summary>
        private static string Key(params string[] parts)
        {
            return string.Join("/", parts);
        }

        private IEnumerable<RoleAssignment> AddRoles(string applicationName, Scope scope, IAzRoles roles, List<IAzTask> tasks, string identity)
        {
            var added = new List<RoleAssignment>();
            foreach (IAzRole role in roles)
            {
                var scopeName = scope == null ? null : scope.Name;
                // The definition is the first task of the role that names a role definition of the
                // same application, or null when none does.
                var definition = role.Tasks.Cast<string>().Select(t => this.roleDefinitions.FirstOrDefault(d => d.ApplicationName == applicationName && d.Name == t)).FirstOrDefault(d => d != null);
                var assignment = new RoleAssignment
                {
                    Id = Key(applicationName, scopeName, role.Name),
                    Name = role.Name,
                    ApplicationName = applicationName,
                    ScopeName = scopeName,
                    Description = role.Description,
                    TaskData = role.ApplicationData,
                    Scope = scope,
                    RoleDefinition = definition
                };
                // Members holds SIDs and MembersName their names, paired by position; a SID
                // without a name at its position uses the SID as its name.
                var sids = role.Members.Cast<string>().ToList();
                var names = role.MembersName.Cast<string>().ToList();
                for (var i = 0; i < sids.Count; i++)
                {
                    Identity member;
                    // The first name seen for a SID is kept, and later roles reuse that Identity.
                    if (!this.identities.TryGetValue(sids[i], out member))
                    {
                        member = this.identities[sids[i]] = new Identity { Sid = sids[i], Name = i < names.Count ? names[i] : sids[i] };
                    }

                    assignment.Identities.Add(member);
                }

                // The identity matches a member by SID or by name, ignoring case. A null identity
                // produces no IdentityTasks.
                if (identity != null && assignment.Identities.Any(m => string.Equals(m.Sid, identity, StringComparison.OrdinalIgnoreCase) || string.Equals(m.Name, identity, StringComparison.OrdinalIgnoreCase)))
                {
                    // Expand includes each listed name itself as well as its nested tasks.
                    // Distinct drops names reached by more than one path.
                    foreach (var task in role.Tasks.Cast<string>().SelectMany(t => Expand(t, tasks)).Distinct())
                    {
                        // Id extends the assignment Id, for example "App/Hr/Admin/Read".
                        this.identityTasks.Add(new IdentityTask { Id = Key(assignment.Id, task), ApplicationName = applicationName, ScopeName = scopeName, RoleAssignmentName = role.Name, TaskDefinitionName = task });
                    }
                }

                this.roleAssignments.Add(assignment);
                added.Add(assignment);
            }

            return added;
        }

        /// <summary>
        /// Returns the name, then every nested task name depth first. A name not among the
        /// application's tasks is returned alone.
        /// </summary>
        private static IEnumerable<string> Expand(string taskName, List<IAzTask> tasks)
        {
            var task = tasks.FirstOrDefault(t => t.Name == taskName);
            return task == null ? new[] { taskName } : new[] { taskName }.Concat(task.Tasks.Cast<string>().SelectMany(t => Expand(t, tasks)));
        }
    }

    /// <summary>
    /// Application is keyed by Name; the other entities by the composite Id built by Key.
    /// </summary>
    [DataServiceKey("Name")]
    public class Application
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }

    [DataServiceKey("Id")]
    public class Scope
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string ApplicationName { get; set; }

        public List<RoleAssignment> RoleAssignments { get; } = new List<RoleAssignment>();
    }

    [DataServiceKey("Id")]
    public class RoleDefinition
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string ApplicationName { get; set; }

        public string Description { get; set; }
    }

    [DataServiceKey("Id")]
    public class TaskDefinition
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string ApplicationName { get; set; }

        public string Description { get; set; }
    }

    [DataServiceKey("Id")]
    public class RoleAssignment
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string ApplicationName { get; set; }

        public string ScopeName { get; set; }

        public string Description { get; set; }

        public string TaskData { get; set; }

        public Scope Scope { get; set; }

        public RoleDefinition RoleDefinition { get; set; }

        public List<Identity> Identities { get; } = new List<Identity>();
    }

    [DataServiceKey("Sid")]
    public class Identity
    {
        public string Sid { get; set; }

        public string Name { get; set; }
    }

    [DataServiceKey("Id")]
    public class IdentityTask
    {
        public string Id { get; set; }

        public string ApplicationName { get; set; }

        public string ScopeName { get; set; }

        public string RoleAssignmentName { get; set; }

        public string TaskDefinitionName { get; set; }
    }
}
