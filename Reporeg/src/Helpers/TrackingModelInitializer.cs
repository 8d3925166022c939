/*
 * Seeds two Entity Framework object contexts with the rows the tracking model needs.
 * InitializeModel registers the tracking context in the repository context. It queues a ClrType
 * row naming the context type and a Model row that points at it. For each entity set in the
 * tracking context's conceptual metadata it also queues a RepositoryEntity row with a Read and a
 * Write permission. InitializeData fills lookup tables in the tracking context (tracking sources,
 * eight audit modules, their actions and tracking categories), adding a row only when no stored
 * row has the same Id. It resolves the modules before any action, because every action row links
 * to a module object and the per-module helpers receive those resolved objects; no method here
 * saves, so rows reach the store only when the caller calls SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using WellaNor.Repository.Runtime.RepositoryModel;
using WellaNor.Repository.Runtime.TrackingModel;
using WellaNor.Common.Authentication.Model;

namespace WellaNor.Tools.Reporeg.Helpers
{
    /// <summary>
    /// Static and stateless: every method works only through the contexts passed in, so queued rows
    /// live on those context instances from one call to the next. Neither public method reads what
    /// the other writes: InitializeModel reads only the tracking context's metadata, and
    /// InitializeData writes only tracking data. Either can therefore run first as far as this code
    /// goes.
    /// </summary>
    static class TrackingModelInitializer
    {
        /// <summary>
        /// Unlike InitializeData, this method makes no check for existing rows. Each call queues a
        /// fresh ClrType, a Model, and one entity row plus two permission rows per entity set on
        /// repoContext. Running it against a store that already holds these rows queues them again.
        /// </summary>
        public static void InitializeModel(RepositoryModelEntities repoContext, TrackingModelEntities trackingContext)
        {
            // The runtime type is taken from the instance, so if a subclass of
            // TrackingModelEntities is passed, its assembly is the one looked up below, while the
            // ClrType row still names TrackingModelEntities itself.
            Type trackingModelType = trackingContext.GetType();

            // Matches on Assembly.FullName, the display name that includes version, culture and
            // public key token, so the stored FullyQualifiedName must equal that exact string.
            // This is a store query, so an assembly row queued but not yet saved on repoContext is
            // not found. If nothing matches, repositoryAssembly is null and the ClrType is queued
            // with no assembly.
            RepositoryAssembly repositoryAssembly = repoContext.RepositoryAssemblies.FirstOrDefault(a =>
                a.FullyQualifiedName == trackingModelType.Assembly.FullName);

            // TypeName is the assembly-qualified name, which embeds the assembly's full name and
            // so its version; a build with a different assembly version produces a different
            // TypeName string for the same class.
            ClrType clrType = new ClrType()
            {
                TypeName = typeof (TrackingModelEntities).AssemblyQualifiedName,
                Namespace = typeof (TrackingModelEntities).Namespace,
                Assembly = repositoryAssembly
            };

            // Queues the ClrType in the Added state. The Model below refers to it by object
            // reference, so on save the context inserts both and fills in the Model's link to the
            // new ClrType key.
            repoContext.AddToClrTypes(clrType);

            // Name and AuthorizationStore get the same literal, and the connection string is left
            // null, so the row holds no connection details of its own.
            Model model = new Model()
            {
                Name = "TrackingModel",
                ConnectionString = null,
                AuthorizationStore = "TrackingModel",
                ClrType = clrType,
            };

            // Each RepositoryEntity queued in the loop refers to this Model object, so all of them
            // attach to the one Model row inserted on save.
            repoContext.AddToModels(model);

            // Reads the conceptual (CSpace) metadata of the tracking context and takes its first
            // entity container. First throws InvalidOperationException if the workspace holds no
            // container in that space, and any container after the first is ignored.
            EntityContainer entityContainer = trackingContext.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace).First();

            // OfType<EntitySet> keeps entity sets and skips association sets, so relationships get
            // no repository rows. Example: a container with three entity sets and two association
            // sets yields three RepositoryEntity rows and six EntityPermission rows.
            foreach(EntitySet entitySet in entityContainer.BaseEntitySets.OfType<EntitySet>())
            {
                // Name and Namespace come from the set's element type, and EntitySetName comes
                // from the set itself. If two sets share an element type, both produce rows with
                // the same Name and Namespace and differ only in EntitySetName.
                RepositoryEntity entity = new RepositoryEntity()
                {
                    Model = model,
                    Name = entitySet.ElementType.Name,
                    Namespace = entitySet.ElementType.NamespaceName,
                    EntitySetName = entitySet.Name
                };

                // The ObjectSet's AddObject is used here rather than a generated AddTo method;
                // both put the object into repoContext in the Added state.
                repoContext.RepositoryEntities.AddObject(entity);

                // Each entity gets exactly one Read and one Write permission, both under the same
                // task name from ReporegStrings. Each permission points at the entity object, so
                // the entity's key is filled in when the context saves.
                EntityPermission permission = new EntityPermission()
                {
                    Entity = entity,
                    TaskName = ReporegStrings.TaskFullAccessToModels,
                    PermissionType = "Read",
                };

                repoContext.EntityPermissions.AddObject(permission);

                // The local is reused for the Write permission. The Read permission object is
                // already held by the context, so reassigning the variable does not drop it from
                // the pending inserts.
                permission = new EntityPermission()
                {
                    Entity = entity,
                    TaskName = ReporegStrings.TaskFullAccessToModels,
                    PermissionType = "Write",
                };

                repoContext.EntityPermissions.AddObject(permission);
            }
        }
        /// <summary>
        /// Initializes model data for the Tracking Model
        /// </summary>
        /// <param name="trackingContext">The tracking context.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public static void InitializeData(TrackingModelEntities trackingContext)
        {
            // Sources are seeded first. They refer to no module or action, so their position in
            // the sequence does not change what is added.
            AddUpdateDataTrackingSources(trackingContext);

            //Unknown Module
            var unknownModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.Unknown,
                Name = "Unknown"
            };

            // Every module goes through the same lookup. The store is queried by Id, and if a row
            // exists, the tracked stored object replaces the one built here. FirstOrDefault runs
            // the query at once, so the lambda reads the captured variable's current value.
            AuditModule storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == unknownModule.Id);
            // Only missing modules are added. When a row exists, its stored Name is kept, so
            // editing a name literal here does not change rows already in the store.
            if (storedModule == null)
            {
                // The new object enters the context as Added and does not show up in later store
                // queries until a save. Later actions reach it through this variable, not through
                // a query.
                trackingContext.AddToAuditModules(unknownModule);
            }
            else
            {
                // Swapping in the stored object matters for the actions built later. Linking a new
                // action to a detached module object would make the context add that module too,
                // queuing an insert for a key that already exists.
                unknownModule = storedModule;
            }

            //Virtual Machine Module
            var machineModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.VirtualMachine,
                Name = "Virtual Machine"
            };

            // storedModule is shared by all module blocks. Each lookup overwrites it before it is
            // read, so no value carries over from the previous block.
            storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == machineModule.Id);
            if (storedModule == null)
            {
                trackingContext.AddToAuditModules(machineModule);
            }
            else
            {
                machineModule = storedModule;
            }

            //Amazon Module
            var amazonModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.AmazonEc2,
                Name = "Amazon EC2"
            };

            // The Amazon module is resolved here, but its actions are added later by
            // AddUpdateAmazonActions, which receives whichever object this block settles on.
            storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == amazonModule.Id);
            if (storedModule == null)
            {
                trackingContext.AddToAuditModules(amazonModule);
            }
            else
            {
                amazonModule = storedModule;
            }

            //AppService Module
            var appServiceModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.AppService,
                Name = "AppService"
            };

            // As in every module block, the Id is an AuditModuleEnum member cast to int, so the
            // stored key follows that enum's numeric value. Renumbering a member would make the
            // lookup miss the existing row and add another one under the new Id.
            storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == appServiceModule.Id);
            if (storedModule == null)
            {
                trackingContext.AddToAuditModules(appServiceModule);
            }
            else
            {
                appServiceModule = storedModule;
            }

            //Reconfigure Module
            var reconfigureModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.Reconfigure,
                Name = "Reconfigure"
            };

            // The object resolved here is handed to AddUpdateReconfigureActions, which links nine
            // actions to it.
            storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == reconfigureModule.Id);
            if (storedModule == null)
            {
                trackingContext.AddToAuditModules(reconfigureModule);
            }
            else
            {
                reconfigureModule = storedModule;
            }

            //RequestAudit Module
            var requestAuditModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.RequestAudit,
                Name = "Request"
            };

            // The Name literal above differs from the enum member's name. Only Id is compared, so
            // names play no part in deciding whether a module is added.
            storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == requestAuditModule.Id);
            if (storedModule == null)
            {
                trackingContext.AddToAuditModules(requestAuditModule);
            }
            else
            {
                requestAuditModule = storedModule;
            }

            //vCloud Module
            var vcloudAuditModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.VcloudAudit,
                Name = "vCloud Director"
            };

            // If a store query here throws, the method stops. Objects queued by earlier blocks
            // stay in the context in the Added state, unsaved, until the caller saves or discards
            // the context.
            storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == vcloudAuditModule.Id);
            if (storedModule == null)
            {
                trackingContext.AddToAuditModules(vcloudAuditModule);
            }
            else
            {
                vcloudAuditModule = storedModule;
            }

            //vCNS Module
            var vcnsAuditModule = new AuditModule
            {
                Id = (int)AuditModuleEnum.VcnsAudit,
                Name = "vCNS"
            };

            // This is the last module lookup. From here on, each module variable refers either to
            // a queued new object or to a tracked stored one, which the action blocks below rely
            // on.
            storedModule = trackingContext.AuditModules.FirstOrDefault(e => e.Id == vcnsAuditModule.Id);
            if (storedModule == null)
            {
                trackingContext.AddToAuditModules(vcnsAuditModule);
            }
            else
            {
                vcnsAuditModule = storedModule;
            }

            //Unknown Action
            var action = new AuditModuleAction
            {
                Id = (int)Actions.Unknown,
                AuditModule = unknownModule,
                Name = "Unknown"
            };

            // The AuditModule here is the object built above, or the stored module when that
            // module's row already existed in the store and was not added.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                // An existing action row is left unchanged, including its module link, so moving
                // an action to a different module in this code does not affect stores that already
                // hold it.
                trackingContext.AddToAuditModuleActions(action);
            }

            //Other Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.Other,
                AuditModule = machineModule,
                Name = "Other"
            };

            // From here to the snapshot actions, every action links to machineModule. Each block
            // follows the same steps: build the object, query the store for its Id, and add it
            // only when absent. The Ids are Actions members cast to int, so they share one key
            // space with the enums used by the helpers below.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Data Collection Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.DataCollection,
                AuditModule = machineModule,
                Name = "Data Collection"
            };

            // The lookup sees only saved rows, not actions queued earlier in this pass. The
            // Actions members used here must therefore have distinct numeric values; two members
            // with the same value would both be queued.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //State Data Collection Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.StateDataCollection,
                AuditModule = machineModule,
                Name = "State Data Collection"
            };

            // When the row is missing, the new object is added together with its module link. When
            // the row exists, the object built above is dropped and the context is not touched.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Finalize Provision Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.FinalizeProvision,
                AuditModule = machineModule,
                Name = "Finalize Provisioning"
            };

            // Each block costs one store round trip for its lookup, so a full run issues one query
            // per candidate row on top of the inserts made at save time.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Power On Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.PowerOn,
                AuditModule = machineModule,
                Name = "Power On"
            };

            // Example: if the store already holds the Power On row, FirstOrDefault returns it, the
            // null comparison is false, and the object built just above is discarded without being
            // added.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Power Off Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.PowerOff,
                AuditModule = machineModule,
                Name = "Power Off"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Manage Resource Pool
            action = new AuditModuleAction
            {
                Id = (int)Actions.ManageResourcePool,
                AuditModule = machineModule,
                Name = "Manage Resource Pool"
            };

            // The resource pool actions also link to the virtual machine module. The link is set
            // only through the object reference, never through an Id value, so the context fills
            // in the key on save.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Delete Resource Pool
            action = new AuditModuleAction
            {
                Id = (int)Actions.DeleteResourcePool,
                AuditModule = machineModule,
                Name = "Delete Resource Pool"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Log On Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.LogOn,
                AuditModule = machineModule,
                Name = "Log On"
            };

            // Reusing the single action variable works because each object is either added to the
            // context, which keeps its own reference, or dropped before the next assignment.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Log Off Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.LogOff,
                AuditModule = machineModule,
                Name = "Log Off"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Reboot Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.Reboot,
                AuditModule = machineModule,
                Name = "Reboot"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Request Reclamation Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.ReclamationRequest,
                AuditModule = machineModule,
                Name = "Reclamation Request"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Register Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.Register,
                AuditModule = machineModule,
                Name = "Register"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Run Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.RunInstance,
                AuditModule = machineModule,
                Name = "Run Instance"
            };

            // These instance actions are linked to machineModule. The Amazon helper later adds its
            // own instance actions under separate AmazonEc2 members of the same enum.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Start Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.StartInstance,
                AuditModule = machineModule,
                Name = "Start Instance"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Stop Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.StopInstance,
                AuditModule = machineModule,
                Name = "Stop Instance"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Terminate Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.TerminateInstance,
                AuditModule = machineModule,
                Name = "Terminate Instance"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Update Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.UpdateInstance,
                AuditModule = machineModule,
                Name = "Update Instance"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Shutdown Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.Shutdown,
                AuditModule = machineModule,
                Name = "Shutdown"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Initialize Power On Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.InitializePowerOn,
                AuditModule = machineModule,
                Name = "Initialize Power On"
            };

            // Initialize Power On here and Initial Power On below are separate Actions members and
            // separate rows. Only their Ids, not their similar names, decide whether each one is
            // added.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Initial Power On Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.InitialPowerOn,
                AuditModule = machineModule,
                Name = "Initial Power On"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Initialize Provisioning Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.InitializeProvisioning,
                AuditModule = machineModule,
                Name = "Initialize Provisioning"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Snapshot Deletion
            action = new AuditModuleAction
            {
                Id = (int)Actions.VcenterVmSnapshotDeleted,
                AuditModule = machineModule,
                Name = "Snapshot Deleted"
            };

            // The three snapshot actions close the virtual machine list. The remaining action sets
            // are added by the helpers called next.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Snapshot Create
            action = new AuditModuleAction
            {
                Id = (int)Actions.VcenterVmSnapshotCreated,
                AuditModule = machineModule,
                Name = "Snapshot Created"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Snapshot Applied
            action = new AuditModuleAction
            {
                Id = (int)Actions.VcenterVmSnapshotApplied,
                AuditModule = machineModule,
                Name = "Snapshot Applied"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            // The helpers run only after every module block, because each needs its module already
            // resolved to a stored or queued object. Passing a freshly built module instead would
            // bring back the duplicate-key insert described at the module lookups. Their order
            // among themselves does not matter, since each adds only actions for its own module.
            AddUpdateAmazonActions(trackingContext, amazonModule);
            AddUpdateAppServiceActions(trackingContext, appServiceModule);
            AddUpdateReconfigureActions(trackingContext, reconfigureModule);
            AddUpdateRequestAuditActions(trackingContext, requestAuditModule);
            AddUpdateVcloudAuditActions(trackingContext, vcloudAuditModule);
            AddUpdateVCNSAuditActions(trackingContext, vcnsAuditModule);
            // Categories come last. Like sources, they refer to nothing else seeded here, so their
            // place in the sequence does not matter.
            AddUpdateDataTrackingCategories(trackingContext);
        }

        /// <summary>
        /// Seeds six tracking categories with literal Ids 1 to 6, each with IsCustom false. An
        /// existing row with one of these Ids keeps its stored name and flag. Example: with rows 1
        /// to 3 already saved, only Trace, Debug and Ping are queued.
        /// </summary>
        private static void AddUpdateDataTrackingCategories(TrackingModelEntities trackingContext)
        {
            var trackingCatg = new TrackingCategory
            {

                Id = 1,
                Name = "Error",
                IsCustom = false

            };

            // The Ids are literals, not enum values. Changing one makes the lookup miss the
            // existing row and queue another under the new Id, and the old row stays in place.
            if (trackingContext.TrackingCategories.FirstOrDefault(e => e.Id == trackingCatg.Id) == null)
            {
                trackingContext.AddToTrackingCategories(trackingCatg);
            }

            trackingCatg = new TrackingCategory
            {

                Id = 2,
                Name = "Warning",
                IsCustom = false

            };

            if (trackingContext.TrackingCategories.FirstOrDefault(e => e.Id == trackingCatg.Id) == null)
            {
                trackingContext.AddToTrackingCategories(trackingCatg);
            }

            trackingCatg = new TrackingCategory
            {
                Id = 3,
                Name = "Info",
                IsCustom = false
            };

            if (trackingContext.TrackingCategories.FirstOrDefault(e => e.Id == trackingCatg.Id) == null)
            {
                trackingContext.AddToTrackingCategories(trackingCatg);
            }

            trackingCatg = new TrackingCategory
            {

                Id = 4,
                Name = "Trace",
                IsCustom = false

            };

            if (trackingContext.TrackingCategories.FirstOrDefault(e => e.Id == trackingCatg.Id) == null)
            {
                trackingContext.AddToTrackingCategories(trackingCatg);
            }

            trackingCatg = new TrackingCategory
            {

                Id = 5,
                Name = "Debug",
                IsCustom = false

            };

            if (trackingContext.TrackingCategories.FirstOrDefault(e => e.Id == trackingCatg.Id) == null)
            {
                trackingContext.AddToTrackingCategories(trackingCatg);
            }

            trackingCatg = new TrackingCategory
            {

                Id = 6,
                Name = "Ping",
                IsCustom = false

            };

            if (trackingContext.TrackingCategories.FirstOrDefault(e => e.Id == trackingCatg.Id) == null)
            {
                trackingContext.AddToTrackingCategories(trackingCatg);
            }
        }
        /// <summary>
        /// Seeds tracking sources with literal Ids 1 to 9 and then 99. Nothing here needs the Ids
        /// to be contiguous, since rows are matched only by Id. As elsewhere, only missing rows are
        /// added, and existing names are kept.
        /// </summary>
        private static void AddUpdateDataTrackingSources(TrackingModelEntities trackingContext)
        {
            var source = new TrackingSource
            {
                Id = 1,
                Name = "Unknown",
            };

            // The lambda captures source, which is reassigned after each block. FirstOrDefault
            // executes immediately, so each query uses the object built just before it.
            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            source = new TrackingSource
            {
                Id = 2,
                Name = "DEM-Worker",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            source = new TrackingSource
            {
                Id = 3,
                Name = "DEM-Orchestrator",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            source = new TrackingSource
            {
                Id = 4,
                Name = "Repository",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            source = new TrackingSource
            {
                Id = 5,
                Name = "Manager Service",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            source = new TrackingSource
            {
                Id = 6,
                Name = "GUI Administration",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            source = new TrackingSource
            {
                Id = 7,
                Name = "GUI Self-Service",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }


            source = new TrackingSource
            {
                Id = 8,
                Name = "VRM Agent",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            source = new TrackingSource
            {
                Id = 9,
                Name = "Cdk",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }

            // Id 99 sits outside the 1 to 9 run. A source added later needs an Id not used by any
            // block here, because a match on Id would skip it.
            source = new TrackingSource
            {
                Id = 99,
                Name = "Test Application",
            };

            if (trackingContext.TrackingSources.FirstOrDefault(e => e.Id == source.Id) == null)
            {
                trackingContext.AddToTrackingSources(source);
            }
        }

        /// <summary>
        /// The attribute only silences a code-analysis maintainability rule for this long method
        /// and has no effect at run time. The method adds Amazon EC2 actions linked to the module
        /// object that InitializeData resolved, with the same add-if-missing check per Id.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        private static void AddUpdateAmazonActions(TrackingModelEntities trackingContext, AuditModule amazonModule)
        {
            //Create Amazon Key Pair Action
            var action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2KeyPairCreated,
                AuditModule = amazonModule,
                Name = "Amazon Key Pair Created"
            };

            // amazonModule may be a tracked stored object or a queued new one. Either way the link
            // is set by reference, and the context assigns the module key to the action on save.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Delete Amazon Key Pair Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2KeyPairDeleted,
                AuditModule = amazonModule,
                Name = "Amazon Key Pair Deleted"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Create Amazon EBS Volume Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2EbsVolumeCreated,
                AuditModule = amazonModule,
                Name = "Amazon Elastic Block Storage Volume Created"
            };

            // The Name is stored exactly as written here. Existing rows keep whatever name they
            // already hold, so rewording this literal affects only stores that lack the row.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //EBS volume attached Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2EbsVolumeAttached,
                AuditModule = amazonModule,
                Name = "Amazon Elastic Block Storage Volume Attached"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //EBS Volume Detached Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2EbsVolumeDetached,
                AuditModule = amazonModule,
                Name = "Amazon Elastic Block Storage Volume Detached"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //EBS Volume Deleted Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2EbsVolumeDeleted,
                AuditModule = amazonModule,
                Name = "Amazon Elastic Block Storage Volume Deleted"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Attach Amazon Load Balancer Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2LoadBalancerAssigned,
                AuditModule = amazonModule,
                Name = "Amazon Load Balancer Assigned"
            };

            // Assignment and removal are separate rows with separate Ids, here for load balancers
            // and just below for elastic IP addresses.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Detach Amazon Load Balancer Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2LoadBalancerAssignmentRemoved,
                AuditModule = amazonModule,
                Name = "Amazon Load Balancer Assignment Removed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Attach Amazon Elastic IP Address Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2ElasticIpAssigned,
                AuditModule = amazonModule,
                Name = "Amazon Elastic IP Address Assigned"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Detach Amazon Elastic IP Address Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2ElasticIpAssignmentRemoved,
                AuditModule = amazonModule,
                Name = "Amazon Elastic IP Address Assignment Removed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Provision Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2InstanceProvisioned,
                AuditModule = amazonModule,
                Name = "Amazon Instance Provisioned"
            };

            // The instance-lifecycle actions in this helper use AmazonEc2 members, so they are
            // separate rows from the virtual machine module's instance actions seeded in
            // InitializeData.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Destroy Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2InstanceDestroyed,
                AuditModule = amazonModule,
                Name = "Amazon Instance Destroyed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Power On Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2InstancePoweredOn,
                AuditModule = amazonModule,
                Name = "Amazon Instance Powered On"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Power Off Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2InstancePoweredOff,
                AuditModule = amazonModule,
                Name = "Amazon Instance Powered Off"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Reboot Instance Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2InstanceRebooted,
                AuditModule = amazonModule,
                Name = "Amazon Instance Rebooted"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Update Instance Owner Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2InstanceOwnerUpdated,
                AuditModule = amazonModule,
                Name = "Amazon Instance Owner Updated"
            };

            // Owner and description updates are seeded for instances here and for EBS volumes
            // below. Each is its own row under the Amazon module.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Update Instance Description Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2InstanceDescriptionUpdated,
                AuditModule = amazonModule,
                Name = "Amazon Instance Description Updated"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Update EBS Volume Owner Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2EbsVolumeOwnerUpdated,
                AuditModule = amazonModule,
                Name = "Amazon Elastic Block Storage Volume Owner Updated"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Update EBS Volume Description Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AmazonEc2EbsVolumeDescriptionUpdated,
                AuditModule = amazonModule,
                Name = "Amazon Elastic Block Storage Volume Description Updated"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }
        }

        /// <summary>
        /// Adds the multi-machine service actions for the module passed in, using the same per-Id
        /// check as the other helpers. Every stored Name begins with "Multi-Machine Service", while
        /// the module row itself was named "AppService".
        /// </summary>
        private static void AddUpdateAppServiceActions(TrackingModelEntities trackingContext, AuditModule appServiceModule)
        {
            //Provision Action
            var action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceProvision,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Provisioned"
            };

            // The check and the add both go through trackingContext, the same context in which the
            // module was resolved. A module object from a different context could not be linked
            // here.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Power On Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServicePowerOn,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Powered On"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Power Off Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServicePowerOff,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Powered Off"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //ShutDown Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceShutdown,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Shut down"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Reboot Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceReboot,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Rebooted"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Reset Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceReset,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Reset"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Destroy Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceDestroy,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Destroyed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Update Owner Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceOwnerUpdated,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Owner Updated"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Update Lease Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceLeaseUpdated,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Lease Updated"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Provision Components Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceComponentsProvisioned,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Components Provisioned"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Remove Components Action
            action = new AuditModuleAction
            {
                Id = (int)Actions.AppServiceComponentsRemoved,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Components Removed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Add Components Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureAppServiceAuditEvents.AppServiceComponentAdded,
                AuditModule = appServiceModule,
                Name = "Multi-Machine Service Components Added"
            };

            // This last Id comes from ReconfigureAppServiceAuditEvents rather than Actions, yet it
            // shares the AuditModuleActions key space with every Actions value. If the two values
            // coincide, the lookup finds the other row and this action is never added.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }
        }

        /// <summary>
        /// Adds the reconfigure actions, with Ids from ReconfigureMachineAuditEvents cast to int.
        /// All action rows share one Id space, so these values must not equal any value from
        /// Actions or from another helper's enum. Otherwise the lookup matches the other row and
        /// skips this one.
        /// </summary>
        private static void AddUpdateReconfigureActions(TrackingModelEntities trackingContext, AuditModule reconfigureModule)
        {
            //Machine Reconfig Requested Action
            var action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureRequested,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Requested"
            };

            // The blocks follow the request's life from requested to completed, but that order
            // only sets the order of queued inserts, not which rows end up in the store.
            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Request Submitted Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureRequestSubmitted,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Request Submitted"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Approved Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureApproved,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Approved"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Rejected Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureRejected,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Rejected"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Cancelled Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureCanceled,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Canceled"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Request Timeout Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureTimeout,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Timeout"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Completed Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureCompleted,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Completed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Failed Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureFailed,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Failed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }

            //Machine Reconfig Request Completed Action
            action = new AuditModuleAction
            {
                Id = (int)ReconfigureMachineAuditEvents.MachineReconfigureRequestCompleted,
                AuditModule = reconfigureModule,
                Name = "Virtual Machine Reconfigure Request Completed"
            };

            if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
            {
                trackingContext.AddToAuditModuleActions(action);
            }
        }

        /// <summary>
        /// Here the candidate actions are built in a list and checked in one loop instead of in
        /// separate blocks. The effect is the same: one store query per item, and only missing Ids
        /// are added.
        /// </summary>
        private static void AddUpdateRequestAuditActions(TrackingModelEntities trackingContext, AuditModule requestAuditModule)
        {
            // The whole list is built before the loop starts, so all eight objects exist even when
            // the store already holds every one. Those not added are simply dropped.
            foreach (var action in new List<AuditModuleAction>
            {

                //Request Created Action
                new AuditModuleAction
                {
                    // Every item links to the same requestAuditModule object, so all rows added
                    // here attach to the one module row on save.
                    Id = (int)RequestAuditEvents.RequestCreated,
                    AuditModule = requestAuditModule,
                    Name = "Request Created"
                },

                //Request Resubmitted Action
                new AuditModuleAction
                {
                    Id = (int)RequestAuditEvents.RequestResubmitted,
                    AuditModule = requestAuditModule,
                    Name = "Request Resubmitted"
                },

                //Request Assigned Action
                new AuditModuleAction
                {
                    Id = (int)RequestAuditEvents.RequestAssigned,
                    AuditModule = requestAuditModule,
                    Name = "Request Assigned"
                },

                //Request Approved Action
                new AuditModuleAction
                {
                    Id = (int)RequestAuditEvents.RequestApproved,
                    AuditModule = requestAuditModule,
                    Name = "Request Approved"
                },

                //Request Rejected Action
                new AuditModuleAction
                {
                    Id = (int)RequestAuditEvents.RequestRejected,
                    AuditModule = requestAuditModule,
                    Name = "Request Rejected"
                },

                //Request Expired Action
                new AuditModuleAction
                {
                    Id = (int)RequestAuditEvents.RequestExpired,
                    AuditModule = requestAuditModule,
                    Name = "Request Expired"
                },

                //Request Completed Action
                new AuditModuleAction
                {
                    Id = (int)RequestAuditEvents.RequestCompleted,
                    AuditModule = requestAuditModule,
                    Name = "Request Completed"
                },

                //Request Closed Action
                new AuditModuleAction
                {
                    Id = (int)RequestAuditEvents.RequestClosed,
                    AuditModule = requestAuditModule,
                    Name = "Request Closed"
                }
            })

                if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
                {
                    // The if statement is the entire foreach body, since the loop has no braces. A
                    // second statement written after it would run once, outside the loop.
                    trackingContext.AddToAuditModuleActions(action);
                }
        }

        /// <summary>
        /// Uses the same list-and-loop approach for the vCloud Director actions, all linked to
        /// vcloudAuditModule. Names are stored exactly as written in each entry.
        /// </summary>
        private static void AddUpdateVcloudAuditActions(TrackingModelEntities trackingContext, AuditModule vcloudAuditModule)
        {
            foreach (var action in new List<AuditModuleAction>
            {
                //Power On Action
                new AuditModuleAction
                {
                    // Ids from VcdAuditEvents share the action key space with every other enum
                    // used in this class, so a value that matches a stored row from another module
                    // makes that entry look present.
                    Id = (int)VcdAuditEvents.VcdMachinePowerOn,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Powered On"
                },

                //Power Off Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachinePowerOff,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Powered Off"
                },

                //Destroy Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineDestroyed,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Destroyed"
                },

                //Reboot Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineReboot,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Rebooted"
                },

                //Reset Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineReset,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Reset"
                },

                //Shut down Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineShutdown,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Shut Down"
                },

                //Install EVTETO Tools Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineInstallEvtetoTools,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Installed Evteto Tools"
                },

                //Suspend Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineSuspend,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Suspended"
                },

                //Update Description Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineDescriptionUpdated,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Description Updated"
                },

                //Update Owner Action
                new AuditModuleAction
                {
                    Id = (int)VcdAuditEvents.VcdMachineOwnerUpdated,
                    AuditModule = vcloudAuditModule,
                    Name = "vCloud Director Machine Owner Updated"
                }
            })

                if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
                {
                    // As in the request helper, each item is checked against saved rows only, so
                    // two items in this list with the same Id would both be queued.
                    trackingContext.AddToAuditModuleActions(action);
                }
        }

        /// <summary>
        /// Adds the three vCNS actions for the module passed in, using the same list-and-loop
        /// approach.
        /// </summary>
        private static void AddUpdateVCNSAuditActions(TrackingModelEntities trackingContext, AuditModule vcnsAuditModule)
        {
            foreach (var action in new List<AuditModuleAction>
            {
                //Assign Load Balancer Pool Action
                new AuditModuleAction
                {
                    // Ids come from VCNSAuditEvents cast to int. Like the other enums, their
                    // values must stay stable, because a renumbered member would miss its stored
                    // row and queue a new one.
                    Id = (int)VCNSAuditEvents.AssignLoadBalancerPool,
                    AuditModule = vcnsAuditModule,
                    Name = "vCNS Load balancer Pool Assigned"
                },

                //Assign Security Group Action
                new AuditModuleAction
                {
                    Id = (int)VCNSAuditEvents.AssignSecurityGroup,
                    AuditModule = vcnsAuditModule,
                    Name = "vCNS Security Group Assigned"
                },

                //Assign Security Tag Action
                new AuditModuleAction
                {
                    Id = (int)VCNSAuditEvents.AssignSecurityTag,
                    AuditModule = vcnsAuditModule,
                    Name = "vCNS Security Tag Assigned"
                }
            })

                if (trackingContext.AuditModuleActions.FirstOrDefault(e => e.Id == action.Id) == null)
                {
                    // Only missing rows are queued. Like every row in this class, they reach the
                    // store only when the caller saves trackingContext.
                    trackingContext.AddToAuditModuleActions(action);
                }
        }
    }
}
