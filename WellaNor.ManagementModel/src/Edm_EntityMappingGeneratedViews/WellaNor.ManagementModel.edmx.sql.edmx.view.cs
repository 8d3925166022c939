/*
 * Supplies Entity SQL mapping views for the ManagementModel, each one a pair of an entity set's
 * qualified name and the query text that defines that set's contents. GetView65 through GetView76
 * rebuild store-side sets, keyed under WellaNorManagementModelStoreContainer, from conceptual
 * entity sets and associations in ManagementModelEntities. GetView77 and GetView78 go the other
 * way and build conceptual sets from store tables, turning foreign key columns into relationship
 * references. The methods take no arguments and read no fields, so they can be called in any
 * order. The class derives from the Entity Framework EntityViewContainer type, whose role is to
 * hold such name and query pairs.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;

    #region Enitity View Cache
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store ApprovalInstanceItems row from three sources joined on the item Id: the
        /// item entity (T2), its required link to an ApprovalInstance (T1), and an optional link to
        /// a ProvisioningGroup (T4). Because T1 and T2 are inner joined, an item with no
        /// ApprovalInstance association produces no store row. Because T4 is left outer joined, a
        /// missing group link still yields a row, with ProvisioningGroupId null.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView65()
        {
            // The number is only the builder's starting capacity in characters. If the appended
            // query grows past it the builder expands, so editing the query text does not require
            // changing this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2711);
            // The (T4._from1 AND T4._from1 IS NOT NULL) term turns the outer join's null into a
            // definite flag. For an item with no group link, T4 columns are null, so the term is
            // NULL AND False, which is False. For a linked item it is True AND True, which is
            // True. The _from flags are carried through T3 and T5 but are not passed to the
            // constructor. The constructor arguments are positional and must follow the property
            // order of the store ApprovalInstanceItems type.
            builder.Append("\r\n    SELECT VALUE -- Constructing ApprovalInstanceItems\r\n"
                    + "        [WellaNor.ManagementModel.Store.ApprovalInstanceItems](T5.ApprovalInstanceItems_Id, T5.ApprovalInstanceItems_ApprovalInstanceId, T5.ApprovalInstanceItems_ProvisioningGroupId, T5.ApprovalInstanceItems_Priority, T5.ApprovalInstanceItems_ApprovalState, T5.ApprovalInstanceItems_ResponseComments, T5.ApprovalInstanceItems_RespondedBy, T5.ApprovalInstanceItems_RespondedDatetime)\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT T3.ApprovalInstanceItems_Id, T3.ApprovalInstanceItems_ApprovalInstanceId, T4.ApprovalInstanceItems_ProvisioningGroupId, T3.ApprovalInstanceItems_Priority, T3.ApprovalInstanceItems_ApprovalState, T3.ApprovalInstanceItems_ResponseComments, T3.ApprovalInstanceItems_RespondedBy, T3.ApprovalInstanceItems_RespondedDatetime, T3._from0, (T4._from1 AND T4._from1 IS NOT NULL) AS _from1, T3._from2\r\n"
                    + "        FROM  (\r\n"
                    + "            SELECT T1.ApprovalInstanceItems_Id, T1.ApprovalInstanceItems_ApprovalInstanceId, T2.ApprovalInstanceItems_Priority, T2.ApprovalInstanceItems_ApprovalState, T2.ApprovalInstanceItems_ResponseComments, T2.ApprovalInstanceItems_RespondedBy, T2.ApprovalInstanceItems_RespondedDatetime, T2._from0, T1._from2\r\n"
                    + "            FROM  (\r\n"
                    + "                SELECT \r\n"
                    + "                    Key(T.ApprovalInstanceItem).Id AS ApprovalInstanceItems_Id, \r\n"
                    + "                    Key(T.ApprovalInstance).Id AS ApprovalInstanceItems_ApprovalInstanceId, \r\n"
                    + "                    True AS _from2\r\n"
                    + "                FROM ManagementModelEntities.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId AS T) AS T1\r\n"
                    + "                INNER JOIN (\r\n"
                    + "                SELECT \r\n"
                    + "                    T.Id AS ApprovalInstanceItems_Id, \r\n"
                    + "                    T.Priority AS ApprovalInstanceItems_Priority, \r\n"
                    + "                    T.ApprovalState AS ApprovalInstanceItems_ApprovalState, \r\n"
                    + "                    T.ResponseComments AS ApprovalInstanceItems_ResponseComments, \r\n"
                    + "                    T.RespondedBy AS ApprovalInstanceItems_RespondedBy, \r\n"
                    + "                    T.RespondedDatetime AS ApprovalInstanceItems_RespondedDatetime, \r\n"
                    + "                    True AS _from0\r\n"
                    + "                FROM ManagementModelEntities.ApprovalInstanceItems AS T) AS T2\r\n"
                    + "                ON T1.ApprovalInstanceItems_Id = T2.ApprovalInstanceItems_Id) AS T3\r\n"
                    + "            LEFT OUTER JOIN (\r\n"
                    + "            SELECT \r\n"
                    + "                Key(T.ApprovalInstanceItem).Id AS ApprovalInstanceItems_Id, \r\n"
                    + "                Key(T.ProvisioningGroup).GroupID AS ApprovalInstanceItems_ProvisioningGroupId, \r\n"
                    + "                True AS _from1\r\n"
                    + "            FROM ManagementModelEntities.FK_ApprovalInstanceItems_ApprovalInstanceItems AS T) AS T4\r\n"
                    + "            ON T3.ApprovalInstanceItems_Id = T4.ApprovalInstanceItems_Id\r\n"
                    + "    ) AS T5");
            // The key names the store entity set whose contents the query defines. It must match a
            // set in WellaNorManagementModelStoreContainer exactly, or the view cannot be tied to
            // that set.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.ApprovalInstanceItems", builder.ToString());
        }
        /// <summary>
        /// Builds the store ApprovalInstances row from the triggering-user association (T1), the
        /// definition association (T2) and the ApprovalInstances entity (T3), all joined on the
        /// instance Id. Every join is an inner join, so an instance lacking either association link
        /// produces no store row at all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView66()
        {
            // ApprovalDefinitionId is read from the ApprovalDefinition end of the
            // FK_Approvals_ApprovalTypes_ApprovalTypeId association, and TriggeringUserId from the
            // User end's UserID key. Only key columns come from associations; the scalar columns
            // SummaryText, CompletedDatetime and ApprovalResult come from the entity set. The
            // constructor's argument order must follow the store type's property order.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.ApprovalInstances", "\r\n    SELECT VALUE -- Constructing ApprovalInstances\r\n"
                    + "        [WellaNor.ManagementModel.Store.ApprovalInstances](T4.ApprovalInstances_Id, T4.ApprovalInstances_ApprovalDefinitionId, T4.ApprovalInstances_SummaryText, T4.ApprovalInstances_TriggeringUserId, T4.ApprovalInstances_CompletedDatetime, T4.ApprovalInstances_ApprovalResult)\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT T1.ApprovalInstances_Id, T2.ApprovalInstances_ApprovalDefinitionId, T3.ApprovalInstances_SummaryText, T1.ApprovalInstances_TriggeringUserId, T3.ApprovalInstances_CompletedDatetime, T3.ApprovalInstances_ApprovalResult, T3._from0, T2._from1, T1._from2\r\n"
                    + "        FROM  (\r\n"
                    + "            SELECT \r\n"
                    + "                Key(T.ApprovalInstance).Id AS ApprovalInstances_Id, \r\n"
                    + "                Key(T.User).UserID AS ApprovalInstances_TriggeringUserId, \r\n"
                    + "                True AS _from2\r\n"
                    + "            FROM ManagementModelEntities.FK_ApprovalInstances_Users_TriggeringUserId AS T) AS T1\r\n"
                    + "            INNER JOIN (\r\n"
                    + "            SELECT \r\n"
                    + "                Key(T.ApprovalInstance).Id AS ApprovalInstances_Id, \r\n"
                    + "                Key(T.ApprovalDefinition).Id AS ApprovalInstances_ApprovalDefinitionId, \r\n"
                    + "                True AS _from1\r\n"
                    + "            FROM ManagementModelEntities.FK_Approvals_ApprovalTypes_ApprovalTypeId AS T) AS T2\r\n"
                    + "            ON T1.ApprovalInstances_Id = T2.ApprovalInstances_Id\r\n"
                    + "            INNER JOIN (\r\n"
                    + "            SELECT \r\n"
                    + "                T.Id AS ApprovalInstances_Id, \r\n"
                    + "                T.SummaryText AS ApprovalInstances_SummaryText, \r\n"
                    + "                T.CompletedDatetime AS ApprovalInstances_CompletedDatetime, \r\n"
                    + "                T.ApprovalResult AS ApprovalInstances_ApprovalResult, \r\n"
                    + "                True AS _from0\r\n"
                    + "            FROM ManagementModelEntities.ApprovalInstances AS T) AS T3\r\n"
                    + "            ON T1.ApprovalInstances_Id = T3.ApprovalInstances_Id\r\n"
                    + "    ) AS T4");
        }
        /// <summary>
        /// Builds the store AppServiceComponents row purely from three associations joined on the
        /// component Id. The AppServiceComponents entity set itself is not read, because every
        /// column here is a key taken from an association end. A component missing any one of the
        /// three links gets no store row, since all three joins are inner joins.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView67()
        {
            // The AppServiceId and VirtualMachineId columns both receive VirtualMachineID values,
            // taken from two different associations. Example: component 7, linked to VM 12 through
            // FK_VirtualMachine_AppServiceComponents_AppServiceId, to VM 30 through
            // FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId, and to
            // template 5, becomes the row (7, 30, 5, 12). That order follows the constructor: Id,
            // VirtualMachineId, AppServiceComponentTemplateId, AppServiceId.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.AppServiceComponents", "\r\n    SELECT VALUE -- Constructing AppServiceComponents\r\n"
                    + "        [WellaNor.ManagementModel.Store.AppServiceComponents](T4.AppServiceComponents_Id, T4.AppServiceComponents_VirtualMachineId, T4.AppServiceComponents_AppServiceComponentTemplateId, T4.AppServiceComponents_AppServiceId)\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT T1.AppServiceComponents_Id, T3.AppServiceComponents_VirtualMachineId, T2.AppServiceComponents_AppServiceComponentTemplateId, T1.AppServiceComponents_AppServiceId, T3._from0, T2._from1, T1._from2\r\n"
                    + "        FROM  (\r\n"
                    + "            SELECT \r\n"
                    + "                Key(T.AppServiceComponent).Id AS AppServiceComponents_Id, \r\n"
                    + "                Key(T.VirtualMachine).VirtualMachineID AS AppServiceComponents_AppServiceId, \r\n"
                    + "                True AS _from2\r\n"
                    + "            FROM ManagementModelEntities.FK_VirtualMachine_AppServiceComponents_AppServiceId AS T) AS T1\r\n"
                    + "            INNER JOIN (\r\n"
                    + "            SELECT \r\n"
                    + "                Key(T.AppServiceComponent).Id AS AppServiceComponents_Id, \r\n"
                    + "                Key(T.AppServiceComponentTemplate).Id AS AppServiceComponents_AppServiceComponentTemplateId, \r\n"
                    + "                True AS _from1\r\n"
                    + "            FROM ManagementModelEntities.FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId AS T) AS T2\r\n"
                    + "            ON T1.AppServiceComponents_Id = T2.AppServiceComponents_Id\r\n"
                    + "            INNER JOIN (\r\n"
                    + "            SELECT \r\n"
                    + "                Key(T.AppServiceComponent).Id AS AppServiceComponents_Id, \r\n"
                    + "                Key(T.VirtualMachine).VirtualMachineID AS AppServiceComponents_VirtualMachineId, \r\n"
                    + "                True AS _from0\r\n"
                    + "            FROM ManagementModelEntities.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId AS T) AS T3\r\n"
                    + "            ON T1.AppServiceComponents_Id = T3.AppServiceComponents_Id\r\n"
                    + "    ) AS T4");
        }
        /// <summary>
        /// Builds the store AppServiceComponentTemplates row. Two associations supply the virtual
        /// machine template key and the app service template key, and the entity set supplies Name
        /// and the instance and ordering columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView68()
        {
            // Starting capacity only. A longer query still appends correctly, because the builder
            // grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2588);
            // T2 and T3 are each joined to T1 on the template Id with inner joins. A component
            // template that lacks either the virtual machine template link or the app service
            // template link is therefore left out. Name, MinimumInstances, MaximumInstances,
            // StartupOrder and ShutdownOrder are all read from T3, the entity set. The outer
            // constructor takes them in the store type's property order, which interleaves T1, T2
            // and T3 columns.
            builder.Append("\r\n    SELECT VALUE -- Constructing AppServiceComponentTemplates\r\n" +
                    "        [WellaNor.ManagementModel.Store.AppServiceComponentTemplates](T4.AppServiceComponentTemplates_Id, T4.AppServiceComponentTemplates_Name, T4.AppServiceComponentTemplates_VirtualMachineTemplateId, T4.AppServiceComponentTemplates_AppServiceTemplateId, T4.AppServiceComponentTemplates_MinimumInstances, T4.AppServiceComponentTemplates_MaximumInstances, T4.AppServiceComponentTemplates_StartupOrder, T4.AppServiceComponentTemplates_ShutdownOrder)\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT T1.AppServiceComponentTemplates_Id, T3.AppServiceComponentTemplates_Name, T1.AppServiceComponentTemplates_VirtualMachineTemplateId, T2.AppServiceComponentTemplates_AppServiceTemplateId, T3.AppServiceComponentTemplates_MinimumInstances, T3.AppServiceComponentTemplates_MaximumInstances, T3.AppServiceComponentTemplates_StartupOrder, T3.AppServiceComponentTemplates_ShutdownOrder, T3._from0, T2._from1, T1._from2\r\n" +
                    "        FROM  (\r\n" +
                    "            SELECT \r\n" +
                    "                Key(T.AppServiceComponentTemplate).Id AS AppServiceComponentTemplates_Id, \r\n" +
                    "                Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS AppServiceComponentTemplates_VirtualMachineTemplateId, \r\n" +
                    "                True AS _from2\r\n" +
                    "            FROM ManagementModelEntities.FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId AS T) AS T1\r\n" +
                    "            INNER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                Key(T.AppServiceComponentTemplate).Id AS AppServiceComponentTemplates_Id, \r\n" +
                    "                Key(T.AppServiceTemplate).Id AS AppServiceComponentTemplates_AppServiceTemplateId, \r\n" +
                    "                True AS _from1\r\n" +
                    "            FROM ManagementModelEntities.FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId AS T) AS T2\r\n" +
                    "            ON T1.AppServiceComponentTemplates_Id = T2.AppServiceComponentTemplates_Id\r\n" +
                    "            INNER JOIN (\r\n" +
                    "            SELECT \r\n" +
                    "                T.Id AS AppServiceComponentTemplates_Id, \r\n" +
                    "                T.Name AS AppServiceComponentTemplates_Name, \r\n" +
                    "                T.MinimumInstances AS AppServiceComponentTemplates_MinimumInstances, \r\n" +
                    "                T.MaximumInstances AS AppServiceComponentTemplates_MaximumInstances, \r\n" +
                    "                T.StartupOrder AS AppServiceComponentTemplates_StartupOrder, \r\n" +
                    "                T.ShutdownOrder AS AppServiceComponentTemplates_ShutdownOrder, \r\n" +
                    "                True AS _from0\r\n" +
                    "            FROM ManagementModelEntities.AppServiceComponentTemplates AS T) AS T3\r\n" +
                    "            ON T1.AppServiceComponentTemplates_Id = T3.AppServiceComponentTemplates_Id\r\n" +
                    "    ) AS T4");
            // Pairs the assembled query with the store AppServiceComponentTemplates set name.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.AppServiceComponentTemplates", builder.ToString());
        }
        /// <summary>
        /// Builds the store AppServiceTemplates row from one association, which supplies
        /// VirtualMachineTemplateId, and the entity set, which supplies the six script columns. The
        /// two are inner joined on the template Id, so a template without the virtual machine
        /// template link yields no row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView69()
        {
            // The _from numbering is local to each view. Here _from0 marks the entity set and
            // _from1 marks the association, because only two sources are joined.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.AppServiceTemplates", "\r\n    SELECT VALUE -- Constructing AppServiceTemplates\r\n"
                    + "        [WellaNor.ManagementModel.Store.AppServiceTemplates](T3.AppServiceTemplates_Id, T3.AppServiceTemplates_VirtualMachineTemplateId, T3.AppServiceTemplates_PreProvisioningScript, T3.AppServiceTemplates_PostProvisioningScript, T3.AppServiceTemplates_PreStartupScript, T3.AppServiceTemplates_PostStartupScript, T3.AppServiceTemplates_PreShutdownScript, T3.AppServiceTemplates_PostShutdownScript)\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT T1.AppServiceTemplates_Id, T1.AppServiceTemplates_VirtualMachineTemplateId, T2.AppServiceTemplates_PreProvisioningScript, T2.AppServiceTemplates_PostProvisioningScript, T2.AppServiceTemplates_PreStartupScript, T2.AppServiceTemplates_PostStartupScript, T2.AppServiceTemplates_PreShutdownScript, T2.AppServiceTemplates_PostShutdownScript, T2._from0, T1._from1\r\n"
                    + "        FROM  (\r\n"
                    + "            SELECT \r\n"
                    + "                Key(T.AppServiceTemplate).Id AS AppServiceTemplates_Id, \r\n"
                    + "                Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS AppServiceTemplates_VirtualMachineTemplateId, \r\n"
                    + "                True AS _from1\r\n"
                    + "            FROM ManagementModelEntities.FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId AS T) AS T1\r\n"
                    + "            INNER JOIN (\r\n"
                    + "            SELECT \r\n"
                    + "                T.Id AS AppServiceTemplates_Id, \r\n"
                    + "                T.PreProvisioningScript AS AppServiceTemplates_PreProvisioningScript, \r\n"
                    + "                T.PostProvisioningScript AS AppServiceTemplates_PostProvisioningScript, \r\n"
                    + "                T.PreStartupScript AS AppServiceTemplates_PreStartupScript, \r\n"
                    + "                T.PostStartupScript AS AppServiceTemplates_PostStartupScript, \r\n"
                    + "                T.PreShutdownScript AS AppServiceTemplates_PreShutdownScript, \r\n"
                    + "                T.PostShutdownScript AS AppServiceTemplates_PostShutdownScript, \r\n"
                    + "                True AS _from0\r\n"
                    + "            FROM ManagementModelEntities.AppServiceTemplates AS T) AS T2\r\n"
                    + "            ON T1.AppServiceTemplates_Id = T2.AppServiceTemplates_Id\r\n"
                    + "    ) AS T3");
        }
        /// <summary>
        /// Builds one link-table row for each instance of the TemplateToGlobalProfiles association.
        /// There is no join and no entity set read; each row is just the pair of end keys.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView70()
        {
            // The constructor takes the virtual machine template key first and the global profile
            // key second. That order must match the store type's property order, not the order the
            // association ends are declared in.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.TemplateToGlobalProfiles", "\r\n    SELECT VALUE -- Constructing TemplateToGlobalProfiles\r\n"
                    + "        [WellaNor.ManagementModel.Store.TemplateToGlobalProfiles](T1.TemplateToGlobalProfiles_VirtualMachineTemplateID, T1.TemplateToGlobalProfiles_GlobalProfileID)\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT \r\n"
                    + "            Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS TemplateToGlobalProfiles_VirtualMachineTemplateID, \r\n"
                    + "            Key(T.GlobalProfile).GlobalProfileID AS TemplateToGlobalProfiles_GlobalProfileID, \r\n"
                    + "            True AS _from0\r\n"
                    + "        FROM ManagementModelEntities.TemplateToGlobalProfiles AS T\r\n"
                    + "    ) AS T1");
        }
        /// <summary>
        /// Builds one GroupToTemplate link row for each association instance, from the
        /// ProvisioningGroup and VirtualMachineTemplate end keys.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView71()
        {
            // The store set is GroupToTemplate, but the association set it reads is
            // GroupToTemplate1. This query is the only place here that ties the two names
            // together, so renaming either one means editing this text.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.GroupToTemplate", "\r\n    SELECT VALUE -- Constructing GroupToTemplate\r\n"
                    + "        [WellaNor.ManagementModel.Store.GroupToTemplate](T1.GroupToTemplate_GroupID, T1.GroupToTemplate_VirtualMachineTemplateID)\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT \r\n"
                    + "            Key(T.ProvisioningGroup).GroupID AS GroupToTemplate_GroupID, \r\n"
                    + "            Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS GroupToTemplate_VirtualMachineTemplateID, \r\n"
                    + "            True AS _from0\r\n"
                    + "        FROM ManagementModelEntities.GroupToTemplate1 AS T\r\n"
                    + "    ) AS T1");
        }
        /// <summary>
        /// Builds one AdminGroupToHost link row for each association instance, from the Host and
        /// EnterpriseAdminGroups end keys.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView72()
        {
            // HostID is placed first and EnterpriseAdminID second, matching the store type's
            // positional constructor. The end is named EnterpriseAdminGroups, and that name must
            // match the association's role name.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.AdminGroupToHost", "\r\n    SELECT VALUE -- Constructing AdminGroupToHost\r\n"
                    + "        [WellaNor.ManagementModel.Store.AdminGroupToHost](T1.AdminGroupToHost_HostID, T1.AdminGroupToHost_EnterpriseAdminID)\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT \r\n"
                    + "            Key(T.Host).HostID AS AdminGroupToHost_HostID, \r\n"
                    + "            Key(T.EnterpriseAdminGroups).EnterpriseAdminID AS AdminGroupToHost_EnterpriseAdminID, \r\n"
                    + "            True AS _from0\r\n"
                    + "        FROM ManagementModelEntities.AdminGroupToHost AS T\r\n"
                    + "    ) AS T1");
        }
        /// <summary>
        /// Builds one MachineOperationVirtualMachine link row for each association instance, from
        /// the MachineOperation Id and the VirtualMachine VirtualMachineID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView73()
        {
            // These column aliases contain dots, so they are written in square brackets. Without
            // the brackets, Entity SQL would read the dots as member access instead of as part of
            // a single name.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.MachineOperationVirtualMachine", "\r\n    SELECT VALUE -- Constructing MachineOperationVirtualMachine\r\n"
                    + "        [WellaNor.ManagementModel.Store.MachineOperationVirtualMachine](T1.[MachineOperationVirtualMachine.MachineOperations_Id], T1.[MachineOperationVirtualMachine.VirtualMachines_VirtualMachineID])\r\n"
                    + "    FROM (\r\n"
                    + "        SELECT \r\n"
                    + "            Key(T.MachineOperation).Id AS [MachineOperationVirtualMachine.MachineOperations_Id], \r\n"
                    + "            Key(T.VirtualMachine).VirtualMachineID AS [MachineOperationVirtualMachine.VirtualMachines_VirtualMachineID], \r\n"
                    + "            True AS _from0\r\n"
                    + "        FROM ManagementModelEntities.MachineOperationVirtualMachine AS T\r\n"
                    + "    ) AS T1");
        }
        /// <summary>
        /// Builds one MachineOperationVirtualMachineTemplate link row for each association
        /// instance, from the operation Id and the template VirtualMachineTemplateID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView74()
        {
            // The key is split across two string pieces, "…Templa" and "te". Joined, they give
            // WellaNorManagementModelStoreContainer.MachineOperationVirtualMachineTemplate, so a
            // text search for the full set name will not find this line.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.MachineOperationVirtualMachineTempla" +
                    "te", "\r\n    SELECT VALUE -- Constructing MachineOperationVirtualMachineTemplate\r\n" +
                    "        [WellaNor.ManagementModel.Store.MachineOperationVirtualMachineTemplate](T1.[MachineOperationVirtualMachineTemplate.MachineOperations_Id], T1.[MachineOperationVirtualMachineTemplate.VirtualMachineTemplates_VirtualMachineTemplateID])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            Key(T.MachineOperation).Id AS [MachineOperationVirtualMachineTemplate.MachineOperations_Id], \r\n" +
                    "            Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS [MachineOperationVirtualMachineTemplate.VirtualMachineTemplates_VirtualMachineTemplateID], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM ManagementModelEntities.MachineOperationVirtualMachineTemplate AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds one StateOperationVirtualMachines link row for each association instance, from
        /// the StateOperation Id and the VirtualMachine VirtualMachineID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView75()
        {
            // The store column is spelled VirtualMachineId while the end key is VirtualMachineID.
            // The alias is only a label that must match the constructor argument, so the two
            // spellings can differ without affecting the mapping.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.StateOperationVirtualMachines", "\r\n    SELECT VALUE -- Constructing StateOperationVirtualMachines\r\n" +
                    "        [WellaNor.ManagementModel.Store.StateOperationVirtualMachines](T1.StateOperationVirtualMachines_StateOperationId, T1.StateOperationVirtualMachines_VirtualMachineId)\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            Key(T.StateOperation).Id AS StateOperationVirtualMachines_StateOperationId, \r\n" +
                    "            Key(T.VirtualMachine).VirtualMachineID AS StateOperationVirtualMachines_VirtualMachineId, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM ManagementModelEntities.StateOperationVirtualMachines AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds one StateOperationApprovals link row for each association instance, from the
        /// ApprovalInstance Id and the StateOperation Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView76()
        {
            // ApprovalInstanceId is first and StateOperationId second. Swapping them in the
            // constructor would store each key in the other's column.
            return new System.Collections.Generic.KeyValuePair<String, String>("WellaNorManagementModelStoreContainer.StateOperationApprovals", "\r\n    SELECT VALUE -- Constructing StateOperationApprovals\r\n" +
                    "        [WellaNor.ManagementModel.Store.StateOperationApprovals](T1.StateOperationApprovals_ApprovalInstanceId, T1.StateOperationApprovals_StateOperationId)\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            Key(T.ApprovalInstance).Id AS StateOperationApprovals_ApprovalInstanceId, \r\n" +
                    "            Key(T.StateOperation).Id AS StateOperationApprovals_StateOperationId, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM ManagementModelEntities.StateOperationApprovals AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Builds the conceptual Hosts set from the store Host table. Each row becomes a Host
        /// entity, and four foreign key columns become relationship references instead of plain
        /// properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView77()
        {
            // Starting capacity for the Hosts query; longer text still works, because the builder
            // grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3346);
            // Each RELATIONSHIP clause wraps a CREATEREF built from one foreign key column, and
            // its last two names give the role of the constructed Host and then the role of the
            // referenced entity. Example: a Host row with ClusterHostID 3 yields a reference to
            // the Hosts entity whose HostID is 3, with this host in role Host1 and host 3 in role
            // Host. ClusterHostID, CostProfileID, ProvisioningAgentID and ManagementEndpointID are
            // selected under bracketed aliases but are never passed to the Host constructor, so
            // they surface only as relationships. The string pieces break in mid-word, and only
            // their joined text is meaningful.
            builder.Append("\r\n    SELECT VALUE -- Constructing Hosts\r\n        [WellaNor.ManagementModel.Ho" +
                    "st](T1.Host_HostID, T1.Host_PhysicalLocationID, T1.Host_HostName, T1.Host_HostCo" +
                    "mments, T1.Host_HostOSType, T1.Host_HostManufacturer, T1.Host_HostModel, T1.Host" +
                    "_HostUniqueID, T1.Host_IsCluster, T1.Host_HostProcessors, T1.Host_HostProcessorS" +
                    "peed, T1.Host_HostProcessorType, T1.Host_RecCreationTime, T1.Host_RecDeleteTime," +
                    " T1.Host_RecUpdateTime, T1.Host_Flags, T1.Host_Text1, T1.Host_Text2, T1.Host_Hos" +
                    "tStateID, T1.Host_HostTotalMemoryMB, T1.Host_HostTotalStorageGB, T1.Host_HostUse" +
                    "dMemoryMB, T1.Host_HostUsedStorageGB, T1.Host_IsVRMManaged, T1.Host_HostDNSName," +
                    " T1.Host_MachineType) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntit" +
                    "ies.Hosts, ROW(T1.[Host_Host.Host.HostID]),[WellaNor.ManagementModel.Host]),[D" +
                    "ynamicOps.ManagementModel.Host_Host],Host1,Host) \r\n        RELATIONSHIP(CREATERE" +
                    "F(ManagementModelEntities.CostProfiles, ROW(T1.[FK_CostProfile_Host.CostProfile." +
                    "CostProfileID]),[WellaNor.ManagementModel.CostProfile]),[WellaNor.Management" +
                    "Model.FK_CostProfile_Host],Host,CostProfile) \r\n        RELATIONSHIP(CREATEREF(Ma" +
                    "nagementModelEntities.Agent, ROW(T1.[Agent_Host.Agent.AgentID]),[WellaNor.Mana" +
                    "gementModel.Agent]),[WellaNor.ManagementModel.Agent_Host],Host,Agent) \r\n      " +
                    "  RELATIONSHIP(CREATEREF(ManagementModelEntities.ManagementEndpoints, ROW(T1.[FK" +
                    "_ManagementEndpoint_Host.ManagementEndpoint.ManagementEndpointID]),[WellaNor.M" +
                    "anagementModel.ManagementEndpoint]),[WellaNor.ManagementModel.FK_ManagementEnd" +
                    "point_Host],Host,ManagementEndpoint) \r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.HostID AS Host_HostID, \r\n            T.PhysicalLocationID AS Host_PhysicalLoca" +
                    "tionID, \r\n            T.HostName AS Host_HostName, \r\n            T.HostComments " +
                    "AS Host_HostComments, \r\n            T.HostOSType AS Host_HostOSType, \r\n         " +
                    "   T.HostManufacturer AS Host_HostManufacturer, \r\n            T.HostModel AS Hos" +
                    "t_HostModel, \r\n            T.HostUniqueID AS Host_HostUniqueID, \r\n            T." +
                    "IsCluster AS Host_IsCluster, \r\n            T.HostProcessors AS Host_HostProcesso" +
                    "rs, \r\n            T.HostProcessorSpeed AS Host_HostProcessorSpeed, \r\n           " +
                    " T.HostProcessorType AS Host_HostProcessorType, \r\n            T.RecCreationTime " +
                    "AS Host_RecCreationTime, \r\n            T.RecDeleteTime AS Host_RecDeleteTime, \r\n" +
                    "            T.RecUpdateTime AS Host_RecUpdateTime, \r\n            T.Flags AS Host" +
                    "_Flags, \r\n            T.Text1 AS Host_Text1, \r\n            T.Text2 AS Host_Text2" +
                    ", \r\n            T.HostStateID AS Host_HostStateID, \r\n            T.HostTotalMemo" +
                    "ryMB AS Host_HostTotalMemoryMB, \r\n            T.HostTotalStorageGB AS Host_HostT" +
                    "otalStorageGB, \r\n            T.HostUsedMemoryMB AS Host_HostUsedMemoryMB, \r\n    " +
                    "        T.HostUsedStorageGB AS Host_HostUsedStorageGB, \r\n            T.IsVRMMana" +
                    "ged AS Host_IsVRMManaged, \r\n            T.HostDNSName AS Host_HostDNSName, \r\n   " +
                    "         T.MachineType AS Host_MachineType, \r\n            True AS _from0, \r\n    " +
                    "        T.ClusterHostID AS [Host_Host.Host.HostID], \r\n            T.CostProfileI" +
                    "D AS [FK_CostProfile_Host.CostProfile.CostProfileID], \r\n            T.Provisioni" +
                    "ngAgentID AS [Agent_Host.Agent.AgentID], \r\n            T.ManagementEndpointID AS" +
                    " [FK_ManagementEndpoint_Host.ManagementEndpoint.ManagementEndpointID]\r\n        F" +
                    "ROM WellaNorManagementModelStoreContainer.Host AS T\r\n    ) AS T1");
            // The key is the conceptual set ManagementModelEntities.Hosts, which is filled from
            // the store set named Host, in the singular.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.Hosts", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual VirtualMachineProperties set from the store table, turning its
        /// EntityID column into a reference to the owning virtual machine.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView78()
        {
            // EntityID is selected under the bracketed alias and used only inside CREATEREF, never
            // as a property. Example: a property row with EntityID 42 becomes a
            // VirtualMachineProperty related to the VirtualMachines entity whose VirtualMachineID
            // is 42. In that relationship the property plays the VirtualMachineProperty role and
            // the machine plays the VirtualMachine role.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.VirtualMachineProperties", "\r\n    SELECT VALUE -- Constructing VirtualMachineProperties\r\n        [WellaNor." +
                    "ManagementModel.VirtualMachineProperty](T1.VirtualMachineProperty_Id, T1.Virtual" +
                    "MachineProperty_PropertyName, T1.VirtualMachineProperty_PropertyValue, T1.Virtual" +
                    "MachineProperty_IsHidden, T1.VirtualMachineProperty_IsRuntime, T1.VirtualMachineP" +
                    "roperty_IsEncrypted) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntiti" +
                    "es.VirtualMachines, ROW(T1.[FK_VirtualMachineProperties_VirtualMachine1.VirtualMa" +
                    "chine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]),[WellaNor" +
                    ".ManagementModel.FK_VirtualMachineProperties_VirtualMachine1],VirtualMachinePrope" +
                    "rty,VirtualMachine) \r\n    FROM (\r\n        SELECT \r\n            T.Id AS VirtualM" +
                    "achineProperty_Id, \r\n            T.PropertyName AS VirtualMachineProperty_Propert" +
                    "yName, \r\n            T.PropertyValue AS VirtualMachineProperty_PropertyValue, \r\n" +
                    "            T.IsHidden AS VirtualMachineProperty_IsHidden, \r\n            T.IsRunti" +
                    "me AS VirtualMachineProperty_IsRuntime, \r\n            T.IsEncrypted AS VirtualMac" +
                    "hineProperty_IsEncrypted, \r\n            True AS _from0, \r\n            T.EntityID" +
                    " AS [FK_VirtualMachineProperties_VirtualMachine1.VirtualMachine.VirtualMachineID]" +
                    "\r\n        FROM WellaNorManagementModelStoreContainer.VirtualMachineProperties" +
                    " AS T\r\n    ) AS T1");
        }
    }
    #endregion
}
