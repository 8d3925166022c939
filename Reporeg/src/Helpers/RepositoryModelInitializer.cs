/*
 * Seeds a repository model database with a description of its own model. It registers the assembly
 * holding RepositoryModelEntities, a CLR type for it and a model named "MetaModel". It then turns
 * each entity set in the context's conceptual metadata into a repository entity with Read and
 * Write permissions under the full-access task. After saving these, it grants the DEM access task
 * fixed permissions on named entities and saves again.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using WellaNor.Repository.Runtime;
using WellaNor.Repository.Runtime.RepositoryModel;

namespace WellaNor.Tools.Reporeg.Helpers
{
    internal static class RepositoryModelInitializer
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Performance",
            "CA1809:AvoidExcessiveLocals")]
        public static void InitializeModel(RepositoryModelEntities context)
        {
            // add the repository model assembly
            RepositoryAssembly assembly = new RepositoryAssembly
            {
                FileName = Path.GetFileName(typeof(RepositoryModelEntities).Assembly.Location),
                Content = null,
                FullyQualifiedName = typeof(RepositoryModelEntities).Assembly.FullName
            };
            // Content stays null, so only the assembly's file name and full name are stored, not
            // its bytes.
            context.AddToRepositoryAssemblies(assembly);

            // create the ClrType to store the repository model definition
            ClrType clrType = new ClrType
            {
                TypeName = typeof(RepositoryModelEntities).AssemblyQualifiedName,
                Namespace = typeof(RepositoryModelEntities).Namespace,
                Assembly = assembly
            };
            context.AddToClrTypes(clrType);

            // create the model
            Model model = new Model
            {
                Name = "MetaModel",
                ConnectionString = null,
                AuthorizationStore = "MetaModel",
                ClrType = clrType
            };
            context.AddToModels(model);

            // read the CSpace metadata
            System.Data.Metadata.Edm.EntityContainer container =
                context.MetadataWorkspace
                    .GetItems<System.Data.Metadata.Edm.EntityContainer>(System.Data.Metadata.Edm.DataSpace.CSpace)
                    .First();

            // BaseEntitySets also holds association sets, so OfType keeps only entity sets; each
            // becomes one repository entity.
            foreach (System.Data.Metadata.Edm.EntitySet set in container.BaseEntitySets.OfType<System.Data.Metadata.Edm.EntitySet>())
            {
                // every entity set becomes a repository entity
                RepositoryEntity entity = new RepositoryEntity
                {
                    Model = model,
                    Name = set.ElementType.Name,
                    Namespace = set.ElementType.NamespaceName,
                    EntitySetName = set.Name
                };
                // Name is the element type name, such as "WorkflowInstance", and AddDEMPermission
                // later matches on this value, not on EntitySetName.
                context.RepositoryEntities.AddObject(entity);

                // at the moment expose all entities to "read" and "write" operations
                EntityPermission readPermission =
                    new EntityPermission
                    {
                        Entity = entity,
                        TaskName = ReporegStrings.TaskFullAccessToModels,
                        PermissionType = "Read"
                    };
                context.EntityPermissions.AddObject(readPermission);

                EntityPermission writePermission =
                    new EntityPermission
                    {
                        Entity = entity,
                        TaskName = ReporegStrings.TaskFullAccessToModels,
                        PermissionType = "Write"
                    };
                context.EntityPermissions.AddObject(writePermission);
            }

            // This save must come before the AddDEMPermission calls, because their LINQ query
            // reads the store and does not return objects that were only added to the context.
            context.SaveChanges();

            // the definition of the repository model is fine, but we also need to define the minimum permissions admin the DEMs need
            AddDEMPermission(context, "OrchestratorTask", "Read");
            // Each name must match an entity type created above or an InvalidOperationException is
            // thrown; by then the first batch is already saved, while none of the DEM permissions
            // are.
            AddDEMPermission(context, "Skill", "Read");
            AddDEMPermission(context, "RepositoryAssembly", "Read");
            AddDEMPermission(context, "DEM", "Read", "Write");
            AddDEMPermission(context, "DEMActiveOrchestrator", "Read", "Write");
            AddDEMPermission(context, "WorkflowDefinition", "Read");
            AddDEMPermission(context, "WorkflowDefinitionSkillExpression", "Read");
            AddDEMPermission(context, "WorkflowInstance", "Read", "Write");
            AddDEMPermission(context, "WorkflowInstanceArgument", "Read", "Write");
            AddDEMPermission(context, "WorkflowSchedule", "Read", "Write");
            AddDEMPermission(context, "WorkflowScheduleArgument", "Read", "Write");
            AddDEMPermission(context, "WorkflowHistoryInstance", "Read", "Write");
            AddDEMPermission(context, "WorkflowHistoryArgument", "Read", "Write");
            AddDEMPermission(context, "WorkflowHistoryResult", "Read", "Write");

            context.SaveChanges();
        }

        /// <summary>
        /// Adds one EntityPermission for the DEM access task per given permission type on the
        /// entity with the given name; the rows stay unsaved until the caller calls SaveChanges.
        /// </summary>
        private static void AddDEMPermission(RepositoryModelEntities context, string entityName, params string[] permissionTypes)
        {
            // FirstOrDefault gives null when no entity has this name; if two entities share the
            // name in different namespaces, only one of them gets the permissions.
            RepositoryEntity entity =
                context.RepositoryEntities.Where(e => e.Name == entityName).FirstOrDefault();
            if (entity == null)
            {
                string message = string.Format(CultureInfo.InvariantCulture, ReporegStrings.EntityNotFound, entityName);
                throw new InvalidOperationException(message);
            }

            // One row per argument, so ("DEM", "Read", "Write") yields two permissions; passing no
            // types finds the entity but adds nothing.
            foreach (string permissionType in permissionTypes)
            {
                EntityPermission permission =
                    new EntityPermission
                    {
                        Entity = entity,
                        TaskName = ReporegStrings.TaskDEMAccessToModel,
                        PermissionType = permissionType
                    };
                context.EntityPermissions.AddObject(permission);
            }
        }
    }
}
