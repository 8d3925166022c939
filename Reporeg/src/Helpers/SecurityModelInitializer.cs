/*
 * Seeds authorization data for the security model in two independent passes. InitializeModel
 * writes metadata rows into the repository database through an Entity Framework context, and
 * InitializeStore writes an application, scope, tasks, role definitions and role assignments into
 * an AzMan authorization store. On the database side, InitializeEntities must run first and save,
 * because the four task methods after it fetch the entity rows it created with First. The same
 * ReporegStrings task names appear both as EntityPermission.TaskName values and as AzMan task
 * names. Both passes look each item up before creating it, so a rerun does not duplicate rows,
 * scopes, tasks or roles.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using AZROLESLib;
using WellaNor.Repository.Runtime;
using WellaNor.Repository.Runtime.RepositoryModel;
using WellaNor.Repository.Runtime.SecurityModel;

namespace WellaNor.Tools.Reporeg.Helpers
{
    /// <summary>
    /// This class performs the initial seeding of security props (all the AzMan data stuff) for the specified model
    /// </summary>
    internal static class SecurityModelInitializer
    {
        /// <summary>
        /// Everyone's well-known SID in string form (S-1-1-0); InitializeRepositoryUser makes it
        /// the member of a newly created repository user role.
        /// </summary>
        internal static readonly string EveryoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null).Value;
        /// <summary>
        /// SID string of the local built-in Administrators group, added to the repository
        /// administrator role only when that role is first created in the scope.
        /// </summary>
        private static readonly string DefaultMetaModelAdministratorSid = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null).Value;

        /// <summary>
        /// Initializes the runtime model for the security model
        /// </summary>
        public static void InitializeModel(RepositoryModelEntities repoContext)
        {
            // Must run before the task methods: it creates and saves the SecurityModel entity rows
            // that they fetch with First, which throws InvalidOperationException when no row
            // matches.
            InitializeEntities(repoContext);

            // The four task methods only stage their EntityPermission and filter rows in the
            // context and never call SaveChanges, so the caller must save the context afterwards
            // for these rows to reach the database.
            InitializeUserSecurityTask(repoContext);
            InitializeScopeSecurityTask(repoContext);
            InitializeApplicationSecurityTask(repoContext);
            InitializeModelSecurityTask(repoContext);
        }

        /// <summary>
        /// Initializes the azman store
        /// </summary>
        public static void InitializeStore(IAzAuthorizationStore store)
        {
            // The name "MetaModel" matches the AuthorizationStore value written on the
            // SecurityModel row in InitializeEntities.
            var application = store.Applications.OfType<IAzApplication>().FirstOrDefault(a => a.Name == "MetaModel");
            if (application == null)
            {
                application = store.CreateApplication("MetaModel");
                // Submit with flags 0 and Missing.Value for the reserved argument writes the new
                // application to the store before scopes and tasks are created under it.
                application.Submit(0, Missing.Value);
            }
            // Order matters for the shared full-access task: this call creates it and the design
            // center call then finds it. Each of the four calls also makes sure the scope named
            // after the application exists, so any of them can run alone.
            InitializeFullAccessToModels(application);
            InitializeDesignCenterUser(application);
            InitializeRepositoryUser(application);
            InitializeDEMUser(application);
        }

        /// <summary>
        /// Registers the security model in the repository metadata: a ClrType row for
        /// SecurityModelContext, a Model row named "SecurityModel" pointing at it, and one
        /// RepositoryEntity per entity set, each with full-access Read and Write permissions.
        /// Everything is saved at the end.
        /// </summary>
        private static void InitializeEntities(RepositoryModelEntities context)
        {
            var securityModelType = typeof(SecurityModelContext);
            // If no RepositoryAssembly row carries this assembly's full name,
            // securityModelAssembly is null, and a newly created ClrType below gets a null
            // Assembly.
            var securityModelAssembly = context.RepositoryAssemblies.FirstOrDefault(a => a.FullyQualifiedName == securityModelType.Assembly.FullName);
            // Matching uses the assembly-qualified name, which includes the assembly version. A
            // build with another version therefore does not match an older row and gets a new
            // ClrType.
            var securityModelContainerType = context.ClrTypes.FirstOrDefault(t => t.TypeName == securityModelType.AssemblyQualifiedName);
            if (securityModelContainerType == null)
            {
                securityModelContainerType = new ClrType
                                                 {
                                                     TypeName = securityModelType.AssemblyQualifiedName,
                                                     Namespace = securityModelType.Namespace,
                                                     Assembly = securityModelAssembly
                                                 };
                context.AddToClrTypes(securityModelContainerType);
            }

            // The model is found by its fixed name, so at most one SecurityModel row is created
            // however often this runs.
            var securityModel = context.Models.FirstOrDefault(m => m.Name == "SecurityModel");
            if (securityModel == null)
            {
                // ConnectionString stays null; AuthorizationStore names the AzMan application that
                // InitializeStore creates.
                securityModel = new Model
                                    {
                                        Name = "SecurityModel",
                                        ConnectionString = null,
                                        AuthorizationStore = "MetaModel",
                                        ClrType = securityModelContainerType
                                    };
                context.AddToModels(securityModel);
            }
            else
            {
                // A stored row keeps its name but points at this version's type, which the data
                // service looks the model up by.
                securityModel.ClrType = securityModelContainerType;
            }

            // The seven entity set names here are the ones the task methods below search for with
            // First, so renaming one here makes those lookups throw.
            AddEntityMetadata(context, securityModel, typeof(Application), "Applications");
            AddEntityMetadata(context, securityModel, typeof(Identity), "Identities");
            AddEntityMetadata(context, securityModel, typeof(IdentityTask), "IdentityTasks");
            AddEntityMetadata(context, securityModel, typeof(RoleAssignment), "RoleAssignments");
            AddEntityMetadata(context, securityModel, typeof(RoleDefinition), "RoleDefinitions");
            AddEntityMetadata(context, securityModel, typeof(Scope), "Scopes");
            AddEntityMetadata(context, securityModel, typeof(TaskDefinition), "TaskDefinitions");
            
            // This save makes the rows visible to the task methods, whose queries go to the
            // database and do not return objects that were only added to the context.
            context.SaveChanges();
        }

        /// <summary>
        /// Finds or creates the RepositoryEntity for one entity set of the model, keyed by set name
        /// and model name, and grants it Read and Write for the full-access task. Example: for
        /// "Scopes" on an empty database, it adds one entity named "Scope" and two permission rows.
        /// </summary>
        private static void AddEntityMetadata(RepositoryModelEntities context, Model model, Type type, string entitySet)
        {
            // Include loads the entity's stored permissions in the same query, so the check below
            // sees them rather than an empty collection.
            var applicationEntity = context.RepositoryEntities.Include("EntityPermissions").FirstOrDefault(e => e.EntitySetName == entitySet && e.Model.Name == model.Name);
            if (applicationEntity == null)
            {
                applicationEntity = new RepositoryEntity
                                        {
                                            Model = model,
                                            Name = type.Name,
                                            Namespace = type.Namespace,
                                            EntitySetName = entitySet
                                        };
                context.RepositoryEntities.AddObject(applicationEntity);
            }

            // The test is for any permission with the full-access task name, whatever its type. If
            // only one of Read or Write exists, neither is added again.
            var readPermission = applicationEntity.EntityPermissions.FirstOrDefault(a => a.TaskName == ReporegStrings.TaskFullAccessToModels);
            if (readPermission == null)
            {
                readPermission = new EntityPermission
                {
                    Entity = applicationEntity,
                    TaskName = ReporegStrings.TaskFullAccessToModels,
                    PermissionType = "Read"
                };
                context.EntityPermissions.AddObject(readPermission);

                // The variable is reused for the Write row. The Read row is already in the
                // context, so overwriting the reference loses nothing.
                readPermission = new EntityPermission
                {
                    Entity = applicationEntity,
                    TaskName = ReporegStrings.TaskFullAccessToModels,
                    PermissionType = "Write"
                };
                context.EntityPermissions.AddObject(readPermission);
            }
        }

        /// <summary>
        /// Gives the access-security-information task read-only access to four security model
        /// entity sets: IdentityTasks, Applications, RoleDefinitions and Identities. No filters are
        /// attached, so the grant covers every row of those sets.
        /// </summary>
        private static void InitializeUserSecurityTask(RepositoryModelEntities context)
        {
            // The guard checks for any permission with this task name. Once one such row exists
            // the whole block is skipped, so a partly removed set is not completed on a later run.
            if (!context.EntityPermissions.Any(a => a.TaskName == ReporegStrings.TaskAccessSecurityInformation))
            {
                var readApplicationTask = new EntityPermission();
                readApplicationTask.PermissionType = "Read";
                readApplicationTask.TaskName = ReporegStrings.TaskAccessSecurityInformation;
                // First throws if InitializeEntities did not store this entity set, which is why
                // InitializeModel calls it beforehand.
                readApplicationTask.Entity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "IdentityTasks");
                context.AddToEntityPermissions(readApplicationTask);

                var readScopeTask = new EntityPermission();
                readScopeTask.PermissionType = "Read";
                readScopeTask.TaskName = ReporegStrings.TaskAccessSecurityInformation;
                readScopeTask.Entity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "Applications");
                context.AddToEntityPermissions(readScopeTask);

                var readSecurityTask = new EntityPermission();
                readSecurityTask.PermissionType = "Read";
                readSecurityTask.TaskName = ReporegStrings.TaskAccessSecurityInformation;
                readSecurityTask.Entity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "RoleDefinitions");
                context.AddToEntityPermissions(readSecurityTask);

                var readUserTask = new EntityPermission
                {
                    PermissionType = "Read",
                    TaskName = ReporegStrings.TaskAccessSecurityInformation,
                    Entity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "Identities")
                };
                context.AddToEntityPermissions(readUserTask);
            }
        }

        /// <summary>
        /// Gives the manage-scope-security task Read and Write on RoleAssignments. Each permission
        /// carries two filters of its own: ScopeName In "[Scopes]" and ApplicationName Equal
        /// "[Application]".
        /// </summary>
        private static void InitializeScopeSecurityTask(RepositoryModelEntities context)
        {
            if (!context.EntityPermissions.Any(a => a.TaskName == ReporegStrings.TaskManageScopeSecurityInformation))
            {
                // Both permissions point at this single RoleAssignments entity row.
                var entitySet = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "RoleAssignments");
                var readPermission = new EntityPermission
                                         {
                                             PermissionType = "Read",
                                             TaskName = ReporegStrings.TaskManageScopeSecurityInformation,
                                             Entity = entitySet
                                         };
                context.AddToEntityPermissions(readPermission);

                // The filter stores a property name, an expression name and the bracketed value as
                // plain strings; this method does not resolve the value.
                var readPermissionRuleScopeName = new EntityPermissionFilter
                                                      {
                                                          PropertyName = "ScopeName",
                                                          Value = "[Scopes]",
                                                          Expression = "In",
                                                          EntityPermission = readPermission
                                                      };
                context.AddToEntityPermissionFilters(readPermissionRuleScopeName);

                // A second filter on the same permission, so both conditions are attached to the
                // Read grant.
                var readPermissionRuleApplicationName = new EntityPermissionFilter
                                                            {
                                                                PropertyName = "ApplicationName",
                                                                Value = "[Application]",
                                                                Expression = "Equal",
                                                                EntityPermission = readPermission
                                                            };
                context.AddToEntityPermissionFilters(readPermissionRuleApplicationName);


                // The Write permission repeats both filters as separate rows, because each filter
                // belongs to one EntityPermission and is not shared between the Read and Write
                // rows.
                var writePermission = new EntityPermission
                                          {
                                              PermissionType = "Write",
                                              TaskName = ReporegStrings.TaskManageScopeSecurityInformation,
                                              Entity = entitySet
                                          };
                context.AddToEntityPermissions(writePermission);

                var writePermissionRuleScopeName = new EntityPermissionFilter
                                                       {
                                                           PropertyName = "ScopeName",
                                                           Value = "[Scopes]",
                                                           Expression = "In",
                                                           EntityPermission = writePermission
                                                       };
                context.AddToEntityPermissionFilters(writePermissionRuleScopeName);

                var writePermissionRuleApplicationName = new EntityPermissionFilter
                                                             {
                                                                 PropertyName = "ApplicationName",
                                                                 Value = "[Application]",
                                                                 Expression = "Equal",
                                                                 EntityPermission = writePermission
                                                             };
                context.AddToEntityPermissionFilters(writePermissionRuleApplicationName);
            }
        }

        /// <summary>
        /// Gives the manage-application-security task Read and Write on RoleAssignments and on
        /// Scopes. Each of these four permissions has a single ApplicationName Equal
        /// "[Application]" filter and no scope filter.
        /// </summary>
        private static void InitializeApplicationSecurityTask(RepositoryModelEntities context)
        {
            // As in the other task methods, any existing row with this task name skips the whole
            // block.
            if (!context.EntityPermissions.Any(a => a.TaskName == ReporegStrings.TaskManageApplicationSecurityInformation))
            {
                var applicationEntity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "RoleAssignments");

                var writePermission = new EntityPermission
                                          {
                                              PermissionType = "Write",
                                              TaskName = ReporegStrings.TaskManageApplicationSecurityInformation,
                                              Entity = applicationEntity
                                          };
                context.AddToEntityPermissions(writePermission);

                var writePermissionRuleApplicationName = new EntityPermissionFilter
                                                             {
                                                                 PropertyName = "ApplicationName",
                                                                 Value = "[Application]",
                                                                 Expression = "Equal",
                                                                 EntityPermission = writePermission
                                                             };
                context.AddToEntityPermissionFilters(writePermissionRuleApplicationName);

                var readPermission = new EntityPermission
                {
                    PermissionType = "Read",
                    TaskName = ReporegStrings.TaskManageApplicationSecurityInformation,
                    Entity = applicationEntity
                };
                context.AddToEntityPermissions(readPermission);

                var readPermissionRuleApplicationName = new EntityPermissionFilter
                {
                    PropertyName = "ApplicationName",
                    Value = "[Application]",
                    Expression = "Equal",
                    EntityPermission = readPermission
                };
                context.AddToEntityPermissionFilters(readPermissionRuleApplicationName);

                // A second lookup fetches the Scopes entity so the same pair of filtered
                // permissions can be added to it.
                var scopeEntity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "Scopes");

                var readScopePermission = new EntityPermission
                    {
                        PermissionType = "Read",
                        TaskName = ReporegStrings.TaskManageApplicationSecurityInformation,
                        Entity = scopeEntity
                    };
                context.AddToEntityPermissions(readScopePermission);

                var readScopePermissionRuleApplicationName = new EntityPermissionFilter
                    {
                        PropertyName = "ApplicationName",
                        Value = "[Application]",
                        Expression = "Equal",
                        EntityPermission = readScopePermission
                    };
                context.AddToEntityPermissionFilters(readScopePermissionRuleApplicationName);

                var writeScopePermission = new EntityPermission
                    {
                        PermissionType = "Write",
                        TaskName = ReporegStrings.TaskManageApplicationSecurityInformation,
                        Entity = scopeEntity
                    };
                context.AddToEntityPermissions(writeScopePermission);

                var writeScopePermissionRuleApplicationName = new EntityPermissionFilter
                    {
                        PropertyName = "ApplicationName",
                        Value = "[Application]",
                        Expression = "Equal",
                        EntityPermission = writeScopePermission
                    };
                context.AddToEntityPermissionFilters(writeScopePermissionRuleApplicationName);

            }
        }

        /// <summary>
        /// Gives the manage-model-security task Read and Write on RoleAssignments and on Scopes
        /// with no filters, so these four permissions are not narrowed to one application or scope.
        /// </summary>
        private static void InitializeModelSecurityTask(RepositoryModelEntities context)
        {
            if (!context.EntityPermissions.Any(a => a.TaskName == ReporegStrings.TaskManageModelSecurityInformation))
            {
                // These are the same two entity sets the application task uses; only the absence
                // of filters differs.
                var roleAssignmentEntity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "RoleAssignments");

                var writePermission = new EntityPermission
                                          {
                                              PermissionType = "Write",
                                              TaskName = ReporegStrings.TaskManageModelSecurityInformation,
                                              Entity = roleAssignmentEntity
                                          };
                context.AddToEntityPermissions(writePermission);

                var readPermission = new EntityPermission
                {
                    PermissionType = "Read",
                    TaskName = ReporegStrings.TaskManageModelSecurityInformation,
                    Entity = roleAssignmentEntity
                };
                context.AddToEntityPermissions(readPermission);

                var scopeEntity = context.RepositoryEntities.First(e => e.Model.Name == "SecurityModel" && e.EntitySetName == "Scopes");

                var writeScopePermission = new EntityPermission
                                          {
                                              PermissionType = "Write",
                                              TaskName = ReporegStrings.TaskManageModelSecurityInformation,
                                              Entity = scopeEntity
                                          };
                context.AddToEntityPermissions(writeScopePermission);

                var readScopePermission = new EntityPermission
                {
                    PermissionType = "Read",
                    TaskName = ReporegStrings.TaskManageModelSecurityInformation,
                    Entity = scopeEntity
                };
                context.AddToEntityPermissions(readScopePermission);
            }
        }

        /// <summary>
        /// Sets up the repository administrator in the AzMan application. It makes sure the scope
        /// named after the application and the full-access and impersonate tasks exist, rebuilds
        /// the administrator role definition to hold exactly those two tasks, and creates the role
        /// in the scope if it is missing.
        /// </summary>
        private static void InitializeFullAccessToModels(IAzApplication application)
        {
            // The scope carries the application's name, "MetaModel" when called from
            // InitializeStore. Every Initialize*User method looks up this same scope.
            var metaModelScope = application.Scopes.OfType<IAzScope>().Where(s => s.Name == application.Name).FirstOrDefault(); 
            if (metaModelScope == null)
            {
                metaModelScope = application.CreateScope(application.Name);
                metaModelScope.Submit(0, Missing.Value);
            }

            // This task's name is the one AddEntityMetadata uses for the Read and Write
            // permissions on every security model entity set.
            var fullAccessTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.TaskFullAccessToModels).FirstOrDefault(); 
            if (fullAccessTask == null)
            {
                fullAccessTask = application.CreateTask(ReporegStrings.TaskFullAccessToModels);
                fullAccessTask.Submit(0, Missing.Value);
            }

            var impersonateTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.TaskImpersonateUsers).FirstOrDefault(); 
            if (impersonateTask == null)
            {
                impersonateTask = application.CreateTask(ReporegStrings.TaskImpersonateUsers);
                impersonateTask.Submit(0, Missing.Value);
            }

            // The role definition is looked up among the application's tasks because AzMan keeps
            // role definitions as tasks flagged with IsRoleDefinition.
            var repositoryAdministratorRole = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.RoleRepositoryAdministrator).FirstOrDefault();  
            if (repositoryAdministratorRole != null)
            {
                // An existing definition is emptied and submitted before the tasks are added back.
                // Tasks added by hand since the last run are dropped, and the definition ends with
                // exactly the tasks listed below.
                foreach (string taskName in repositoryAdministratorRole.Tasks)
                {
                    repositoryAdministratorRole.DeleteTask(taskName);
                }
                repositoryAdministratorRole.Submit(0, Missing.Value);
            }
            else
            {
                // A new definition is not submitted here; the Submit after the AddTask calls
                // writes it together with its tasks.
                repositoryAdministratorRole = application.CreateTask(ReporegStrings.RoleRepositoryAdministrator);
                repositoryAdministratorRole.IsRoleDefinition = 1;
            }
            // Both tasks are added by name. The Submit that follows writes the definition in
            // either branch.
            repositoryAdministratorRole.AddTask(fullAccessTask.Name);
            repositoryAdministratorRole.AddTask(impersonateTask.Name);
            repositoryAdministratorRole.Submit(0, Missing.Value);

            // The role in the scope is created only when it is missing. An existing role keeps its
            // members and tasks, so membership changes survive a rerun.
            var repositoryAdministratorFileRole = metaModelScope.Roles.OfType<IAzRole>().Where(r => r.Name == ReporegStrings.RoleRepositoryAdministrator).FirstOrDefault();  
            if (repositoryAdministratorFileRole == null)
            {
                repositoryAdministratorFileRole = metaModelScope.CreateRole(ReporegStrings.RoleRepositoryAdministrator);
                repositoryAdministratorFileRole.AddTask(repositoryAdministratorRole.Name);
                // The members are the built-in Administrators group and the Windows account
                // running this process, taken from WindowsIdentity.GetCurrent.
                repositoryAdministratorFileRole.AddMember(DefaultMetaModelAdministratorSid);
                repositoryAdministratorFileRole.AddMember(WindowsIdentity.GetCurrent().User.Value);
                repositoryAdministratorFileRole.Submit(0, Missing.Value);
            }
        }

        /// <summary>
        /// Same pattern for the design center user: the role definition is rebuilt to hold only the
        /// full-access task. If the role in the scope is missing, it is created with that
        /// definition and no members.
        /// </summary>
        private static void InitializeDesignCenterUser(IAzApplication application)
        {
            var metaModelScope = application.Scopes.OfType<IAzScope>().Where(s => s.Name == application.Name).FirstOrDefault(); 
            if (metaModelScope == null)
            {
                metaModelScope = application.CreateScope(application.Name);
                metaModelScope.Submit(0, Missing.Value);
            }

            // Normally this finds the task created by InitializeFullAccessToModels. The create
            // branch runs only if this method is called without it.
            var actAsTaskFileTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.TaskFullAccessToModels).FirstOrDefault();  
            if (actAsTaskFileTask == null)
            {
                actAsTaskFileTask = application.CreateTask(ReporegStrings.TaskFullAccessToModels);
                actAsTaskFileTask.Submit(0, Missing.Value);
            }

            // An existing definition is cleared and refilled, so after each run it holds only the
            // full-access task.
            var designCenterUserTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.RoleDesignCenterUser).FirstOrDefault();  
            if (designCenterUserTask != null)
            {
                foreach (string taskName in designCenterUserTask.Tasks)
                {
                    designCenterUserTask.DeleteTask(taskName);
                }
                designCenterUserTask.Submit(0, Missing.Value);
            }
            else
            {
                designCenterUserTask = application.CreateTask(ReporegStrings.RoleDesignCenterUser);
                designCenterUserTask.IsRoleDefinition = 1;
            }
            designCenterUserTask.AddTask(actAsTaskFileTask.Name);
            designCenterUserTask.Submit(0, Missing.Value);

            // An existing role is left alone, and a new one gets no members.
            var designCenterUserRole = metaModelScope.Roles.OfType<IAzRole>().Where(r => r.Name == ReporegStrings.RoleDesignCenterUser).FirstOrDefault();  
            if (designCenterUserRole == null)
            {
                designCenterUserRole = metaModelScope.CreateRole(ReporegStrings.RoleDesignCenterUser);
                designCenterUserRole.AddTask(designCenterUserTask.Name);
                designCenterUserRole.Submit(0, Missing.Value);
            }
        }

        /// <summary>
        /// Same pattern for the DEM user. It ensures the scope and the DEM model access task exist
        /// and rebuilds the DEM user role definition to hold only that task. If the role in the
        /// scope is missing, it is created without members.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private static void InitializeDEMUser(IAzApplication application)
        {
            var demScope = application.Scopes.OfType<IAzScope>().Where(s => s.Name == application.Name).FirstOrDefault(); 
            if (demScope == null)
            {
                demScope = application.CreateScope(application.Name);
                demScope.Submit(0, Missing.Value);
            }

            // This task exists only in the AzMan store; the database seeding in this class writes
            // no EntityPermission rows for it.
            var demAccessTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.TaskDEMAccessToModel).FirstOrDefault();  
            if (demAccessTask == null)
            {
                demAccessTask = application.CreateTask(ReporegStrings.TaskDEMAccessToModel);
                demAccessTask.Submit(0, Missing.Value);
            }

            // An existing DEM user definition is cleared and submitted, then refilled below with
            // the DEM access task alone.
            var demUserTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.RoleDEMUser).FirstOrDefault();  
            if (demUserTask != null)
            {
                foreach (string taskName in demUserTask.Tasks)
                {
                    demUserTask.DeleteTask(taskName);
                }
                demUserTask.Submit(0, Missing.Value);
            }
            else
            {
                demUserTask = application.CreateTask(ReporegStrings.RoleDEMUser);
                demUserTask.IsRoleDefinition = 1;
            }
            demUserTask.AddTask(demAccessTask.Name);
            demUserTask.Submit(0, Missing.Value);

            var demRole = demScope.Roles.OfType<IAzRole>().Where(r => r.Name == ReporegStrings.RoleDEMUser).FirstOrDefault();  
            if (demRole == null)
            {
                demRole = demScope.CreateRole(ReporegStrings.RoleDEMUser);
                // The definition is added by its constant name. That is the name demUserTask was
                // created under, so this refers to the same task.
                demRole.AddTask(ReporegStrings.RoleDEMUser);
                demRole.Submit(0, Missing.Value);
            }
        }

        
        /// <summary>
        /// Same pattern for the repository user. It ensures the scope and the
        /// access-security-information task exist and rebuilds the repository user role definition
        /// to hold only that task. If the role in the scope is missing, it is created with Everyone
        /// as its member.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private static void InitializeRepositoryUser(IAzApplication application)
        {
            var managementScope = application.Scopes.OfType<IAzScope>().Where(s => s.Name == application.Name).FirstOrDefault(); 
            if (managementScope == null)
            {
                managementScope = application.CreateScope(application.Name);
                managementScope.Submit(0, Missing.Value);
            }

            // This AzMan task has the same name as the EntityPermission rows written by
            // InitializeUserSecurityTask.
            var applicationAccessTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.TaskAccessSecurityInformation).FirstOrDefault();  
            if (applicationAccessTask == null)
            {
                applicationAccessTask = application.CreateTask(ReporegStrings.TaskAccessSecurityInformation);
                applicationAccessTask.Submit(0, Missing.Value);
            }

            // As in the other methods, an existing definition is emptied and submitted before its
            // single task is added back.
            var repositoryUserTask = application.Tasks.OfType<IAzTask>().Where(t => t.Name == ReporegStrings.RoleRepositoryUser).FirstOrDefault();  
            if (repositoryUserTask != null)
            {
                foreach (string taskName in repositoryUserTask.Tasks)
                {
                    repositoryUserTask.DeleteTask(taskName);
                }
                repositoryUserTask.Submit(0, Missing.Value);
            }
            else
            {
                repositoryUserTask = application.CreateTask(ReporegStrings.RoleRepositoryUser);
                repositoryUserTask.IsRoleDefinition = 1;
            }
            // After this Submit, the definition holds only the access-security-information task,
            // whether it was just created or already existed.
            repositoryUserTask.AddTask(applicationAccessTask.Name);
            repositoryUserTask.Submit(0, Missing.Value);

            // A new role gets Everyone as its only member, so any caller whose token contains the
            // Everyone SID holds the repository user role in this scope. An existing role's
            // members are not changed.
            var repositoryUserRole = managementScope.Roles.OfType<IAzRole>().Where(r => r.Name == ReporegStrings.RoleRepositoryUser).FirstOrDefault();  
            if (repositoryUserRole == null)
            {
                repositoryUserRole = managementScope.CreateRole(ReporegStrings.RoleRepositoryUser);
                repositoryUserRole.AddTask(ReporegStrings.RoleRepositoryUser);
                repositoryUserRole.AddMember(EveryoneSid);
                repositoryUserRole.Submit(0, Missing.Value);
            }
        }
    }
}
