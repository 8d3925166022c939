namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// Gets view corresponding to the element with identity: WellaNorManagementModelStoreContainer.PropertyValues, specification: 
        ///     SELECT VALUE -- Constructing PropertyValues
        ///         [WellaNor.ManagementModel.Store.PropertyValues](T1.PropertyValues_Id, T1.PropertyValues_Value, T1.PropertyValues_FilterName, T1.PropertyValues_FilterValue, T1.PropertyValues_PropertyDefinitionPropertyDefinitionId)
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS PropertyValues_Id, 
        ///             T.[Value] AS PropertyValues_Value, 
        ///             T.FilterName AS PropertyValues_FilterName, 
        ///             T.FilterValue AS PropertyValues_FilterValue, 
        ///             T.PropertyDefinitionPropertyDefinitionId AS PropertyValues_PropertyDefinitionPropertyDefinitionId, 
        ///             True AS _from0
        ///         FROM ManagementModelEntities.PropertyValues AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView295()
        {
            // The key names the store set, so this is an update view. It rebuilds PropertyValues
            // rows from the conceptual PropertyValues set. The constant column _from0, always
            // True, is carried in every view here. It appears that each view reads from a single
            // source, and the outer constructor never reads this column. The store type's
            // constructor arguments must follow the store entity's property order. Reordering the
            // columns would put values into the wrong fields without raising an error.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PropertyValues", "\r\n    SELECT VALUE -- Constructing PropertyValues\r\n        [WellaNor.ManagementModel.Store.PropertyValues](T1.PropertyValues_Id, T1.PropertyValues_Value, T1.PropertyValues_FilterName, T1.PropertyValues_FilterValue, T1.PropertyValues_PropertyDefinitionPropertyDefinitionId)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PropertyValues_Id, \r\n            T.[Value] AS PropertyValues_Value, \r\n            T.FilterName AS PropertyValues_FilterName, \r\n            T.FilterValue AS PropertyValues_FilterValue, \r\n            T.PropertyDefinitionPropertyDefinitionId AS PropertyValues_PropertyDefinitionPropertyDefinitionId, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.PropertyValues AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: WellaNorManagementModelStoreContainer.ControlTypePropertyAttributeType, specification: 
        ///     SELECT VALUE -- Constructing ControlTypePropertyAttributeType
        ///         [WellaNor.ManagementModel.Store.ControlTypePropertyAttributeType](T1.[ControlTypePropertyAttributeType.ControlTypes_Name], T1.[ControlTypePropertyAttributeType.PropertyAttributeTypes_Name])
        ///     FROM (
        ///         SELECT 
        ///             Key(T.ControlType).Name AS [ControlTypePropertyAttributeType.ControlTypes_Name], 
        ///             Key(T.PropertyAttributeType).Name AS [ControlTypePropertyAttributeType.PropertyAttributeTypes_Name], 
        ///             True AS _from0
        ///         FROM ManagementModelEntities.ControlTypePropertyAttributeType AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView296()
        {
            // This is the update view for the many-to-many join table. It reads the association
            // set and uses Key(T.ControlType).Name and Key(T.PropertyAttributeType).Name to reduce
            // each end to its key value, because the store table holds only those two name
            // columns. The bracketed aliases contain a dot, so they must stay bracketed in Entity
            // SQL. The column order in the store type constructor must match the order of the
            // store table's properties.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ControlTypePropertyAttributeType", "\r\n    SELECT VALUE -- Constructing ControlTypePropertyAttributeType\r\n        [WellaNor.ManagementModel.Store.ControlTypePropertyAttributeType](T1.[ControlTypePropertyAttributeType.ControlTypes_Name], T1.[ControlTypePropertyAttributeType.PropertyAttributeTypes_Name])\r\n    FROM (\r\n        SELECT \r\n            Key(T.ControlType).Name AS [ControlTypePropertyAttributeType.ControlTypes_Name], \r\n            Key(T.PropertyAttributeType).Name AS [ControlTypePropertyAttributeType.PropertyAttributeTypes_Name], \r\n            True AS _from0\r\n        FROM ManagementModelEntities.ControlTypePropertyAttributeType AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.ControlInstances, specification: 
        ///     SELECT VALUE -- Constructing ControlInstances
        ///         [WellaNor.ManagementModel.ControlInstance](T1.ControlInstance_Id, T1.ControlInstance_ControlLayoutId, T1.ControlInstance_OrderIndex, T1.ControlInstance_PropertyDefinitionId)
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS ControlInstance_Id, 
        ///             T.ControlLayoutId AS ControlInstance_ControlLayoutId, 
        ///             T.OrderIndex AS ControlInstance_OrderIndex, 
        ///             T.PropertyDefinitionId AS ControlInstance_PropertyDefinitionId, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.ControlInstances AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView297()
        {
            // This query view builds ControlInstance from the store table. It uses a straight
            // column-for-column copy with no filters, so every store row becomes one entity.
            return new KeyValuePair<string, string>("ManagementModelEntities.ControlInstances", "\r\n    SELECT VALUE -- Constructing ControlInstances\r\n        [WellaNor.ManagementModel.ControlInstance](T1.ControlInstance_Id, T1.ControlInstance_ControlLayoutId, T1.ControlInstance_OrderIndex, T1.ControlInstance_PropertyDefinitionId)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ControlInstance_Id, \r\n            T.ControlLayoutId AS ControlInstance_ControlLayoutId, \r\n            T.OrderIndex AS ControlInstance_OrderIndex, \r\n            T.PropertyDefinitionId AS ControlInstance_PropertyDefinitionId, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.ControlInstances AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.ControlLayouts, specification: 
        ///     SELECT VALUE -- Constructing ControlLayouts
        ///         [WellaNor.ManagementModel.ControlLayout](T1.ControlLayout_Id, T1.ControlLayout_LayoutName, T1.ControlLayout_LabelWidth, T1.ControlLayout_ControlWidth, T1.ControlLayout_FullDescription, T1.ControlLayout_WorkflowOperationName, T1.ControlLayout_Title, T1.ControlLayout_Label, T1.ControlLayout_ShowConfirmation)
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS ControlLayout_Id, 
        ///             T.LayoutName AS ControlLayout_LayoutName, 
        ///             T.LabelWidth AS ControlLayout_LabelWidth, 
        ///             T.ControlWidth AS ControlLayout_ControlWidth, 
        ///             T.FullDescription AS ControlLayout_FullDescription, 
        ///             T.WorkflowOperationName AS ControlLayout_WorkflowOperationName, 
        ///             T.Title AS ControlLayout_Title, 
        ///             T.Label AS ControlLayout_Label, 
        ///             T.ShowConfirmation AS ControlLayout_ShowConfirmation, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.ControlLayouts AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView298()
        {
            // This query view builds ControlLayout from its nine store columns. The constructor
            // argument order has to match the property order of the conceptual type.
            return new KeyValuePair<string, string>("ManagementModelEntities.ControlLayouts", "\r\n    SELECT VALUE -- Constructing ControlLayouts\r\n        [WellaNor.ManagementModel.ControlLayout](T1.ControlLayout_Id, T1.ControlLayout_LayoutName, T1.ControlLayout_LabelWidth, T1.ControlLayout_ControlWidth, T1.ControlLayout_FullDescription, T1.ControlLayout_WorkflowOperationName, T1.ControlLayout_Title, T1.ControlLayout_Label, T1.ControlLayout_ShowConfirmation)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ControlLayout_Id, \r\n            T.LayoutName AS ControlLayout_LayoutName, \r\n            T.LabelWidth AS ControlLayout_LabelWidth, \r\n            T.ControlWidth AS ControlLayout_ControlWidth, \r\n            T.FullDescription AS ControlLayout_FullDescription, \r\n            T.WorkflowOperationName AS ControlLayout_WorkflowOperationName, \r\n            T.Title AS ControlLayout_Title, \r\n            T.Label AS ControlLayout_Label, \r\n            T.ShowConfirmation AS ControlLayout_ShowConfirmation, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.ControlLayouts AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.ControlTypes, specification: 
        ///     SELECT VALUE -- Constructing ControlTypes
        ///         [WellaNor.ManagementModel.ControlType](T1.ControlType_Name, T1.ControlType_FullDescription, T1.ControlType_UserControlFileName, T1.ControlType_AssemblyFQN, T1.ControlType_PropertyDefinitionId)
        ///     FROM (
        ///         SELECT 
        ///             T.Name AS ControlType_Name, 
        ///             T.FullDescription AS ControlType_FullDescription, 
        ///             T.UserControlFileName AS ControlType_UserControlFileName, 
        ///             T.AssemblyFQN AS ControlType_AssemblyFQN, 
        ///             T.PropertyDefinitionId AS ControlType_PropertyDefinitionId, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.ControlTypes AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView299()
        {
            // ControlType is keyed by Name rather than by a numeric Id. The join table and
            // PropertyDefinition.ControlTypeName therefore refer to it by that string.
            return new KeyValuePair<string, string>("ManagementModelEntities.ControlTypes", "\r\n    SELECT VALUE -- Constructing ControlTypes\r\n        [WellaNor.ManagementModel.ControlType](T1.ControlType_Name, T1.ControlType_FullDescription, T1.ControlType_UserControlFileName, T1.ControlType_AssemblyFQN, T1.ControlType_PropertyDefinitionId)\r\n    FROM (\r\n        SELECT \r\n            T.Name AS ControlType_Name, \r\n            T.FullDescription AS ControlType_FullDescription, \r\n            T.UserControlFileName AS ControlType_UserControlFileName, \r\n            T.AssemblyFQN AS ControlType_AssemblyFQN, \r\n            T.PropertyDefinitionId AS ControlType_PropertyDefinitionId, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.ControlTypes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.PropertyAttributes, specification: 
        ///     SELECT VALUE -- Constructing PropertyAttributes
        ///         [WellaNor.ManagementModel.PropertyAttribute](T1.PropertyAttribute_Id, T1.PropertyAttribute_PropertyDefinitionId, T1.PropertyAttribute_AttributeName, T1.PropertyAttribute_AttributeValue, T1.PropertyAttribute_PropertyAttributeTypeName)
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS PropertyAttribute_Id, 
        ///             T.PropertyDefinitionId AS PropertyAttribute_PropertyDefinitionId, 
        ///             T.AttributeName AS PropertyAttribute_AttributeName, 
        ///             T.AttributeValue AS PropertyAttribute_AttributeValue, 
        ///             T.PropertyAttributeTypeName AS PropertyAttribute_PropertyAttributeTypeName, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.PropertyAttributes AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView300()
        {
            // This query view builds PropertyAttribute from the store table.
            // PropertyAttributeTypeName refers to a PropertyAttributeType by its name key.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertyAttributes", "\r\n    SELECT VALUE -- Constructing PropertyAttributes\r\n        [WellaNor.ManagementModel.PropertyAttribute](T1.PropertyAttribute_Id, T1.PropertyAttribute_PropertyDefinitionId, T1.PropertyAttribute_AttributeName, T1.PropertyAttribute_AttributeValue, T1.PropertyAttribute_PropertyAttributeTypeName)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PropertyAttribute_Id, \r\n            T.PropertyDefinitionId AS PropertyAttribute_PropertyDefinitionId, \r\n            T.AttributeName AS PropertyAttribute_AttributeName, \r\n            T.AttributeValue AS PropertyAttribute_AttributeValue, \r\n            T.PropertyAttributeTypeName AS PropertyAttribute_PropertyAttributeTypeName, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.PropertyAttributes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.PropertyAttributeTypes, specification: 
        ///     SELECT VALUE -- Constructing PropertyAttributeTypes
        ///         [WellaNor.ManagementModel.PropertyAttributeType](T1.PropertyAttributeType_Name, T1.PropertyAttributeType_FullDescription, T1.PropertyAttributeType_IsRule)
        ///     FROM (
        ///         SELECT 
        ///             T.Name AS PropertyAttributeType_Name, 
        ///             T.FullDescription AS PropertyAttributeType_FullDescription, 
        ///             T.IsRule AS PropertyAttributeType_IsRule, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.PropertyAttributeTypes AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView301()
        {
            // PropertyAttributeType is also keyed by Name. It is the second end of the join table
            // that GetView305 reads.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertyAttributeTypes", "\r\n    SELECT VALUE -- Constructing PropertyAttributeTypes\r\n        [WellaNor.ManagementModel.PropertyAttributeType](T1.PropertyAttributeType_Name, T1.PropertyAttributeType_FullDescription, T1.PropertyAttributeType_IsRule)\r\n    FROM (\r\n        SELECT \r\n            T.Name AS PropertyAttributeType_Name, \r\n            T.FullDescription AS PropertyAttributeType_FullDescription, \r\n            T.IsRule AS PropertyAttributeType_IsRule, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.PropertyAttributeTypes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.PropertyDefinitions, specification: 
        ///     SELECT VALUE -- Constructing PropertyDefinitions
        ///         [WellaNor.ManagementModel.PropertyDefinition](T1.PropertyDefinition_Id, T1.PropertyDefinition_PropertyName, T1.PropertyDefinition_PropertyValue, T1.PropertyDefinition_DisplayName, T1.PropertyDefinition_FullDescription, T1.PropertyDefinition_IsDefault, T1.PropertyDefinition_IsRequired, T1.PropertyDefinition_IsHidden, T1.PropertyDefinition_IsRuntime, T1.PropertyDefinition_IsEncrypted, T1.PropertyDefinition_PropertyDefinitionSetId, T1.PropertyDefinition_ControlTypeName)
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS PropertyDefinition_Id, 
        ///             T.PropertyName AS PropertyDefinition_PropertyName, 
        ///             T.PropertyValue AS PropertyDefinition_PropertyValue, 
        ///             T.DisplayName AS PropertyDefinition_DisplayName, 
        ///             T.FullDescription AS PropertyDefinition_FullDescription, 
        ///             T.IsDefault AS PropertyDefinition_IsDefault, 
        ///             T.IsRequired AS PropertyDefinition_IsRequired, 
        ///             T.IsHidden AS PropertyDefinition_IsHidden, 
        ///             T.IsRuntime AS PropertyDefinition_IsRuntime, 
        ///             T.IsEncrypted AS PropertyDefinition_IsEncrypted, 
        ///             T.PropertyDefinitionSetId AS PropertyDefinition_PropertyDefinitionSetId, 
        ///             T.ControlTypeName AS PropertyDefinition_ControlTypeName, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.PropertyDefinitions AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView302()
        {
            // PropertyDefinition has twelve columns, and all of them are passed positionally.
            // Adding a property to the entity requires regenerating this string so that the list
            // and the type stay aligned.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertyDefinitions", "\r\n    SELECT VALUE -- Constructing PropertyDefinitions\r\n        [WellaNor.ManagementModel.PropertyDefinition](T1.PropertyDefinition_Id, T1.PropertyDefinition_PropertyName, T1.PropertyDefinition_PropertyValue, T1.PropertyDefinition_DisplayName, T1.PropertyDefinition_FullDescription, T1.PropertyDefinition_IsDefault, T1.PropertyDefinition_IsRequired, T1.PropertyDefinition_IsHidden, T1.PropertyDefinition_IsRuntime, T1.PropertyDefinition_IsEncrypted, T1.PropertyDefinition_PropertyDefinitionSetId, T1.PropertyDefinition_ControlTypeName)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PropertyDefinition_Id, \r\n            T.PropertyName AS PropertyDefinition_PropertyName, \r\n            T.PropertyValue AS PropertyDefinition_PropertyValue, \r\n            T.DisplayName AS PropertyDefinition_DisplayName, \r\n            T.FullDescription AS PropertyDefinition_FullDescription, \r\n            T.IsDefault AS PropertyDefinition_IsDefault, \r\n            T.IsRequired AS PropertyDefinition_IsRequired, \r\n            T.IsHidden AS PropertyDefinition_IsHidden, \r\n            T.IsRuntime AS PropertyDefinition_IsRuntime, \r\n            T.IsEncrypted AS PropertyDefinition_IsEncrypted, \r\n            T.PropertyDefinitionSetId AS PropertyDefinition_PropertyDefinitionSetId, \r\n            T.ControlTypeName AS PropertyDefinition_ControlTypeName, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.PropertyDefinitions AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.PropertyDefinitionSets, specification: 
        ///     SELECT VALUE -- Constructing PropertyDefinitionSets
        ///         [WellaNor.ManagementModel.PropertyDefinitionSet](T1.PropertyDefinitionSet_Id, T1.PropertyDefinitionSet_SetName, T1.PropertyDefinitionSet_FullDescription, T1.PropertyDefinitionSet_IsReadOnly, T1.PropertyDefinitionSet_IsEnabled, T1.PropertyDefinitionSet_IsDefault)
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS PropertyDefinitionSet_Id, 
        ///             T.SetName AS PropertyDefinitionSet_SetName, 
        ///             T.FullDescription AS PropertyDefinitionSet_FullDescription, 
        ///             T.IsReadOnly AS PropertyDefinitionSet_IsReadOnly, 
        ///             T.IsEnabled AS PropertyDefinitionSet_IsEnabled, 
        ///             T.IsDefault AS PropertyDefinitionSet_IsDefault, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.PropertyDefinitionSets AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView303()
        {
            // This query view builds PropertyDefinitionSet from the store table. It copies the
            // columns directly and applies no filtering.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertyDefinitionSets", "\r\n    SELECT VALUE -- Constructing PropertyDefinitionSets\r\n        [WellaNor.ManagementModel.PropertyDefinitionSet](T1.PropertyDefinitionSet_Id, T1.PropertyDefinitionSet_SetName, T1.PropertyDefinitionSet_FullDescription, T1.PropertyDefinitionSet_IsReadOnly, T1.PropertyDefinitionSet_IsEnabled, T1.PropertyDefinitionSet_IsDefault)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PropertyDefinitionSet_Id, \r\n            T.SetName AS PropertyDefinitionSet_SetName, \r\n            T.FullDescription AS PropertyDefinitionSet_FullDescription, \r\n            T.IsReadOnly AS PropertyDefinitionSet_IsReadOnly, \r\n            T.IsEnabled AS PropertyDefinitionSet_IsEnabled, \r\n            T.IsDefault AS PropertyDefinitionSet_IsDefault, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.PropertyDefinitionSets AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.PropertyValues, specification: 
        ///     SELECT VALUE -- Constructing PropertyValues
        ///         [WellaNor.ManagementModel.PropertyValue](T1.PropertyValue_Id, T1.PropertyValue_Value, T1.PropertyValue_FilterName, T1.PropertyValue_FilterValue, T1.PropertyValue_PropertyDefinitionPropertyDefinitionId)
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS PropertyValue_Id, 
        ///             T.[Value] AS PropertyValue_Value, 
        ///             T.FilterName AS PropertyValue_FilterName, 
        ///             T.FilterValue AS PropertyValue_FilterValue, 
        ///             T.PropertyDefinitionPropertyDefinitionId AS PropertyValue_PropertyDefinitionPropertyDefinitionId, 
        ///             True AS _from0
        ///         FROM WellaNorManagementModelStoreContainer.PropertyValues AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView304()
        {
            // This is the query view matching GetView295. It reads the store PropertyValues into
            // the conceptual PropertyValue type. Only the aliases differ: the store side uses the
            // PropertyValues_ prefix and this side uses PropertyValue_. Value is bracketed because
            // it is a reserved word in Entity SQL.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertyValues", "\r\n    SELECT VALUE -- Constructing PropertyValues\r\n        [WellaNor.ManagementModel.PropertyValue](T1.PropertyValue_Id, T1.PropertyValue_Value, T1.PropertyValue_FilterName, T1.PropertyValue_FilterValue, T1.PropertyValue_PropertyDefinitionPropertyDefinitionId)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PropertyValue_Id, \r\n            T.[Value] AS PropertyValue_Value, \r\n            T.FilterName AS PropertyValue_FilterName, \r\n            T.FilterValue AS PropertyValue_FilterValue, \r\n            T.PropertyDefinitionPropertyDefinitionId AS PropertyValue_PropertyDefinitionPropertyDefinitionId, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.PropertyValues AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Gets view corresponding to the element with identity: ManagementModelEntities.ControlTypePropertyAttributeType, specification: 
        ///     SELECT VALUE -- Constructing ControlTypePropertyAttributeType
        ///         [WellaNor.ManagementModel.ControlTypePropertyAttributeType](T3.ControlTypePropertyAttributeType_ControlType, T3.ControlTypePropertyAttributeType_PropertyAttributeType)
        ///     FROM (
        ///         SELECT -- Constructing ControlType
        ///             CreateRef(ManagementModelEntities.ControlTypes, row(T2.ControlTypePropertyAttributeType_ControlType_Name),[WellaNor.ManagementModel.ControlType]) AS ControlTypePropertyAttributeType_ControlType, 
        ///             T2.ControlTypePropertyAttributeType_PropertyAttributeType
        ///         FROM (
        ///             SELECT -- Constructing PropertyAttributeType
        ///                 CreateRef(ManagementModelEntities.PropertyAttributeTypes, row(T1.ControlTypePropertyAttributeType_PropertyAttributeType_Name),[WellaNor.ManagementModel.PropertyAttributeType]) AS ControlTypePropertyAttributeType_PropertyAttributeType, 
        ///                 T1.ControlTypePropertyAttributeType_ControlType_Name
        ///             FROM (
        ///                 SELECT 
        ///                     T.ControlTypes_Name AS ControlTypePropertyAttributeType_ControlType_Name, 
        ///                     T.PropertyAttributeTypes_Name AS ControlTypePropertyAttributeType_PropertyAttributeType_Name, 
        ///                     True AS _from0
        ///                 FROM WellaNorManagementModelStoreContainer.ControlTypePropertyAttributeType AS T
        ///             ) AS T1
        ///         ) AS T2
        ///     ) AS T3
        /// </summary>
        private KeyValuePair<string, string> GetView305()
        {
            // This is the only query view here that builds references instead of scalar columns.
            // The join table stores just the two key names. The nested selects wrap each name in
            // CreateRef against ManagementModelEntities.ControlTypes and
            // ManagementModelEntities.PropertyAttributeTypes, so the conceptual association rows
            // point at entities by key rather than carrying copies of them. T1 reads the raw
            // names, T2 turns the attribute type name into a reference, and T3 does the same for
            // the control type. Each layer passes the remaining name through because the outer
            // constructor needs both references. The constructor takes them in the order
            // ControlType then PropertyAttributeType. The references hold only the name column, so
            // renaming a key column in either entity means changing both this view and the
            // mapping.
            return new KeyValuePair<string, string>("ManagementModelEntities.ControlTypePropertyAttributeType", "\r\n    SELECT VALUE -- Constructing ControlTypePropertyAttributeType\r\n        [WellaNor.ManagementModel.ControlTypePropertyAttributeType](T3.ControlTypePropertyAttributeType_ControlType, T3.ControlTypePropertyAttributeType_PropertyAttributeType)\r\n    FROM (\r\n        SELECT -- Constructing ControlType\r\n            CreateRef(ManagementModelEntities.ControlTypes, row(T2.ControlTypePropertyAttributeType_ControlType_Name),[WellaNor.ManagementModel.ControlType]) AS ControlTypePropertyAttributeType_ControlType, \r\n            T2.ControlTypePropertyAttributeType_PropertyAttributeType\r\n        FROM (\r\n            SELECT -- Constructing PropertyAttributeType\r\n                CreateRef(ManagementModelEntities.PropertyAttributeTypes, row(T1.ControlTypePropertyAttributeType_PropertyAttributeType_Name),[WellaNor.ManagementModel.PropertyAttributeType]) AS ControlTypePropertyAttributeType_PropertyAttributeType, \r\n                T1.ControlTypePropertyAttributeType_ControlType_Name\r\n            FROM (\r\n                SELECT \r\n                    T.ControlTypes_Name AS ControlTypePropertyAttributeType_ControlType_Name, \r\n                    T.PropertyAttributeTypes_Name AS ControlTypePropertyAttributeType_PropertyAttributeType_Name, \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.ControlTypePropertyAttributeType AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }

        /// <summary>
        /// Each method returns a pair. Its key is the full name of the extent the view defines, and
        /// its value is the Entity SQL that produces that extent. A key in
        /// WellaNorManagementModelStoreContainer marks an update view, which is built from conceptual
        /// sets. A key in ManagementModelEntities marks a query view, which is built from store
        /// sets. Every mapped extent needs a view in each direction, which is why the views come in
        /// mirrored pairs.
        /// </summary>
        private KeyValuePair<string, string> GetView306()
        {
            // This is the update view that writes DisplayIcons back to the store set DisplayIcon.
            // The two pieces of the literal join inside indentation whitespace, so the split does
            // not affect the query. The columns are DisplayIconId, Content and Hash, and they keep
            // the same order on both sides.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.DisplayIcon", "\r\n    SELECT VALUE -- Constructing DisplayIcon\r\n        [WellaNor.ManagementModel.Store.DisplayIcon](T1.DisplayIcon_DisplayIconId, T1.DisplayIcon_Content, T1.DisplayIcon_Hash)\r\n    FROM (\r\n        SELECT \r\n            T.DisplayIconId AS DisplayIcon_DisplayIconId, \r\n     " +
                    "       T.Content AS DisplayIcon_Content, \r\n            T.Hash AS DisplayIcon_Hash, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.DisplayIcons AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This method pairs with GetView306. It gives the read direction for the same DisplayIcon
        /// mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView307()
        {
            // One split in this literal falls inside the keyword FROM, as "FRO" followed by "M".
            // The concatenation restores the keyword, so the two pieces must be kept adjacent if
            // the string is edited. This query view reads the store set DisplayIcon, which is
            // singular, into the conceptual set DisplayIcons, which is plural.
            return new KeyValuePair<string, string>("ManagementModelEntities.DisplayIcons", "\r\n    SELECT VALUE -- Constructing DisplayIcons\r\n        [WellaNor.ManagementModel.DisplayIcon](T1.DisplayIcon_DisplayIconId, T1.DisplayIcon_Content, T1.DisplayIcon_Hash)\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.DisplayIconId AS DisplayIcon_DisplayIconId, \r\n            T.Content AS DisplayIcon_Content, \r\n            T.Hash AS DisplayIcon_Hash, \r\n            True AS _from0\r\n        FRO" +
                    "M WellaNorManagementModelStoreContainer.DisplayIcon AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// MachineCostView is mapped like any other set, with two columns in each direction.
        /// </summary>
        private KeyValuePair<string, string> GetView308()
        {
            // The literal is split across concatenated pieces, and one split falls in the middle
            // of whitespace. The pieces join into one query string, so a split point has no effect
            // on the query. The break only has to stay inside the string when the literal is
            // edited. This update view maps the conceptual set MachineCostViews to the store
            // element MachineCostView. The plural and singular names differ on the two sides, and
            // each must match its own container exactly.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.MachineCostView", "\r\n    SELECT VALUE -- Constructing MachineCostView\r\n        [WellaNor.ManagementModel.Store.MachineCostView](T1.MachineCostView_VirtualMachineID, T1.MachineCostView_DailyCost)\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.VirtualMachineID AS MachineCostView_VirtualMachineID, \r\n            T.DailyCost AS MachineCostView_DailyCost, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.MachineCostViews AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This method pairs with GetView308. It gives the read direction for the same
        /// MachineCostView mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView309()
        {
            // This is the query view for MachineCostViews. It reads the store element named
            // MachineCostView, which is singular, while the key here is the plural conceptual set
            // name. Each conceptual entity is built from two columns, VirtualMachineID and
            // DailyCost, in that order. The pieces of the literal are concatenated, so the break
            // before SELECT does not change the text.
            return new KeyValuePair<string, string>("ManagementModelEntities.MachineCostViews", "\r\n    SELECT VALUE -- Constructing MachineCostViews\r\n        [WellaNor.ManagementModel.MachineCostView](T1.MachineCostView_VirtualMachineID, T1.MachineCostView_DailyCost)\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.VirtualMachineID AS MachineCostView_VirtualMachineID, \r\n            T.DailyCost AS MachineCostView_DailyCost, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.MachineCostView AS T\r\n    ) AS T1");
        }
    }
}
