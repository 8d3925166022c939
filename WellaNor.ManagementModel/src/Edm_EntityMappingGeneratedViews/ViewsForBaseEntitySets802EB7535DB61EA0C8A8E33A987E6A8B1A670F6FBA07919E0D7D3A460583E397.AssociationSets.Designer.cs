namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The class representing Views for the EntitySetBase instances defined in concrete EntityContainer ManagementModelEntities: all EntitySets and AssociationSets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView231()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2312);
            builder.Append("\r\n    SELECT VALUE -- Constructing FK_StateOperationDefinitionProperties_StateOp");
            builder.Append("erationDefinitions_StateOperationDefinitionId\r\n        [WellaNor.ManagementMod");
            builder.Append("el.FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperatio");
            builder.Append("nDefinitionId](T3.[FK_StateOperationDefinitionProperties_StateOperationDefinitio");
            builder.Append("ns_StateOperationDefinitionId.StateOperationDefinition], T3.[FK_StateOperationDe");
            builder.Append("finitionProperties_StateOperationDefinitions_StateOperationDefinitionId.StateOpe");
            builder.Append("rationDefinitionProperty])\r\n    FROM (\r\n        SELECT -- Constructing StateOper");
            builder.Append("ationDefinition\r\n            CreateRef(ManagementModelEntities.StateOperationDef");
            builder.Append("initions, row(T2.[FK_StateOperationDefinitionProperties_StateOperationDefinition");
            builder.Append("s_StateOperationDefinitionId.StateOperationDefinition.Id]),[WellaNor.Managemen");
            builder.Append("tModel.StateOperationDefinition]) AS [FK_StateOperationDefinitionProperties_Stat");
            builder.Append("eOperationDefinitions_StateOperationDefinitionId.StateOperationDefinition], \r\n  ");
            builder.Append("          T2.[FK_StateOperationDefinitionProperties_StateOperationDefinitions_St");
            builder.Append("ateOperationDefinitionId.StateOperationDefinitionProperty]\r\n        FROM (\r\n    ");
            builder.Append("        SELECT -- Constructing StateOperationDefinitionProperty\r\n               ");
            builder.Append(" CreateRef(ManagementModelEntities.StateOperationDefinitionProperties, row(T1.[F");
            builder.Append("K_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDef");
            builder.Append("initionId.StateOperationDefinitionProperty.Id]),[WellaNor.ManagementModel.Stat");
            builder.Append("eOperationDefinitionProperty]) AS [FK_StateOperationDefinitionProperties_StateOp");
            builder.Append("erationDefinitions_StateOperationDefinitionId.StateOperationDefinitionProperty],");
            builder.Append(" \r\n                T1.[FK_StateOperationDefinitionProperties_StateOperationDefin");
            builder.Append("itions_StateOperationDefinitionId.StateOperationDefinition.Id]\r\n            FROM");
            builder.Append(" (\r\n                SELECT \r\n                    T.StateOperationDefinitionId AS");
            builder.Append(" [FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperation");
            builder.Append("DefinitionId.StateOperationDefinition.Id], \r\n                    T.Id AS [FK_Sta");
            builder.Append("teOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefiniti");
            builder.Append("onId.StateOperationDefinitionProperty.Id], \r\n                    True AS _from0\r");
            builder.Append("\n                FROM WellaNorManagementModelStoreContainer.StateOperationDefi");
            builder.Append("nitionProperties AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId", builder.ToString());
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView232()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "\r\n    SELECT VALUE -- Constructing FK_StateOperationInstanceProperties_StateOperations_StateOperationId\r\n        [WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateOperationId](T3.[FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperation], T3.[FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperationProperty])\r\n    FROM (\r\n        SELECT -- Constructing StateOperation\r\n            CreateRef(ManagementModelEntities.StateOperations, row(T2.[FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperation.Id]),[WellaNor.ManagementModel.StateOperation]) AS [FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperation], \r\n            T2.[FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperationProperty]\r\n        FROM (\r\n            SELECT -- Constructing StateOperationProperty\r\n                CreateRef(ManagementModelEntities.StateOperationProperties, row(T1.[FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperationProperty.Id]),[WellaNor.ManagementModel.StateOperationProperty]) AS [FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperationProperty], \r\n                T1.[FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperation.Id]\r\n            FROM (\r\n                SELECT \r\n                    T.StateOperationId AS [FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperation.Id], \r\n                    T.Id AS [FK_StateOperationInstanceProperties_StateOperations_StateOperationId.StateOperationProperty.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.StateOperationProperties AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView233()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_ApprovalInstanceItems_ApprovalInstanceItems", "\r\n    SELECT VALUE -- Constructing FK_ApprovalInstanceItems_ApprovalInstanceItems\r\n        [WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems](T3.[FK_ApprovalInstanceItems_ApprovalInstanceItems.ProvisioningGroup], T3.[FK_ApprovalInstanceItems_ApprovalInstanceItems.ApprovalInstanceItem])\r\n    FROM (\r\n        SELECT -- Constructing ProvisioningGroup\r\n            CreateRef(ManagementModelEntities.ProvisioningGroups, row(T2.[FK_ApprovalInstanceItems_ApprovalInstanceItems.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]) AS [FK_ApprovalInstanceItems_ApprovalInstanceItems.ProvisioningGroup], \r\n            T2.[FK_ApprovalInstanceItems_ApprovalInstanceItems.ApprovalInstanceItem]\r\n        FROM (\r\n            SELECT -- Constructing ApprovalInstanceItem\r\n                CreateRef(ManagementModelEntities.ApprovalInstanceItems, row(T1.[FK_ApprovalInstanceItems_ApprovalInstanceItems.ApprovalInstanceItem.Id]),[WellaNor.ManagementModel.ApprovalInstanceItem]) AS [FK_ApprovalInstanceItems_ApprovalInstanceItems.ApprovalInstanceItem], \r\n                T1.[FK_ApprovalInstanceItems_ApprovalInstanceItems.ProvisioningGroup.GroupID]\r\n            FROM (\r\n                SELECT \r\n                    T.ProvisioningGroupId AS [FK_ApprovalInstanceItems_ApprovalInstanceItems.ProvisioningGroup.GroupID], \r\n                    T.Id AS [FK_ApprovalInstanceItems_ApprovalInstanceItems.ApprovalInstanceItem.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.ApprovalInstanceItems AS T\r\n                WHERE T.ProvisioningGroupId IS NOT NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView234()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_Approvals_ApprovalTypes_ApprovalTypeId", "\r\n    SELECT VALUE -- Constructing FK_Approvals_ApprovalTypes_ApprovalTypeId\r\n        [WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId](T3.[FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalDefinition], T3.[FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalInstance])\r\n    FROM (\r\n        SELECT -- Constructing ApprovalDefinition\r\n            CreateRef(ManagementModelEntities.ApprovalDefinitions, row(T2.[FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalDefinition.Id]),[WellaNor.ManagementModel.ApprovalDefinition]) AS [FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalDefinition], \r\n            T2.[FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalInstance]\r\n        FROM (\r\n            SELECT -- Constructing ApprovalInstance\r\n                CreateRef(ManagementModelEntities.ApprovalInstances, row(T1.[FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalInstance.Id]),[WellaNor.ManagementModel.ApprovalInstance]) AS [FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalInstance], \r\n                T1.[FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalDefinition.Id]\r\n            FROM (\r\n                SELECT \r\n                    T.ApprovalDefinitionId AS [FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalDefinition.Id], \r\n                    T.Id AS [FK_Approvals_ApprovalTypes_ApprovalTypeId.ApprovalInstance.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.ApprovalInstances AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView235()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "\r\n    SELECT VALUE -- Constructing FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId\r\n        [WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId](T3.[FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstance], T3.[FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstanceItem])\r\n    FROM (\r\n        SELECT -- Constructing ApprovalInstance\r\n            CreateRef(ManagementModelEntities.ApprovalInstances, row(T2.[FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstance.Id]),[WellaNor.ManagementModel.ApprovalInstance]) AS [FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstance], \r\n            T2.[FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstanceItem]\r\n        FROM (\r\n            SELECT -- Constructing ApprovalInstanceItem\r\n                CreateRef(ManagementModelEntities.ApprovalInstanceItems, row(T1.[FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstanceItem.Id]),[WellaNor.ManagementModel.ApprovalInstanceItem]) AS [FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstanceItem], \r\n                T1.[FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstance.Id]\r\n            FROM (\r\n                SELECT \r\n                    T.ApprovalInstanceId AS [FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstance.Id], \r\n                    T.Id AS [FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId.ApprovalInstanceItem.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.ApprovalInstanceItems AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView236()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_ApprovalInstances_Users_TriggeringUserId", "\r\n    SELECT VALUE -- Constructing FK_ApprovalInstances_Users_TriggeringUserId\r\n        [WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId](T3.[FK_ApprovalInstances_Users_TriggeringUserId.User], T3.[FK_ApprovalInstances_Users_TriggeringUserId.ApprovalInstance])\r\n    FROM (\r\n        SELECT -- Constructing User\r\n            CreateRef(ManagementModelEntities.Users, row(T2.[FK_ApprovalInstances_Users_TriggeringUserId.User.UserID]),[WellaNor.ManagementModel.User]) AS [FK_ApprovalInstances_Users_TriggeringUserId.User], \r\n            T2.[FK_ApprovalInstances_Users_TriggeringUserId.ApprovalInstance]\r\n        FROM (\r\n            SELECT -- Constructing ApprovalInstance\r\n                CreateRef(ManagementModelEntities.ApprovalInstances, row(T1.[FK_ApprovalInstances_Users_TriggeringUserId.ApprovalInstance.Id]),[WellaNor.ManagementModel.ApprovalInstance]) AS [FK_ApprovalInstances_Users_TriggeringUserId.ApprovalInstance], \r\n                T1.[FK_ApprovalInstances_Users_TriggeringUserId.User.UserID]\r\n            FROM (\r\n                SELECT \r\n                    T.TriggeringUserId AS [FK_ApprovalInstances_Users_TriggeringUserId.User.UserID], \r\n                    T.Id AS [FK_ApprovalInstances_Users_TriggeringUserId.ApprovalInstance.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.ApprovalInstances AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView237()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StateOperationApprovals", "\r\n    SELECT VALUE -- Constructing StateOperationApprovals\r\n        [WellaNor.ManagementModel.StateOperationApprovals](T3.StateOperationApprovals_ApprovalInstance, T3.StateOperationApprovals_StateOperation)\r\n    FROM (\r\n        SELECT -- Constructing ApprovalInstance\r\n            CreateRef(ManagementModelEntities.ApprovalInstances, row(T2.StateOperationApprovals_ApprovalInstance_Id),[WellaNor.ManagementModel.ApprovalInstance]) AS StateOperationApprovals_ApprovalInstance, \r\n            T2.StateOperationApprovals_StateOperation\r\n        FROM (\r\n            SELECT -- Constructing StateOperation\r\n                CreateRef(ManagementModelEntities.StateOperations, row(T1.StateOperationApprovals_StateOperation_Id),[WellaNor.ManagementModel.StateOperation]) AS StateOperationApprovals_StateOperation, \r\n                T1.StateOperationApprovals_ApprovalInstance_Id\r\n            FROM (\r\n                SELECT \r\n                    T.ApprovalInstanceId AS StateOperationApprovals_ApprovalInstance_Id, \r\n                    T.StateOperationId AS StateOperationApprovals_StateOperation_Id, \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.StateOperationApprovals AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView238()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "\r\n    SELECT VALUE -- Constructing FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId\r\n        [WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId](T3.[FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.VirtualMachine], T3.[FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.AppServiceComponent])\r\n    FROM (\r\n        SELECT -- Constructing VirtualMachine\r\n            CreateRef(ManagementModelEntities.VirtualMachines, row(T2.[FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.VirtualMachine], \r\n            T2.[FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.AppServiceComponent]\r\n        FROM (\r\n            SELECT -- Constructing AppServiceComponent\r\n                CreateRef(ManagementModelEntities.AppServiceComponents, row(T1.[FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.AppServiceComponent.Id]),[WellaNor.ManagementModel.AppServiceComponent]) AS [FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.AppServiceComponent], \r\n                T1.[FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.VirtualMachine.VirtualMachineID]\r\n            FROM (\r\n                SELECT \r\n                    T.VirtualMachineId AS [FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.VirtualMachine.VirtualMachineID], \r\n                    T.Id AS [FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId.AppServiceComponent.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.AppServiceComponents AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView239()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2124);
            builder.Append("\r\n    SELECT VALUE -- Constructing FK_AppServiceComponentTemplates_AppServiceCom");
            builder.Append("ponents_AppServiceComponentTemplateId\r\n        [WellaNor.ManagementModel.FK_Ap");
            builder.Append("pServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId](T");
            builder.Append("3.[FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTempl");
            builder.Append("ateId.AppServiceComponentTemplate], T3.[FK_AppServiceComponentTemplates_AppServi");
            builder.Append("ceComponents_AppServiceComponentTemplateId.AppServiceComponent])\r\n    FROM (\r\n  ");
            builder.Append("      SELECT -- Constructing AppServiceComponentTemplate\r\n            CreateRef(");
            builder.Append("ManagementModelEntities.AppServiceComponentTemplates, row(T2.[FK_AppServiceCompo");
            builder.Append("nentTemplates_AppServiceComponents_AppServiceComponentTemplateId.AppServiceCompo");
            builder.Append("nentTemplate.Id]),[WellaNor.ManagementModel.AppServiceComponentTemplate]) AS [");
            builder.Append("FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplate");
            builder.Append("Id.AppServiceComponentTemplate], \r\n            T2.[FK_AppServiceComponentTemplat");
            builder.Append("es_AppServiceComponents_AppServiceComponentTemplateId.AppServiceComponent]\r\n    ");
            builder.Append("    FROM (\r\n            SELECT -- Constructing AppServiceComponent\r\n            ");
            builder.Append("    CreateRef(ManagementModelEntities.AppServiceComponents, row(T1.[FK_AppServic");
            builder.Append("eComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId.AppServic");
            builder.Append("eComponent.Id]),[WellaNor.ManagementModel.AppServiceComponent]) AS [FK_AppServ");
            builder.Append("iceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId.AppServ");
            builder.Append("iceComponent], \r\n                T1.[FK_AppServiceComponentTemplates_AppServiceC");
            builder.Append("omponents_AppServiceComponentTemplateId.AppServiceComponentTemplate.Id]\r\n       ");
            builder.Append("     FROM (\r\n                SELECT \r\n                    T.AppServiceComponentT");
            builder.Append("emplateId AS [FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceCom");
            builder.Append("ponentTemplateId.AppServiceComponentTemplate.Id], \r\n                    T.Id AS ");
            builder.Append("[FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplat");
            builder.Append("eId.AppServiceComponent.Id], \r\n                    True AS _from0\r\n             ");
            builder.Append("   FROM WellaNorManagementModelStoreContainer.AppServiceComponents AS T\r\n     ");
            builder.Append("       ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId", builder.ToString());
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView240()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_VirtualMachine_AppServiceComponents_AppServiceId", "\r\n    SELECT VALUE -- Constructing FK_VirtualMachine_AppServiceComponents_AppServiceId\r\n        [WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId](T3.[FK_VirtualMachine_AppServiceComponents_AppServiceId.VirtualMachine], T3.[FK_VirtualMachine_AppServiceComponents_AppServiceId.AppServiceComponent])\r\n    FROM (\r\n        SELECT -- Constructing VirtualMachine\r\n            CreateRef(ManagementModelEntities.VirtualMachines, row(T2.[FK_VirtualMachine_AppServiceComponents_AppServiceId.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [FK_VirtualMachine_AppServiceComponents_AppServiceId.VirtualMachine], \r\n            T2.[FK_VirtualMachine_AppServiceComponents_AppServiceId.AppServiceComponent]\r\n        FROM (\r\n            SELECT -- Constructing AppServiceComponent\r\n                CreateRef(ManagementModelEntities.AppServiceComponents, row(T1.[FK_VirtualMachine_AppServiceComponents_AppServiceId.AppServiceComponent.Id]),[WellaNor.ManagementModel.AppServiceComponent]) AS [FK_VirtualMachine_AppServiceComponents_AppServiceId.AppServiceComponent], \r\n                T1.[FK_VirtualMachine_AppServiceComponents_AppServiceId.VirtualMachine.VirtualMachineID]\r\n            FROM (\r\n                SELECT \r\n                    T.AppServiceId AS [FK_VirtualMachine_AppServiceComponents_AppServiceId.VirtualMachine.VirtualMachineID], \r\n                    T.Id AS [FK_VirtualMachine_AppServiceComponents_AppServiceId.AppServiceComponent.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.AppServiceComponents AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView241()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId", "\r\n    SELECT VALUE -- Constructing FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId\r\n        [WellaNor.ManagementModel.FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId](T3.[FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceTemplate], T3.[FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceComponentTemplate])\r\n    FROM (\r\n        SELECT -- Constructing AppServiceTemplate\r\n            CreateRef(ManagementModelEntities.AppServiceTemplates, row(T2.[FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceTemplate.Id]),[WellaNor.ManagementModel.AppServiceTemplate]) AS [FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceTemplate], \r\n            T2.[FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceComponentTemplate]\r\n        FROM (\r\n            SELECT -- Constructing AppServiceComponentTemplate\r\n                CreateRef(ManagementModelEntities.AppServiceComponentTemplates, row(T1.[FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceComponentTemplate.Id]),[WellaNor.ManagementModel.AppServiceComponentTemplate]) AS [FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceComponentTemplate], \r\n                T1.[FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceTemplate.Id]\r\n            FROM (\r\n                SELECT \r\n                    T.AppServiceTemplateId AS [FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceTemplate.Id], \r\n                    T.Id AS [FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId.AppServiceComponentTemplate.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.AppServiceComponentTemplates AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        /// <summary>
        /// Gets the view for the EntitySetBase instance with the specified query view name
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView242()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2193);
            builder.Append("\r\n    SELECT VALUE -- Constructing FK_VirtualMachineTemplates_AppServiceComponen");
            builder.Append("tTemplates_VirtualMachineTemplateId\r\n        [WellaNor.ManagementModel.FK_Virt");
            builder.Append("ualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId](T3.[F");
            builder.Append("K_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId.");
            builder.Append("VirtualMachineTemplate], T3.[FK_VirtualMachineTemplates_AppServiceComponentTempl");
            builder.Append("ates_VirtualMachineTemplateId.AppServiceComponentTemplate])\r\n    FROM (\r\n       ");
            builder.Append(" SELECT -- Constructing VirtualMachineTemplate\r\n            CreateRef(Management");
            builder.Append("ModelEntities.VirtualMachineTemplates, row(T2.[FK_VirtualMachineTemplates_AppSer");
            builder.Append("viceComponentTemplates_VirtualMachineTemplateId.VirtualMachineTemplate.VirtualMa");
            builder.Append("chineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS [FK_Vi");
            builder.Append("rtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId.Virt");
            builder.Append("ualMachineTemplate], \r\n            T2.[FK_VirtualMachineTemplates_AppServiceComp");
            builder.Append("onentTemplates_VirtualMachineTemplateId.AppServiceComponentTemplate]\r\n        FR");
            builder.Append("OM (\r\n            SELECT -- Constructing AppServiceComponentTemplate\r\n          ");
            builder.Append("      CreateRef(ManagementModelEntities.AppServiceComponentTemplates, row(T1.[FK");
            builder.Append("_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId.A");
            builder.Append("ppServiceComponentTemplate.Id]),[WellaNor.ManagementModel.AppServiceComponentT");
            builder.Append("emplate]) AS [FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMac");
            builder.Append("hineTemplateId.AppServiceComponentTemplate], \r\n                T1.[FK_VirtualMac");
            builder.Append("hineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId.VirtualMachi");
            builder.Append("neTemplate.VirtualMachineTemplateID]\r\n            FROM (\r\n                SELECT");
            builder.Append(" \r\n                    T.VirtualMachineTemplateId AS [FK_VirtualMachineTemplates");
            builder.Append("_AppServiceComponentTemplates_VirtualMachineTemplateId.VirtualMachineTemplate.Vi");
            builder.Append("rtualMachineTemplateID], \r\n                    T.Id AS [FK_VirtualMachineTemplat");
            builder.Append("es_AppServiceComponentTemplates_VirtualMachineTemplateId.AppServiceComponentTemp");
            builder.Append("late.Id], \r\n                    True AS _from0\r\n                FROM WellaNorM");
            builder.Append("anagementModelStoreContainer.AppServiceComponentTemplates AS T\r\n            ) AS");
            builder.Append(" T1\r\n        ) AS T2\r\n    ) AS T3");
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId", builder.ToString());
        }
    }
}
