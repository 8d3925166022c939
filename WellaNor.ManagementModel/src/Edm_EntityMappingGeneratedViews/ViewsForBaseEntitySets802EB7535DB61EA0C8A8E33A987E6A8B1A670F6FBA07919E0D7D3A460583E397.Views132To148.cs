/*
 * Supplies Entity Framework, through its EntityViewContainer base, with Entity SQL query views
 * that map store tables onto the conceptual entity sets and association sets of the management
 * model. Each method returns a pair whose key is the container-qualified set name and whose value
 * is a query that reads one store table, renames its columns into a flat row, then feeds that row
 * by position into the entity or association type constructor. Foreign key columns in the row
 * become WITH RELATIONSHIP references, so navigation ends are set without any join. The methods
 * share no state and can be called in any order, since each returns a fresh pair built from
 * constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the AlertEmailAddresses table to the entity set of the same name. Entity SQL type
        /// constructors bind their arguments by position, so Id must come before EmailAddress to
        /// match the entity type's property order; swapping them would put the address into the key
        /// property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView132()
        {
            // AlertId travels through the inner SELECT under a bracketed dotted alias and becomes
            // a ref into Alerts. For a row with AlertId 9, the constructed AlertEmailAddress gets
            // its Alert end pointing at the Alerts entity with Id 9, and the Alerts table is never
            // read.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.AlertEmailAddresses", @"
    SELECT VALUE -- Constructing AlertEmailAddresses
        [WellaNor.ManagementModel.AlertEmailAddress](T1.AlertEmailAddress_Id, T1.AlertEmailAddress_EmailAddress) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Alerts, ROW(T1.[FK_Alerts_AlertEmailAddresses_AlertId.Alert.Id]),[WellaNor.ManagementModel.Alert]),[WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId],AlertEmailAddress,Alert) 
    FROM (
        SELECT 
            T.Id AS AlertEmailAddress_Id, 
            T.EmailAddress AS AlertEmailAddress_EmailAddress, 
            True AS _from0, 
            T.AlertId AS [FK_Alerts_AlertEmailAddresses_AlertId.Alert.Id]
        FROM WellaNorManagementModelStoreContainer.AlertEmailAddresses AS T
    ) AS T1");
        }
        /// <summary>
        /// Same shape as GetView132 for the AlertItems table: three scalar arguments, Id,
        /// PropertyName and ValueLimit, in that fixed order, plus one link back to the owning
        /// alert.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView133()
        {
            // The RELATIONSHIP clause names the navigation from the AlertItem end to the Alert
            // end; those end names and the relationship type must match the model exactly, or the
            // view fails to resolve when Entity Framework parses it.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.AlertItems", @"
    SELECT VALUE -- Constructing AlertItems
        [WellaNor.ManagementModel.AlertItem](T1.AlertItem_Id, T1.AlertItem_PropertyName, T1.AlertItem_ValueLimit) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Alerts, ROW(T1.[FK_Alerts_AlertItems_AlertId.Alert.Id]),[WellaNor.ManagementModel.Alert]),[WellaNor.ManagementModel.FK_Alerts_AlertItems_AlertId],AlertItem,Alert) 
    FROM (
        SELECT 
            T.Id AS AlertItem_Id, 
            T.PropertyName AS AlertItem_PropertyName, 
            T.ValueLimit AS AlertItem_ValueLimit, 
            True AS _from0, 
            T.AlertId AS [FK_Alerts_AlertItems_AlertId.Alert.Id]
        FROM WellaNorManagementModelStoreContainer.AlertItems AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Alert entities from the Alerts table using only scalar columns. There is no WITH
        /// RELATIONSHIP clause because this table holds no foreign key; the links to email
        /// addresses and alert items come from the dependent tables' views in GetView132 and
        /// GetView133.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView134()
        {
            // Six constructor arguments, Id through SendEmailToAdmin, follow the entity's property
            // order; NotificationLastSentDate and SendingFrequency are copied exactly as stored,
            // with no conversion in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Alerts", @"
    SELECT VALUE -- Constructing Alerts
        [WellaNor.ManagementModel.Alert](T1.Alert_Id, T1.Alert_AlertType, T1.Alert_EnableAlert, T1.Alert_SendingFrequency, T1.Alert_NotificationLastSentDate, T1.Alert_SendEmailToAdmin)
    FROM (
        SELECT 
            T.Id AS Alert_Id, 
            T.AlertType AS Alert_AlertType, 
            T.EnableAlert AS Alert_EnableAlert, 
            T.SendingFrequency AS Alert_SendingFrequency, 
            T.NotificationLastSentDate AS Alert_NotificationLastSentDate, 
            T.SendEmailToAdmin AS Alert_SendEmailToAdmin, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.Alerts AS T
    ) AS T1");
        }
        /// <summary>
        /// The key uses the plural set name HostStorageReservationPolicies, while the FROM clause
        /// reads the singular store table HostStorageReservationPolicy. The key must match the
        /// conceptual set name and the table name must match the store schema, so neither can be
        /// renamed on its own.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView135()
        {
            // The key column here is HostStorageReservationPolicyID rather than Id, and it is the
            // first constructor argument because the key property comes first in the entity type.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostStorageReservationPolicies", @"
    SELECT VALUE -- Constructing HostStorageReservationPolicies
        [WellaNor.ManagementModel.HostStorageReservationPolicy](T1.HostStorageReservationPolicy_HostStorageReservationPolicyID, T1.HostStorageReservationPolicy_Name, T1.HostStorageReservationPolicy_Description)
    FROM (
        SELECT 
            T.HostStorageReservationPolicyID AS HostStorageReservationPolicy_HostStorageReservationPolicyID, 
            T.Name AS HostStorageReservationPolicy_Name, 
            T.Description AS HostStorageReservationPolicy_Description, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.HostStorageReservationPolicy AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds StateOperationDefinition entities with no relationship clause. Definitions are
        /// referenced from the other side, by StateOperations in GetView137 and by
        /// StateOperationDefinitionProperties in GetView139, so their views carry those links.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView136()
        {
            // IsUniquePerEntity and CreatedDatetime are passed through unchanged; the query
            // enforces no uniqueness itself and only projects the column as stored.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StateOperationDefinitions", @"
    SELECT VALUE -- Constructing StateOperationDefinitions
        [WellaNor.ManagementModel.StateOperationDefinition](T1.StateOperationDefinition_Id, T1.StateOperationDefinition_Name, T1.StateOperationDefinition_Description, T1.StateOperationDefinition_IsUniquePerEntity, T1.StateOperationDefinition_CreatedDatetime)
    FROM (
        SELECT 
            T.Id AS StateOperationDefinition_Id, 
            T.Name AS StateOperationDefinition_Name, 
            T.Description AS StateOperationDefinition_Description, 
            T.IsUniquePerEntity AS StateOperationDefinition_IsUniquePerEntity, 
            T.CreatedDatetime AS StateOperationDefinition_CreatedDatetime, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.StateOperationDefinitions AS T
    ) AS T1");
        }
        /// <summary>
        /// StateOperations carries three foreign keys, so the constructor is followed by three
        /// RELATIONSHIP clauses, one per key column, each turning the column value into a ref into
        /// its target set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView137()
        {
            // For a row with StateOperationDefinitionId 5, TriggeringUserId 12 and
            // ExecutionStateId 2, the StateOperation gets refs to StateOperationDefinitions key 5,
            // Users key 12 (matched on UserID) and StateOperationExecutionStates key 2. The nine
            // scalar arguments keep the property order, from Id to CompletionText.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StateOperations", @"
    SELECT VALUE -- Constructing StateOperations
        [WellaNor.ManagementModel.StateOperation](T1.StateOperation_Id, T1.StateOperation_UniqueId, T1.StateOperation_EntityId, T1.StateOperation_EntityTypeName, T1.StateOperation_SummaryText, T1.StateOperation_ScheduleDatetime, T1.StateOperation_IsBlocking, T1.StateOperation_CreatedDatetime, T1.StateOperation_CompletionText) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.StateOperationDefinitions, ROW(T1.[FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId.StateOperationDefinition.Id]),[WellaNor.ManagementModel.StateOperationDefinition]),[WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId],StateOperation,StateOperationDefinition) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Users, ROW(T1.[FK_StateOperations_Users_TriggeringUserId.User.UserID]),[WellaNor.ManagementModel.User]),[WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId],StateOperation,User) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.StateOperationExecutionStates, ROW(T1.[FK_StateOperations_StateOperationExecutionStates_ExecutionStateId.StateOperationExecutionState.Id]),[WellaNor.ManagementModel.StateOperationExecutionState]),[WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_ExecutionStateId],StateOperation,StateOperationExecutionState) 
    FROM (
        SELECT 
            T.Id AS StateOperation_Id, 
            T.UniqueId AS StateOperation_UniqueId, 
            T.EntityId AS StateOperation_EntityId, 
            T.EntityTypeName AS StateOperation_EntityTypeName, 
            T.SummaryText AS StateOperation_SummaryText, 
            T.ScheduleDatetime AS StateOperation_ScheduleDatetime, 
            T.IsBlocking AS StateOperation_IsBlocking, 
            T.CreatedDatetime AS StateOperation_CreatedDatetime, 
            T.CompletionText AS StateOperation_CompletionText, 
            True AS _from0, 
            T.StateOperationDefinitionId AS [FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId.StateOperationDefinition.Id], 
            T.TriggeringUserId AS [FK_StateOperations_Users_TriggeringUserId.User.UserID], 
            T.ExecutionStateId AS [FK_StateOperations_StateOperationExecutionStates_ExecutionStateId.StateOperationExecutionState.Id]
        FROM WellaNorManagementModelStoreContainer.StateOperations AS T
    ) AS T1");
        }
        /// <summary>
        /// A two-column lookup set, Id and Name, that the ExecutionStateId relationship in
        /// GetView137 points at by key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView138()
        {
            // It has no relationship clause because the table has no foreign key; the
            // StateOperation side holds the link.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StateOperationExecutionStates", @"
    SELECT VALUE -- Constructing StateOperationExecutionStates
        [WellaNor.ManagementModel.StateOperationExecutionState](T1.StateOperationExecutionState_Id, T1.StateOperationExecutionState_Name)
    FROM (
        SELECT 
            T.Id AS StateOperationExecutionState_Id, 
            T.Name AS StateOperationExecutionState_Name, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.StateOperationExecutionStates AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps StateOperationDefinitionProperties with the same six columns and one parent link
        /// used by GetView140, but its parent is a definition rather than an operation.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView139()
        {
            // PropertyValue is projected unchanged whatever IsEncrypted says; the view does no
            // decoding, and the three flags are just boolean columns copied into the entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StateOperationDefinitionProperties", @"
    SELECT VALUE -- Constructing StateOperationDefinitionProperties
        [WellaNor.ManagementModel.StateOperationDefinitionProperty](T1.StateOperationDefinitionProperty_Id, T1.StateOperationDefinitionProperty_PropertyName, T1.StateOperationDefinitionProperty_PropertyValue, T1.StateOperationDefinitionProperty_IsHidden, T1.StateOperationDefinitionProperty_IsRuntime, T1.StateOperationDefinitionProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.StateOperationDefinitions, ROW(T1.[FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId.StateOperationDefinition.Id]),[WellaNor.ManagementModel.StateOperationDefinition]),[WellaNor.ManagementModel.FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId],StateOperationDefinitionProperty,StateOperationDefinition) 
    FROM (
        SELECT 
            T.Id AS StateOperationDefinitionProperty_Id, 
            T.PropertyName AS StateOperationDefinitionProperty_PropertyName, 
            T.PropertyValue AS StateOperationDefinitionProperty_PropertyValue, 
            T.IsHidden AS StateOperationDefinitionProperty_IsHidden, 
            T.IsRuntime AS StateOperationDefinitionProperty_IsRuntime, 
            T.IsEncrypted AS StateOperationDefinitionProperty_IsEncrypted, 
            True AS _from0, 
            T.StateOperationDefinitionId AS [FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId.StateOperationDefinition.Id]
        FROM WellaNorManagementModelStoreContainer.StateOperationDefinitionProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// The set name is StateOperationProperties, but the relationship type and the key column
        /// alias use FK_StateOperationInstanceProperties_StateOperations_StateOperationId. Both
        /// names are resolved against the model as written, so renaming one without the other
        /// breaks the view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView140()
        {
            // StateOperationId becomes a ref into StateOperations; for StateOperationId 40 the
            // property's StateOperation end points at the operation with Id 40.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StateOperationProperties", @"
    SELECT VALUE -- Constructing StateOperationProperties
        [WellaNor.ManagementModel.StateOperationProperty](T1.StateOperationProperty_Id, T1.StateOperationProperty_PropertyName, T1.StateOperationProperty_PropertyValue, T1.StateOperationProperty_IsHidden, T1.StateOperationProperty_IsRuntime, T1.StateOperationProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.StateOperations, ROW(T1.[FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperation.Id]),[WellaNor.ManagementModel.StateOperation]),[WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateOperationId],StateOperationProperty,StateOperation) 
    FROM (
        SELECT 
            T.Id AS StateOperationProperty_Id, 
            T.PropertyName AS StateOperationProperty_PropertyName, 
            T.PropertyValue AS StateOperationProperty_PropertyValue, 
            T.IsHidden AS StateOperationProperty_IsHidden, 
            T.IsRuntime AS StateOperationProperty_IsRuntime, 
            T.IsEncrypted AS StateOperationProperty_IsEncrypted, 
            True AS _from0, 
            T.StateOperationId AS [FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperation.Id]
        FROM WellaNorManagementModelStoreContainer.StateOperationProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds ApprovalDefinition entities from six scalar columns with no relationships;
        /// ApprovalInstances point to these definitions from GetView143.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView141()
        {
            // The column AprovalRequestEmailUniqueCode appears with this exact spelling in the
            // store column, the alias and the constructor argument; all three must agree for the
            // query to resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ApprovalDefinitions", @"
    SELECT VALUE -- Constructing ApprovalDefinitions
        [WellaNor.ManagementModel.ApprovalDefinition](T1.ApprovalDefinition_Id, T1.ApprovalDefinition_Name, T1.ApprovalDefinition_Description, T1.ApprovalDefinition_AprovalRequestEmailUniqueCode, T1.ApprovalDefinition_ApprovedEmailUniqueCode, T1.ApprovalDefinition_RejectedEmailUniqueCode)
    FROM (
        SELECT 
            T.Id AS ApprovalDefinition_Id, 
            T.Name AS ApprovalDefinition_Name, 
            T.Description AS ApprovalDefinition_Description, 
            T.AprovalRequestEmailUniqueCode AS ApprovalDefinition_AprovalRequestEmailUniqueCode, 
            T.ApprovedEmailUniqueCode AS ApprovalDefinition_ApprovedEmailUniqueCode, 
            T.RejectedEmailUniqueCode AS ApprovalDefinition_RejectedEmailUniqueCode, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.ApprovalDefinitions AS T
    ) AS T1");
        }
        /// <summary>
        /// ApprovalInstanceItems has two foreign keys, so two RELATIONSHIP clauses follow the
        /// constructor: one to ProvisioningGroups, matched on that set's GroupID key, and one to
        /// the owning ApprovalInstance.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView142()
        {
            // The store column ProvisioningGroupId feeds a relationship named
            // FK_ApprovalInstanceItems_ApprovalInstanceItems. For ProvisioningGroupId 3 and
            // ApprovalInstanceId 20, the item links to group 3 and to instance 20.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ApprovalInstanceItems", @"
    SELECT VALUE -- Constructing ApprovalInstanceItems
        [WellaNor.ManagementModel.ApprovalInstanceItem](T1.ApprovalInstanceItem_Id, T1.ApprovalInstanceItem_Priority, T1.ApprovalInstanceItem_ApprovalState, T1.ApprovalInstanceItem_ResponseComments, T1.ApprovalInstanceItem_RespondedBy, T1.ApprovalInstanceItem_RespondedDatetime) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.ProvisioningGroups, ROW(T1.[FK_ApprovalInstanceItems_ApprovalInstanceItems.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]),[WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems],ApprovalInstanceItem,ProvisioningGroup) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.ApprovalInstances, ROW(T1.[FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstance.Id]),[WellaNor.ManagementModel.ApprovalInstance]),[WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId],ApprovalInstanceItem,ApprovalInstance) 
    FROM (
        SELECT 
            T.Id AS ApprovalInstanceItem_Id, 
            T.Priority AS ApprovalInstanceItem_Priority, 
            T.ApprovalState AS ApprovalInstanceItem_ApprovalState, 
            T.ResponseComments AS ApprovalInstanceItem_ResponseComments, 
            T.RespondedBy AS ApprovalInstanceItem_RespondedBy, 
            T.RespondedDatetime AS ApprovalInstanceItem_RespondedDatetime, 
            True AS _from0, 
            T.ProvisioningGroupId AS [FK_ApprovalInstanceItems_ApprovalInstanceItems.ProvisioningGroup.GroupID], 
            T.ApprovalInstanceId AS [FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstance.Id]
        FROM WellaNorManagementModelStoreContainer.ApprovalInstanceItems AS T
    ) AS T1");
        }
        /// <summary>
        /// Each ApprovalInstance row links to its definition and to the user who triggered it. The
        /// user link has the same shape as the one in GetView137 but uses a distinct relationship
        /// type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView143()
        {
            // ApprovalDefinitionId feeds a relationship whose name refers to ApprovalTypes and an
            // ApprovalTypeId, while it targets the ApprovalDefinitions set. The name is used as it
            // stands in the model.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ApprovalInstances", @"
    SELECT VALUE -- Constructing ApprovalInstances
        [WellaNor.ManagementModel.ApprovalInstance](T1.ApprovalInstance_Id, T1.ApprovalInstance_SummaryText, T1.ApprovalInstance_CompletedDatetime, T1.ApprovalInstance_ApprovalResult) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.ApprovalDefinitions, ROW(T1.[FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalDefinition.Id]),[WellaNor.ManagementModel.ApprovalDefinition]),[WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId],ApprovalInstance,ApprovalDefinition) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Users, ROW(T1.[FK_ApprovalInstances_Users_TriggeringUserId.User.UserID]),[WellaNor.ManagementModel.User]),[WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId],ApprovalInstance,User) 
    FROM (
        SELECT 
            T.Id AS ApprovalInstance_Id, 
            T.SummaryText AS ApprovalInstance_SummaryText, 
            T.CompletedDatetime AS ApprovalInstance_CompletedDatetime, 
            T.ApprovalResult AS ApprovalInstance_ApprovalResult, 
            True AS _from0, 
            T.ApprovalDefinitionId AS [FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalDefinition.Id], 
            T.TriggeringUserId AS [FK_ApprovalInstances_Users_TriggeringUserId.User.UserID]
        FROM WellaNorManagementModelStoreContainer.ApprovalInstances AS T
    ) AS T1");
        }
        /// <summary>
        /// AppServiceComponent has a single scalar property, Id; all other data reach the entity
        /// through three relationships. Two of them target VirtualMachines from different columns,
        /// VirtualMachineId and AppServiceId.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView144()
        {
            // For a row with VirtualMachineId 4, AppServiceComponentTemplateId 6 and AppServiceId
            // 8, the component gets a ref to VirtualMachines key 4 through one relationship, a ref
            // to template 6, and a separate ref to VirtualMachines key 8 through the other
            // VirtualMachine relationship.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.AppServiceComponents", @"
    SELECT VALUE -- Constructing AppServiceComponents
        [WellaNor.ManagementModel.AppServiceComponent](T1.AppServiceComponent_Id) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachines, ROW(T1.[FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]),[WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId],AppServiceComponent,VirtualMachine) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.AppServiceComponentTemplates, ROW(T1.[FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId.AppServiceComponentTemplate.Id]),[WellaNor.ManagementModel.AppServiceComponentTemplate]),[WellaNor.ManagementModel.FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId],AppServiceComponent,AppServiceComponentTemplate) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachines, ROW(T1.[FK_VirtualMachine_AppServiceComponents_AppServiceId.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]),[WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId],AppServiceComponent,VirtualMachine) 
    FROM (
        SELECT 
            T.Id AS AppServiceComponent_Id, 
            True AS _from0, 
            T.VirtualMachineId AS [FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.VirtualMachine.VirtualMachineID], 
            T.AppServiceComponentTemplateId AS [FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId.AppServiceComponentTemplate.Id], 
            T.AppServiceId AS [FK_VirtualMachine_AppServiceComponents_AppServiceId.VirtualMachine.VirtualMachineID]
        FROM WellaNorManagementModelStoreContainer.AppServiceComponents AS T
    ) AS T1");
        }
        /// <summary>
        /// A template row links to its parent AppServiceTemplate and to the VirtualMachineTemplate
        /// it uses. The four integer-like columns, MinimumInstances through ShutdownOrder, pass
        /// through without any range check in the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView145()
        {
            // The constructor arguments run Id, Name, MinimumInstances, MaximumInstances,
            // StartupOrder, ShutdownOrder; changing that order would silently assign, for example,
            // the startup order to the maximum instance count if the types happen to agree.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.AppServiceComponentTemplates", @"
    SELECT VALUE -- Constructing AppServiceComponentTemplates
        [WellaNor.ManagementModel.AppServiceComponentTemplate](T1.AppServiceComponentTemplate_Id, T1.AppServiceComponentTemplate_Name, T1.AppServiceComponentTemplate_MinimumInstances, T1.AppServiceComponentTemplate_MaximumInstances, T1.AppServiceComponentTemplate_StartupOrder, T1.AppServiceComponentTemplate_ShutdownOrder) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.AppServiceTemplates, ROW(T1.[FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceTemplate.Id]),[WellaNor.ManagementModel.AppServiceTemplate]),[WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId],AppServiceComponentTemplate,AppServiceTemplate) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachineTemplates, ROW(T1.[FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]),[WellaNor.ManagementModel.FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId],AppServiceComponentTemplate,VirtualMachineTemplate) 
    FROM (
        SELECT 
            T.Id AS AppServiceComponentTemplate_Id, 
            T.Name AS AppServiceComponentTemplate_Name, 
            T.MinimumInstances AS AppServiceComponentTemplate_MinimumInstances, 
            T.MaximumInstances AS AppServiceComponentTemplate_MaximumInstances, 
            T.StartupOrder AS AppServiceComponentTemplate_StartupOrder, 
            T.ShutdownOrder AS AppServiceComponentTemplate_ShutdownOrder, 
            True AS _from0, 
            T.AppServiceTemplateId AS [FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceTemplate.Id], 
            T.VirtualMachineTemplateId AS [FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId.VirtualMachineTemplate.VirtualMachineTemplateID]
        FROM WellaNorManagementModelStoreContainer.AppServiceComponentTemplates AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps AppServiceTemplates with six script columns, pre and post for provisioning, startup
        /// and shutdown, and one link to a VirtualMachineTemplate.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView146()
        {
            // The script texts are passed through as stored; the query neither reads nor validates
            // them, and only the VirtualMachineTemplateId column becomes a relationship ref.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.AppServiceTemplates", @"
    SELECT VALUE -- Constructing AppServiceTemplates
        [WellaNor.ManagementModel.AppServiceTemplate](T1.AppServiceTemplate_Id, T1.AppServiceTemplate_PreProvisioningScript, T1.AppServiceTemplate_PostProvisioningScript, T1.AppServiceTemplate_PreStartupScript, T1.AppServiceTemplate_PostStartupScript, T1.AppServiceTemplate_PreShutdownScript, T1.AppServiceTemplate_PostShutdownScript) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachineTemplates, ROW(T1.[FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]),[WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId],AppServiceTemplate,VirtualMachineTemplate) 
    FROM (
        SELECT 
            T.Id AS AppServiceTemplate_Id, 
            T.PreProvisioningScript AS AppServiceTemplate_PreProvisioningScript, 
            T.PostProvisioningScript AS AppServiceTemplate_PostProvisioningScript, 
            T.PreStartupScript AS AppServiceTemplate_PreStartupScript, 
            T.PostStartupScript AS AppServiceTemplate_PostStartupScript, 
            T.PreShutdownScript AS AppServiceTemplate_PreShutdownScript, 
            T.PostShutdownScript AS AppServiceTemplate_PostShutdownScript, 
            True AS _from0, 
            T.VirtualMachineTemplateId AS [FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.VirtualMachineTemplate.VirtualMachineTemplateID]
        FROM WellaNorManagementModelStoreContainer.AppServiceTemplates AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds association instances, not entities, for the self-referencing Host_Host link
        /// stored as the ClusterHostID column of the Host table. The nested SELECTs each turn one
        /// key column into a ref and carry the other forward: T1 filters rows, T2 builds the Host1
        /// ref, T3 builds the Host ref, and the outer SELECT pairs them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView147()
        {
            // Only rows with a non-null ClusterHostID produce a link. A Host row with HostID 7 and
            // ClusterHostID 3 yields an association whose Host end is ref Hosts(3) and whose Host1
            // end is ref Hosts(7); a row with a null ClusterHostID yields no association at all.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Host_Host", @"
    SELECT VALUE -- Constructing Host_Host
        [WellaNor.ManagementModel.Host_Host](T3.[Host_Host.Host], T3.[Host_Host.Host1])
    FROM (
        SELECT -- Constructing Host
            CreateRef(ManagementModelEntities.Hosts, row(T2.[Host_Host.Host.HostID]),[WellaNor.ManagementModel.Host]) AS [Host_Host.Host], 
            T2.[Host_Host.Host1]
        FROM (
            SELECT -- Constructing Host1
                CreateRef(ManagementModelEntities.Hosts, row(T1.[Host_Host.Host1.HostID]),[WellaNor.ManagementModel.Host]) AS [Host_Host.Host1], 
                T1.[Host_Host.Host.HostID]
            FROM (
                SELECT 
                    T.ClusterHostID AS [Host_Host.Host.HostID], 
                    T.HostID AS [Host_Host.Host1.HostID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.Host AS T
                WHERE T.ClusterHostID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Builds the self-referencing VirtualMachineTemplate_VirtualMachineTemplate association
        /// from the InheritsFromVMTemplateID column of the VirtualMachineTemplate table, using the
        /// same layered construction as GetView147.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView148()
        {
            // The inherited-from template is the VirtualMachineTemplate end and the row's own
            // template is the VirtualMachineTemplate1 end. Template 12 with
            // InheritsFromVMTemplateID 4 yields the pair ref(4), ref(12); templates whose
            // InheritsFromVMTemplateID is null are filtered out and have no link.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VirtualMachineTemplate_VirtualMachineTemplate", @"
    SELECT VALUE -- Constructing VirtualMachineTemplate_VirtualMachineTemplate
        [WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate](T3.[VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate], T3.[VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate1])
    FROM (
        SELECT -- Constructing VirtualMachineTemplate
            CreateRef(ManagementModelEntities.VirtualMachineTemplates, row(T2.[VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS [VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate], 
            T2.[VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate1]
        FROM (
            SELECT -- Constructing VirtualMachineTemplate1
                CreateRef(ManagementModelEntities.VirtualMachineTemplates, row(T1.[VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate1.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS [VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate1], 
                T1.[VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID]
            FROM (
                SELECT 
                    T.InheritsFromVMTemplateID AS [VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID], 
                    T.VirtualMachineTemplateID AS [VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplate1.VirtualMachineTemplateID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachineTemplate AS T
                WHERE T.InheritsFromVMTemplateID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
    }
}
