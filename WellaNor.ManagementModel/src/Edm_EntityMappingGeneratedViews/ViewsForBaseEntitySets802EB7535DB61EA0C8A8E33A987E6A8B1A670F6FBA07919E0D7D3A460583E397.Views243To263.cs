/*
 * Maps the Entity Framework model in both directions as Entity SQL text, one pair of extent name
 * and query per private method, in a partial class deriving from EntityViewContainer. Views keyed
 * under ManagementModelEntities read store tables of WellaNorManagementModelStoreContainer into
 * conceptual entity sets and associations. Views keyed under the store container rebuild a table
 * from conceptual sets. Most entities appear twice, once per direction, though the two are not
 * always next to each other. The methods keep no state, take no arguments and need no call order;
 * each builds its string afresh on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    #line hidden
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// Each GetView method returns one pair. The key is the exact extent name, in the form
        /// container.set, and the value is the Entity SQL that defines that extent. The key must
        /// match the name in the mapping, including container and set spelling. A key starting with
        /// WellaNorManagementModelStoreContainer is a store table rebuilt from conceptual sets, which
        /// is used on save. A key starting with ManagementModelEntities is a conceptual set read
        /// from store tables, which is used on query. The view text is tied to the current model
        /// and mapping. A change to either without regenerating these views leaves the two out of
        /// step.
        /// </summary>
        private KeyValuePair<string, string> GetView243()
        {
            // Nests three SELECTs, each wrapping the one below. T1 reads the raw key columns, T2
            // turns the AppServiceTemplate Id into a ref, and T3 turns VirtualMachineTemplateId
            // into a ref. The outer SELECT VALUE then builds the association from the two refs.
            // There is no WHERE clause, so every AppServiceTemplates row yields one association
            // instance. Example: a row with Id 4 and VirtualMachineTemplateId 9 becomes a link
            // between AppServiceTemplate 4 and VirtualMachineTemplate 9. The extent name is split
            // over two literals joined with +, so an edit to the key has to span both.
            return new KeyValuePair<string, string>("ManagementModelEntities.FK_AppServiceTemplates_VirtualMachineTemplates_AppService" +
                    "TemplateId", "\r\n    SELECT VALUE -- Constructing FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId\r\n        [WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId](T3.[FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.VirtualMachineTemplate], T3.[FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.AppServiceTemplate])\r\n    FROM (\r\n        SELECT -- Constructing VirtualMachineTemplate\r\n            CreateRef(ManagementModelEntities.VirtualMachineTemplates, row(T2.[FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS [FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.VirtualMachineTemplate], \r\n            T2.[FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.AppServiceTemplate]\r\n        FROM (\r\n            SELECT -- Constructing AppServiceTemplate\r\n                CreateRef(ManagementModelEntities.AppServiceTemplates, row(T1.[FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.AppServiceTemplate.Id]),[WellaNor.ManagementModel.AppServiceTemplate]) AS [FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.AppServiceTemplate], \r\n                T1.[FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.VirtualMachineTemplate.VirtualMachineTemplateID]\r\n            FROM (\r\n                SELECT \r\n                    T.VirtualMachineTemplateId AS [FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.VirtualMachineTemplate.VirtualMachineTemplateID], \r\n                    T.Id AS [FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId.AppServiceTemplate.Id], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.AppServiceTemplates AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Returns the update view for the self-referencing PropertyGroup table, which gets its
        /// parent column back from a separate association set rather than from the entity itself.
        /// </summary>
        private KeyValuePair<string, string> GetView244()
        {
            // Left outer join of PropertyGroups to PropertyGroup_PropertyGroup on the child key,
            // which is read from the PropertyGroup1 end; the parent key comes from the
            // PropertyGroup end. A group with no association row keeps its row with
            // ParentPropertyGroupID null. Example: group 5 with parent 2 gives (5, name, desc, 2),
            // and group 2 with no parent gives (2, name, desc, null). The _from1 column is True
            // only when the join matched, because a null T2._from1 makes the AND false. The join
            // yields one row per matching association row.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PropertyGroup", "\r\n    SELECT VALUE -- Constructing PropertyGroup\r\n        [WellaNor.ManagementModel.Store.PropertyGroup](T3.PropertyGroup_PropertyGroupID, T3.PropertyGroup_PropertyGroupName, T3.PropertyGroup_PropertyGroupDesc, T3.PropertyGroup_ParentPropertyGroupID)\r\n    FROM (\r\n        SELECT T1.PropertyGroup_PropertyGroupID, T1.PropertyGroup_PropertyGroupName, T1.PropertyGroup_PropertyGroupDesc, T2.PropertyGroup_ParentPropertyGroupID, T1._from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from1\r\n        FROM  (\r\n            SELECT \r\n                T.PropertyGroupID AS PropertyGroup_PropertyGroupID, \r\n                T.PropertyGroupName AS PropertyGroup_PropertyGroupName, \r\n                T.PropertyGroupDesc AS PropertyGroup_PropertyGroupDesc, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.PropertyGroups AS T) AS T1\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T.PropertyGroup1).PropertyGroupID AS PropertyGroup_PropertyGroupID, \r\n                Key(T.PropertyGroup).PropertyGroupID AS PropertyGroup_ParentPropertyGroupID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.PropertyGroup_PropertyGroup AS T) AS T2\r\n            ON T1.PropertyGroup_PropertyGroupID = T2.PropertyGroup_PropertyGroupID\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Query view for PropertyGroups. The parent link is not a property of the entity type, so
        /// it rides along as a relationship ref.
        /// </summary>
        private KeyValuePair<string, string> GetView245()
        {
            // ID, name and description map straight across. ParentPropertyGroupID is turned into a
            // ref to the parent PropertyGroups entity and attached through WITH RELATIONSHIP on
            // the PropertyGroup_PropertyGroup type. The constructor takes its three values
            // positionally, in the order of the type's properties. No null filter is applied here;
            // the association view below is the one that filters out null parents.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertyGroups", "\r\n    SELECT VALUE -- Constructing PropertyGroups\r\n        [WellaNor.ManagementModel.PropertyGroup](T1.PropertyGroup_PropertyGroupID, T1.PropertyGroup_PropertyGroupName, T1.PropertyGroup_PropertyGroupDesc) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.PropertyGroups, ROW(T1.[PropertyGroup_PropertyGroup.PropertyGroup.PropertyGroupID]),[WellaNor.ManagementModel.PropertyGroup]),[WellaNor.ManagementModel.PropertyGroup_PropertyGroup],PropertyGroup1,PropertyGroup) \r\n    FROM (\r\n        SELECT \r\n            T.PropertyGroupID AS PropertyGroup_PropertyGroupID, \r\n            T.PropertyGroupName AS PropertyGroup_PropertyGroupName, \r\n            T.PropertyGroupDesc AS PropertyGroup_PropertyGroupDesc, \r\n            True AS _from0, \r\n            T.ParentPropertyGroupID AS [PropertyGroup_PropertyGroup.PropertyGroup.PropertyGroupID]\r\n        FROM WellaNorManagementModelStoreContainer.PropertyGroup AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view that exposes the parent column of the PropertyGroup table as its own
        /// association set.
        /// </summary>
        private KeyValuePair<string, string> GetView246()
        {
            // Only rows whose ParentPropertyGroupID is not null produce a link, so root groups
            // have none. The PropertyGroup end holds the parent and the PropertyGroup1 end the
            // child, the same orientation the PropertyGroup update view reads back. Example: rows
            // (1, null), (2, 1) and (3, 1) give two links, 1 to 2 and 1 to 3. As in the other
            // association view, one ref is built per nesting level.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertyGroup_PropertyGroup", "\r\n    SELECT VALUE -- Constructing PropertyGroup_PropertyGroup\r\n        [WellaNor.ManagementModel.PropertyGroup_PropertyGroup](T3.[PropertyGroup_PropertyGroup.PropertyGroup], T3.[PropertyGroup_PropertyGroup.PropertyGroup1])\r\n    FROM (\r\n        SELECT -- Constructing PropertyGroup\r\n            CreateRef(ManagementModelEntities.PropertyGroups, row(T2.[PropertyGroup_PropertyGroup.PropertyGroup.PropertyGroupID]),[WellaNor.ManagementModel.PropertyGroup]) AS [PropertyGroup_PropertyGroup.PropertyGroup], \r\n            T2.[PropertyGroup_PropertyGroup.PropertyGroup1]\r\n        FROM (\r\n            SELECT -- Constructing PropertyGroup1\r\n                CreateRef(ManagementModelEntities.PropertyGroups, row(T1.[PropertyGroup_PropertyGroup.PropertyGroup1.PropertyGroupID]),[WellaNor.ManagementModel.PropertyGroup]) AS [PropertyGroup_PropertyGroup.PropertyGroup1], \r\n                T1.[PropertyGroup_PropertyGroup.PropertyGroup.PropertyGroupID]\r\n            FROM (\r\n                SELECT \r\n                    T.ParentPropertyGroupID AS [PropertyGroup_PropertyGroup.PropertyGroup.PropertyGroupID], \r\n                    T.PropertyGroupID AS [PropertyGroup_PropertyGroup.PropertyGroup1.PropertyGroupID], \r\n                    True AS _from0\r\n                FROM WellaNorManagementModelStoreContainer.PropertyGroup AS T\r\n                WHERE T.ParentPropertyGroupID IS NOT NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Update view for the UICustomization table. It is filled from the UICustomizations set,
        /// with twenty columns in a fixed order.
        /// </summary>
        private KeyValuePair<string, string> GetView247()
        {
            // The number passed in is only the builder's initial capacity. If the text grows past
            // it the builder enlarges itself, so the value affects allocation and not the result.
            StringBuilder builder = new StringBuilder(2407);
            // The query text is cut into fixed-width pieces that break in the middle of words,
            // such as Manageme and ntModel. Only the pieces joined in this order form valid Entity
            // SQL, so any edit has to be made across the joined text.
            builder.Append("\r\n    SELECT VALUE -- Constructing UICustomization\r\n        [WellaNor.Manageme");
            builder.Append("ntModel.Store.UICustomization](T1.UICustomization_id, T1.UICustomization_lastmod");
            builder.Append("ified, T1.UICustomization_showdashboard, T1.UICustomization_showvmgrid, T1.UICus");
            builder.Append("tomization_showvmgridfilters, T1.UICustomization_showvmgridmultiselect, T1.UICus");
            builder.Append("tomization_showvmgridexport, T1.UICustomization_vmgriddefaultcolumns, T1.UICusto");
            builder.Append("mization_showpendinggrid, T1.UICustomization_showpendinggridexport, T1.UICustomi");
            builder.Append("zation_showreclaimgrid, T1.UICustomization_showreclaimgridexport, T1.UICustomiza");
            builder.Append("tion_showexpiregrid, T1.UICustomization_showexpiregridexport, T1.UICustomization");
            builder.Append("_showrecentgrid, T1.UICustomization_showrecentgridexport, T1.UICustomization_req");
            builder.Append("uestvmshownfields, T1.UICustomization_defaultinitialpage, T1.UICustomization_sho");
            // The outer constructor call ends here. Its twenty arguments are positional and must
            // follow the property order of the store type, starting with id and ending with
            // showreclaimcolumns.
            builder.Append("wvmgridextracolumns, T1.UICustomization_showreclaimcolumns)\r\n    FROM (\r\n       ");
            builder.Append(" SELECT \r\n            T.id AS UICustomization_id, \r\n            T.lastmodified A");
            builder.Append("S UICustomization_lastmodified, \r\n            T.showdashboard AS UICustomization");
            builder.Append("_showdashboard, \r\n            T.showvmgrid AS UICustomization_showvmgrid, \r\n    ");
            builder.Append("        T.showvmgridfilters AS UICustomization_showvmgridfilters, \r\n            ");
            builder.Append("T.showvmgridmultiselect AS UICustomization_showvmgridmultiselect, \r\n            ");
            builder.Append("T.showvmgridexport AS UICustomization_showvmgridexport, \r\n            T.vmgridde");
            builder.Append("faultcolumns AS UICustomization_vmgriddefaultcolumns, \r\n            T.showpendin");
            builder.Append("ggrid AS UICustomization_showpendinggrid, \r\n            T.showpendinggridexport ");
            builder.Append("AS UICustomization_showpendinggridexport, \r\n            T.showreclaimgrid AS UIC");
            builder.Append("ustomization_showreclaimgrid, \r\n            T.showreclaimgridexport AS UICustomi");
            builder.Append("zation_showreclaimgridexport, \r\n            T.showexpiregrid AS UICustomization_");
            builder.Append("showexpiregrid, \r\n            T.showexpiregridexport AS UICustomization_showexpi");
            builder.Append("regridexport, \r\n            T.showrecentgrid AS UICustomization_showrecentgrid, ");
            builder.Append("\r\n            T.showrecentgridexport AS UICustomization_showrecentgridexport, \r\n");
            builder.Append("            T.requestvmshownfields AS UICustomization_requestvmshownfields, \r\n  ");
            builder.Append("          T.defaultinitialpage AS UICustomization_defaultinitialpage, \r\n        ");
            builder.Append("    T.showvmgridextracolumns AS UICustomization_showvmgridextracolumns, \r\n      ");
            builder.Append("      T.showreclaimcolumns AS UICustomization_showreclaimcolumns, \r\n            ");
            // Source is the conceptual UICustomizations set. The _from0 value is a constant marker
            // column that the constructor does not use.
            builder.Append("True AS _from0\r\n        FROM ManagementModelEntities.UICustomizations AS T\r\n    ");
            builder.Append(") AS T1");
            // The key names the store table, so this pair is the save direction for
            // UICustomization.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.UICustomization", builder.ToString());
        }
        
        /// <summary>
        /// Query view that reverses the UICustomization update view. It uses the same twenty
        /// columns, with the store table as source and the conceptual UICustomization type as
        /// target.
        /// </summary>
        private KeyValuePair<string, string> GetView248()
        {
            // Initial capacity again only sizes the buffer. The pieces below are split at
            // arbitrary points, the same way as in the update view above.
            StringBuilder builder = new StringBuilder(2417);
            builder.Append("\r\n    SELECT VALUE -- Constructing UICustomizations\r\n        [WellaNor.Managem");
            builder.Append("entModel.UICustomization](T1.UICustomization_id, T1.UICustomization_lastmodified");
            builder.Append(", T1.UICustomization_showdashboard, T1.UICustomization_showvmgrid, T1.UICustomiz");
            builder.Append("ation_showvmgridfilters, T1.UICustomization_showvmgridmultiselect, T1.UICustomiz");
            builder.Append("ation_showvmgridexport, T1.UICustomization_vmgriddefaultcolumns, T1.UICustomizat");
            builder.Append("ion_showpendinggrid, T1.UICustomization_showpendinggridexport, T1.UICustomizatio");
            builder.Append("n_showreclaimgrid, T1.UICustomization_showreclaimgridexport, T1.UICustomization_");
            builder.Append("showexpiregrid, T1.UICustomization_showexpiregridexport, T1.UICustomization_show");
            builder.Append("recentgrid, T1.UICustomization_showrecentgridexport, T1.UICustomization_requestv");
            builder.Append("mshownfields, T1.UICustomization_defaultinitialpage, T1.UICustomization_showvmgr");
            // Constructor argument list closes here. Its twenty positional values must stay
            // aligned with the conceptual type's property order, id first and showreclaimcolumns
            // last.
            builder.Append("idextracolumns, T1.UICustomization_showreclaimcolumns)\r\n    FROM (\r\n        SELE");
            builder.Append("CT \r\n            T.id AS UICustomization_id, \r\n            T.lastmodified AS UIC");
            builder.Append("ustomization_lastmodified, \r\n            T.showdashboard AS UICustomization_show");
            builder.Append("dashboard, \r\n            T.showvmgrid AS UICustomization_showvmgrid, \r\n         ");
            builder.Append("   T.showvmgridfilters AS UICustomization_showvmgridfilters, \r\n            T.sho");
            builder.Append("wvmgridmultiselect AS UICustomization_showvmgridmultiselect, \r\n            T.sho");
            builder.Append("wvmgridexport AS UICustomization_showvmgridexport, \r\n            T.vmgriddefault");
            builder.Append("columns AS UICustomization_vmgriddefaultcolumns, \r\n            T.showpendinggrid");
            builder.Append(" AS UICustomization_showpendinggrid, \r\n            T.showpendinggridexport AS UI");
            builder.Append("Customization_showpendinggridexport, \r\n            T.showreclaimgrid AS UICustom");
            builder.Append("ization_showreclaimgrid, \r\n            T.showreclaimgridexport AS UICustomizatio");
            builder.Append("n_showreclaimgridexport, \r\n            T.showexpiregrid AS UICustomization_showe");
            builder.Append("xpiregrid, \r\n            T.showexpiregridexport AS UICustomization_showexpiregri");
            builder.Append("dexport, \r\n            T.showrecentgrid AS UICustomization_showrecentgrid, \r\n   ");
            builder.Append("         T.showrecentgridexport AS UICustomization_showrecentgridexport, \r\n     ");
            builder.Append("       T.requestvmshownfields AS UICustomization_requestvmshownfields, \r\n       ");
            builder.Append("     T.defaultinitialpage AS UICustomization_defaultinitialpage, \r\n            T");
            builder.Append(".showvmgridextracolumns AS UICustomization_showvmgridextracolumns, \r\n           ");
            builder.Append(" T.showreclaimcolumns AS UICustomization_showreclaimcolumns, \r\n            True ");
            // Reads from the store table, which makes this the query direction for
            // UICustomizations.
            builder.Append("AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.UICustomization ");
            builder.Append("AS T\r\n    ) AS T1");
            // Keyed by the conceptual set name, while the update view is keyed by the store table
            // name.
            return new KeyValuePair<string, string>("ManagementModelEntities.UICustomizations", builder.ToString());
        }
        
        /// <summary>
        /// Update view for Announcements. Each conceptual Announcement becomes one store row with
        /// four columns and no joins.
        /// </summary>
        private KeyValuePair<string, string> GetView249()
        {
            // The store type is named Announcements while the conceptual type is Announcement, so
            // the aliases here carry the store name. The four values reach the constructor in the
            // order Name, Culture, Message, LastUpdate.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.Announcements", "\r\n    SELECT VALUE -- Constructing Announcements\r\n        [WellaNor.ManagementModel.Store.Announcements](T1.Announcements_Name, T1.Announcements_Culture, T1.Announcements_Message, T1.Announcements_LastUpdate)\r\n    FROM (\r\n        SELECT \r\n            T.Name AS Announcements_Name, \r\n            T.Culture AS Announcements_Culture, \r\n            T.Message AS Announcements_Message, \r\n            T.LastUpdate AS Announcements_LastUpdate, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.Announcements AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for the Announcements set, reversing the view above.
        /// </summary>
        private KeyValuePair<string, string> GetView250()
        {
            // Aliases here use the singular Announcement prefix. Aliases are local names within
            // one query, so the prefix can differ from the update view's.
            return new KeyValuePair<string, string>("ManagementModelEntities.Announcements", "\r\n    SELECT VALUE -- Constructing Announcements\r\n        [WellaNor.ManagementModel.Announcement](T1.Announcement_Name, T1.Announcement_Culture, T1.Announcement_Message, T1.Announcement_LastUpdate)\r\n    FROM (\r\n        SELECT \r\n            T.Name AS Announcement_Name, \r\n            T.Culture AS Announcement_Culture, \r\n            T.Message AS Announcement_Message, \r\n            T.LastUpdate AS Announcement_LastUpdate, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.Announcements AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the PropertySetXml table, copied column for column from the conceptual
        /// set of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView251()
        {
            // Six columns pass straight through, including the Xml text and the IsEnabled and
            // IsDefault flags. There is no filter, so every conceptual row becomes one store row.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PropertySetXml", "\r\n    SELECT VALUE -- Constructing PropertySetXml\r\n        [WellaNor.ManagementModel.Store.PropertySetXml](T1.PropertySetXml_PropertySetID, T1.PropertySetXml_SetName, T1.PropertySetXml_Description, T1.PropertySetXml_Xml, T1.PropertySetXml_IsEnabled, T1.PropertySetXml_IsDefault)\r\n    FROM (\r\n        SELECT \r\n            T.PropertySetID AS PropertySetXml_PropertySetID, \r\n            T.SetName AS PropertySetXml_SetName, \r\n            T.Description AS PropertySetXml_Description, \r\n            T.Xml AS PropertySetXml_Xml, \r\n            T.IsEnabled AS PropertySetXml_IsEnabled, \r\n            T.IsDefault AS PropertySetXml_IsDefault, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.PropertySetXml AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for PropertySetXml. The set and the table share a name, so only the container
        /// prefix in the key tells the two directions apart.
        /// </summary>
        private KeyValuePair<string, string> GetView252()
        {
            // Reads the same six columns back from the store table, in the same order.
            return new KeyValuePair<string, string>("ManagementModelEntities.PropertySetXml", "\r\n    SELECT VALUE -- Constructing PropertySetXml\r\n        [WellaNor.ManagementModel.PropertySetXml](T1.PropertySetXml_PropertySetID, T1.PropertySetXml_SetName, T1.PropertySetXml_Description, T1.PropertySetXml_Xml, T1.PropertySetXml_IsEnabled, T1.PropertySetXml_IsDefault)\r\n    FROM (\r\n        SELECT \r\n            T.PropertySetID AS PropertySetXml_PropertySetID, \r\n            T.SetName AS PropertySetXml_SetName, \r\n            T.Description AS PropertySetXml_Description, \r\n            T.Xml AS PropertySetXml_Xml, \r\n            T.IsEnabled AS PropertySetXml_IsEnabled, \r\n            T.IsDefault AS PropertySetXml_IsDefault, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.PropertySetXml AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the AppAppearance table, built from the plural AppAppearances set.
        /// </summary>
        private KeyValuePair<string, string> GetView253()
        {
            // Ten columns map one to one. Their order in the constructor call, Id first through
            // EnableVirtualDataCenterSkill last, must match the store type's property order.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.AppAppearance", "\r\n    SELECT VALUE -- Constructing AppAppearance\r\n        [WellaNor.ManagementModel.Store.AppAppearance](T1.AppAppearance_Id, T1.AppAppearance_AppName, T1.AppAppearance_Logo, T1.AppAppearance_LastUpdate, T1.AppAppearance_EnableStaticIPv4Service, T1.AppAppearance_DefaultGridPageSize, T1.AppAppearance_EnableFlexCloneProvisioning, T1.AppAppearance_EnableComplexApprovals, T1.AppAppearance_EnableSnapshotManagement, T1.AppAppearance_EnableVirtualDataCenterSkill)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS AppAppearance_Id, \r\n            T.AppName AS AppAppearance_AppName, \r\n            T.Logo AS AppAppearance_Logo, \r\n            T.LastUpdate AS AppAppearance_LastUpdate, \r\n            T.EnableStaticIPv4Service AS AppAppearance_EnableStaticIPv4Service, \r\n            T.DefaultGridPageSize AS AppAppearance_DefaultGridPageSize, \r\n            T.EnableFlexCloneProvisioning AS AppAppearance_EnableFlexCloneProvisioning, \r\n            T.EnableComplexApprovals AS AppAppearance_EnableComplexApprovals, \r\n            T.EnableSnapshotManagement AS AppAppearance_EnableSnapshotManagement, \r\n            T.EnableVirtualDataCenterSkill AS AppAppearance_EnableVirtualDataCenterSkill, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.AppAppearances AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for AppAppearances, reading the singular AppAppearance table.
        /// </summary>
        private KeyValuePair<string, string> GetView254()
        {
            // Reverses the update view: the same ten aliases, in the same order, feed the
            // conceptual AppAppearance constructor.
            return new KeyValuePair<string, string>("ManagementModelEntities.AppAppearances", "\r\n    SELECT VALUE -- Constructing AppAppearances\r\n        [WellaNor.ManagementModel.AppAppearance](T1.AppAppearance_Id, T1.AppAppearance_AppName, T1.AppAppearance_Logo, T1.AppAppearance_LastUpdate, T1.AppAppearance_EnableStaticIPv4Service, T1.AppAppearance_DefaultGridPageSize, T1.AppAppearance_EnableFlexCloneProvisioning, T1.AppAppearance_EnableComplexApprovals, T1.AppAppearance_EnableSnapshotManagement, T1.AppAppearance_EnableVirtualDataCenterSkill)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS AppAppearance_Id, \r\n            T.AppName AS AppAppearance_AppName, \r\n            T.Logo AS AppAppearance_Logo, \r\n            T.LastUpdate AS AppAppearance_LastUpdate, \r\n            T.EnableStaticIPv4Service AS AppAppearance_EnableStaticIPv4Service, \r\n            T.DefaultGridPageSize AS AppAppearance_DefaultGridPageSize, \r\n            T.EnableFlexCloneProvisioning AS AppAppearance_EnableFlexCloneProvisioning, \r\n            T.EnableComplexApprovals AS AppAppearance_EnableComplexApprovals, \r\n            T.EnableSnapshotManagement AS AppAppearance_EnableSnapshotManagement, \r\n            T.EnableVirtualDataCenterSkill AS AppAppearance_EnableVirtualDataCenterSkill, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.AppAppearance AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for ChangeStateRequests, a two-column table of WorkflowID and NextState.
        /// </summary>
        private KeyValuePair<string, string> GetView255()
        {
            // A straight projection with no join or filter, so the store table gets exactly one
            // row per conceptual entity.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ChangeStateRequests", "\r\n    SELECT VALUE -- Constructing ChangeStateRequests\r\n        [WellaNor.ManagementModel.Store.ChangeStateRequests](T1.ChangeStateRequests_WorkflowID, T1.ChangeStateRequests_NextState)\r\n    FROM (\r\n        SELECT \r\n            T.WorkflowID AS ChangeStateRequests_WorkflowID, \r\n            T.NextState AS ChangeStateRequests_NextState, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.ChangeStateRequests AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for ChangeStateRequests.
        /// </summary>
        private KeyValuePair<string, string> GetView256()
        {
            // Builds singular ChangeStateRequest entities from the store table. The singular alias
            // prefix only names columns inside this query.
            return new KeyValuePair<string, string>("ManagementModelEntities.ChangeStateRequests", "\r\n    SELECT VALUE -- Constructing ChangeStateRequests\r\n        [WellaNor.ManagementModel.ChangeStateRequest](T1.ChangeStateRequest_WorkflowID, T1.ChangeStateRequest_NextState)\r\n    FROM (\r\n        SELECT \r\n            T.WorkflowID AS ChangeStateRequest_WorkflowID, \r\n            T.NextState AS ChangeStateRequest_NextState, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.ChangeStateRequests AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the UserFilter table, filled from the UserFilters set. The UserFilter
        /// and UserFilterExclusion views are not in pair order: both update views come before both
        /// query views.
        /// </summary>
        private KeyValuePair<string, string> GetView257()
        {
            // Nine columns are copied unchanged, from UserFilterID through AutoAdjustDateValues,
            // and the constructor takes them positionally.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.UserFilter", "\r\n    SELECT VALUE -- Constructing UserFilter\r\n        [WellaNor.ManagementModel.Store.UserFilter](T1.UserFilter_UserFilterID, T1.UserFilter_DataSourceName, T1.UserFilter_FilterName, T1.UserFilter_UserName, T1.UserFilter_ColumnLayout, T1.UserFilter_FilterExpression, T1.UserFilter_CreatedTime, T1.UserFilter_ModifiedTime, T1.UserFilter_AutoAdjustDateValues)\r\n    FROM (\r\n        SELECT \r\n            T.UserFilterID AS UserFilter_UserFilterID, \r\n            T.DataSourceName AS UserFilter_DataSourceName, \r\n            T.FilterName AS UserFilter_FilterName, \r\n            T.UserName AS UserFilter_UserName, \r\n            T.ColumnLayout AS UserFilter_ColumnLayout, \r\n            T.FilterExpression AS UserFilter_FilterExpression, \r\n            T.CreatedTime AS UserFilter_CreatedTime, \r\n            T.ModifiedTime AS UserFilter_ModifiedTime, \r\n            T.AutoAdjustDateValues AS UserFilter_AutoAdjustDateValues, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.UserFilters AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the UserFilterExclusion table, filled from the UserFilterExclusions set.
        /// </summary>
        private KeyValuePair<string, string> GetView258()
        {
            // Four columns: UserFilterID, ExclusionKey, CreatedTime and ExpirationTime. No join
            // ties an exclusion to its UserFilter here, so no link between them is expressed in
            // this view.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.UserFilterExclusion", "\r\n    SELECT VALUE -- Constructing UserFilterExclusion\r\n        [WellaNor.ManagementModel.Store.UserFilterExclusion](T1.UserFilterExclusion_UserFilterID, T1.UserFilterExclusion_ExclusionKey, T1.UserFilterExclusion_CreatedTime, T1.UserFilterExclusion_ExpirationTime)\r\n    FROM (\r\n        SELECT \r\n            T.UserFilterID AS UserFilterExclusion_UserFilterID, \r\n            T.ExclusionKey AS UserFilterExclusion_ExclusionKey, \r\n            T.CreatedTime AS UserFilterExclusion_CreatedTime, \r\n            T.ExpirationTime AS UserFilterExclusion_ExpirationTime, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.UserFilterExclusions AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for UserFilters, reversing the UserFilter update view.
        /// </summary>
        private KeyValuePair<string, string> GetView259()
        {
            // Reads the same nine columns, in the same order, from the store table.
            return new KeyValuePair<string, string>("ManagementModelEntities.UserFilters", "\r\n    SELECT VALUE -- Constructing UserFilters\r\n        [WellaNor.ManagementModel.UserFilter](T1.UserFilter_UserFilterID, T1.UserFilter_DataSourceName, T1.UserFilter_FilterName, T1.UserFilter_UserName, T1.UserFilter_ColumnLayout, T1.UserFilter_FilterExpression, T1.UserFilter_CreatedTime, T1.UserFilter_ModifiedTime, T1.UserFilter_AutoAdjustDateValues)\r\n    FROM (\r\n        SELECT \r\n            T.UserFilterID AS UserFilter_UserFilterID, \r\n            T.DataSourceName AS UserFilter_DataSourceName, \r\n            T.FilterName AS UserFilter_FilterName, \r\n            T.UserName AS UserFilter_UserName, \r\n            T.ColumnLayout AS UserFilter_ColumnLayout, \r\n            T.FilterExpression AS UserFilter_FilterExpression, \r\n            T.CreatedTime AS UserFilter_CreatedTime, \r\n            T.ModifiedTime AS UserFilter_ModifiedTime, \r\n            T.AutoAdjustDateValues AS UserFilter_AutoAdjustDateValues, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.UserFilter AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for UserFilterExclusions, reversing the UserFilterExclusion update view.
        /// </summary>
        private KeyValuePair<string, string> GetView260()
        {
            // Reads the four columns back from the store table into UserFilterExclusion entities.
            return new KeyValuePair<string, string>("ManagementModelEntities.UserFilterExclusions", "\r\n    SELECT VALUE -- Constructing UserFilterExclusions\r\n        [WellaNor.ManagementModel.UserFilterExclusion](T1.UserFilterExclusion_UserFilterID, T1.UserFilterExclusion_ExclusionKey, T1.UserFilterExclusion_CreatedTime, T1.UserFilterExclusion_ExpirationTime)\r\n    FROM (\r\n        SELECT \r\n            T.UserFilterID AS UserFilterExclusion_UserFilterID, \r\n            T.ExclusionKey AS UserFilterExclusion_ExclusionKey, \r\n            T.CreatedTime AS UserFilterExclusion_CreatedTime, \r\n            T.ExpirationTime AS UserFilterExclusion_ExpirationTime, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.UserFilterExclusion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for WorkflowOperationArguments. The conceptual argument type is built from
        /// only Id, Name and Value, so the foreign key column has to come from the association set.
        /// </summary>
        private KeyValuePair<string, string> GetView261()
        {
            // Inner join of FK_WorkflowOperationArgumentWorkflowOperation to
            // WorkflowOperationArguments on the argument Id. Name and Value come from T2 and the
            // operation Id from T1. An argument with no association row drops out of the join and
            // yields no store row. Example: argument 7 linked to operation 3 gives (7, name,
            // value, 3). Value is bracketed because VALUE is a reserved word in Entity SQL.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.WorkflowOperationArguments", "\r\n    SELECT VALUE -- Constructing WorkflowOperationArguments\r\n        [WellaNor.ManagementModel.Store.WorkflowOperationArguments](T3.WorkflowOperationArguments_Id, T3.WorkflowOperationArguments_Name, T3.WorkflowOperationArguments_Value, T3.[WorkflowOperationArguments.WorkflowOperation_Id])\r\n    FROM (\r\n        SELECT T1.WorkflowOperationArguments_Id, T2.WorkflowOperationArguments_Name, T2.WorkflowOperationArguments_Value, T1.[WorkflowOperationArguments.WorkflowOperation_Id], T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.WorkflowOperationArgument).Id AS WorkflowOperationArguments_Id, \r\n                Key(T.WorkflowOperation).Id AS [WorkflowOperationArguments.WorkflowOperation_Id], \r\n                True AS _from1\r\n            FROM ManagementModelEntities.FK_WorkflowOperationArgumentWorkflowOperation AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.Id AS WorkflowOperationArguments_Id, \r\n                T.Name AS WorkflowOperationArguments_Name, \r\n                T.[Value] AS WorkflowOperationArguments_Value, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.WorkflowOperationArguments AS T) AS T2\r\n            ON T1.WorkflowOperationArguments_Id = T2.WorkflowOperationArguments_Id\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Update view for WorkflowOperations, two columns with no join.
        /// </summary>
        private KeyValuePair<string, string> GetView262()
        {
            // Id and OperationName go straight through. The arguments that point at an operation
            // are written by the argument views, not here.
            return new KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.WorkflowOperations", "\r\n    SELECT VALUE -- Constructing WorkflowOperations\r\n        [WellaNor.ManagementModel.Store.WorkflowOperations](T1.WorkflowOperations_Id, T1.WorkflowOperations_OperationName)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS WorkflowOperations_Id, \r\n            T.OperationName AS WorkflowOperations_OperationName, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.WorkflowOperations AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for WorkflowOperationArguments, reversing the update view that uses the join.
        /// </summary>
        private KeyValuePair<string, string> GetView263()
        {
            // Id, Name and Value become the entity. WorkflowOperation_Id is turned into a ref to
            // WorkflowOperations and attached through WITH RELATIONSHIP on the
            // FK_WorkflowOperationArgumentWorkflowOperation type, so each argument read from the
            // table carries its operation link.
            return new KeyValuePair<string, string>("ManagementModelEntities.WorkflowOperationArguments", "\r\n    SELECT VALUE -- Constructing WorkflowOperationArguments\r\n        [WellaNor.ManagementModel.WorkflowOperationArgument](T1.WorkflowOperationArgument_Id, T1.WorkflowOperationArgument_Name, T1.WorkflowOperationArgument_Value) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.WorkflowOperations, ROW(T1.[FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperation.Id]),[WellaNor.ManagementModel.WorkflowOperation]),[WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation],WorkflowOperationArgument,WorkflowOperation) \r\n    FROM (\r\n        SELECT \r\n            T.Id AS WorkflowOperationArgument_Id, \r\n            T.Name AS WorkflowOperationArgument_Name, \r\n            T.[Value] AS WorkflowOperationArgument_Value, \r\n            True AS _from0, \r\n            T.WorkflowOperation_Id AS [FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperation.Id]\r\n        FROM WellaNorManagementModelStoreContainer.WorkflowOperationArguments AS T\r\n    ) AS T1");
        }
    }
}
