/*
 * Lets an administrator list, add, edit and delete the control instances of one control layout in
 * a grid. On every request the layout named by the numeric "id" query value is loaded and the grid
 * is bound to its instances. The layout comes from an XML file in the xmldata folder when a
 * "ControlLayouts" collection name is given, or otherwise from the management data service with
 * its instances expanded. The grid's insert, update and delete handlers reload the layout, apply
 * the change through the shared service context and save. They then cancel the grid's own
 * processing and rebind, while property definitions for the combo column come from the same two
 * kinds of source.
 */
namespace WellaNor.Web.EnterpriseAdmin
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DevExpress.Web.ASPxGridView;
    using WellaNor.Web.Common.Utilities;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Web.Controls;
    using WellaNor.Web.Controls.Panels;

    public class EditControlInstance : VmpsPage
    {
        /// <summary>
        /// Service context taken from the HTTP context; every save in the edit handlers goes
        /// through it.
        /// </summary>
        private ManagementModelEntities _client;
        private int _controlLayoutId;
        /// <summary>
        /// Layout loaded in Page_Load; null when no layout matches the id, in which case the grid
        /// stays unbound, the title is left as is and validation is skipped.
        /// </summary>
        ControlLayout sp;

        protected TopicPanel tpContentArea;
        protected ContentPanelHeaderLinkCell cphAddControlInstance;
        protected WellaNor.Web.Controls.GridView ControlInstanceGrid;
        protected FormButtonBar buttonBar;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Throws when the id query value is missing or not an integer, so every request,
            // postbacks included, needs a valid id.
            _controlLayoutId = int.Parse(this.Request["id"]);

            _client = this.Context.GetServiceContext<ManagementModelEntities>();
            sp = GetcontrolLayoutById();

            // The definition combo is filled only on the first request, not on postbacks.
            if (!IsPostBack)
            {
                PopulateTypes("PropertyDefinitionId");
            }

            // The grid is rebound on every request, including postbacks that carry edit callbacks.
            BindGridData();

            if (sp != null)
            {
                this.tpContentArea.Type = sp.LayoutName;
            }
        }

        private bool tr(ControlLayout cl)
        {
            return cl.Id == _controlLayoutId;
        }
        private ControlLayout GetcontrolLayoutById()
        {
            this.Server.MapPath("~/xmldata");
            var controlLayout = this.Request.QueryString["ControlLayout"];
            var controlLayoutCollectionName = this.Request.QueryString["ControlLayouts"];
            List<ControlLayout> controlLayouts = new List<ControlLayout>(); 
            if (!string.IsNullOrEmpty(controlLayoutCollectionName))
            {
                // A named collection takes precedence: the layout is searched in the deserialized
                // XML list and the data service is not queried.
                var path = GetXmlDataPath(controlLayoutCollectionName);
                controlLayouts = ModelSerializer.DeserializeEntity<List<ControlLayout>>(path);
                return controlLayouts.Where(cl => cl.Id == _controlLayoutId).FirstOrDefault();
            }

            // Otherwise the layout is fetched with its ControlInstances expanded, so BindGridData
            // and the edit handlers can read them without another query; FirstOrDefault yields
            // null when no row matches.
            return this._client.ControlLayouts.Expand(cl => cl.ControlInstances)
                                .Where(cl => cl.Id == this._controlLayoutId).FirstOrDefault();
        }

        /// <summary>
        /// Closes the grid's edit form and rebinds it from sp; every edit handler ends with this.
        /// </summary>
        private void CancelEdit()
        {
            ControlInstanceGrid.CancelEdit();
            this.BindGridData();
        }

        protected void ControlInstancesGrid_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {
            if (sp != null)
            {
                string order = (string)e.NewValues["OrderIndex"];
                // An unselected definition combo yields null, read here as 0.
                int definitionId = (int)(e.NewValues["PropertyDefinitionId"] ?? 0);
                int? editedId = e.IsNewRow ? (int?)null : (int)e.Keys[0];
                // Flags the row when another instance of the layout, with a different id and an
                // order index unlike the submitted one, already uses the chosen definition; for a
                // new row editedId is null, so every existing instance is compared.
                if (sp.ControlInstances.Any(ci => ci.Id != editedId && !ci.OrderIndex.Equals(order) && ci.PropertyDefinitionId == definitionId))
                {
                    // The message is attached to the definition column, so the grid shows it
                    // beside that editor.
                    e.Errors[ControlInstanceGrid.Columns["PropertyDefinitionId"]] = Resources.Messages.DefinitionAlreadyInUse;
                }
            }
        }

        protected void ControlInstancesGrid_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
        {
            // The layout is loaded again rather than taken from sp; when it is null nothing is
            // saved, but the edit form is still closed.
            ControlLayout controlLayout = GetcontrolLayoutById();
            if (controlLayout != null)
            {
                ControlInstance controlInstance = new ControlInstance();
                controlInstance.OrderIndex = (string)e.NewValues["OrderIndex"];
                int definitionId = (int)(e.NewValues["PropertyDefinitionId"] ?? 0);

                controlInstance.PropertyDefinitionId = definitionId;
                controlInstance.ControlLayout = controlLayout;
                // The new instance is registered with the context, its link to the layout is
                // recorded and the layout's collection is updated, so SaveChanges sends the insert
                // together with the relationship.
                _client.AddToControlInstances(controlInstance);
                _client.SetLink(controlInstance, "ControlLayout", controlLayout);
                controlLayout.ControlInstances.Add(controlInstance);
                _client.UpdateObject(controlLayout);

                _client.SaveChanges();
            }
            // Cancel stops the grid from applying the edit to its own data, since the change was
            // already saved through the context; CancelEdit then closes the form and rebinds.
            e.Cancel = true;
            CancelEdit();
        }

        protected void ControlInstancesGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            ControlLayout controlLayout = GetcontrolLayoutById();
            // The grid's first key is the instance id; the cast assumes the key column holds an
            // int.
            int ControlInstanceId = (int)e.Keys[0];
            if (controlLayout != null)
            {
                // Only instances attached to this layout can be updated; an id from another layout
                // finds nothing and the save is skipped.
                ControlInstance controlInstance = controlLayout.ControlInstances.Where(s => s.Id == ControlInstanceId).FirstOrDefault();
                if (controlInstance != null)
                {
                    controlInstance.OrderIndex = (string)e.NewValues["OrderIndex"];
                    int definitionId = (int)(e.NewValues["PropertyDefinitionId"] ?? 0);

                    controlInstance.PropertyDefinitionId = definitionId;
                    
                    _client.UpdateObject(controlInstance);
                    _client.SaveChanges();
                }
             }

            e.Cancel = true;
            CancelEdit();
        }

        protected void ControlInstancesGrid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
        {
            ControlLayout controlLayout = GetcontrolLayoutById();
            int ControlInstanceId = (int)e.Keys[0];
            if (controlLayout != null)
            {
                ControlInstance controlInstance = controlLayout.ControlInstances.Where(s => s.Id == ControlInstanceId).FirstOrDefault();
                if (controlInstance != null)
                {
                    // The instance leaves the layout's collection before DeleteObject, so the
                    // layout and the context both reflect the removal when SaveChanges runs.
                    controlLayout.ControlInstances.Remove(controlInstance);
                    _client.UpdateObject(controlLayout);
                    _client.DeleteObject(controlInstance);
                    _client.SaveChanges();
                }
            }

            e.Cancel = true;
            CancelEdit();
        }

        protected void ControlInstancesGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
        }

        protected void ControlInstancesGrid_CellEditorInitialize(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewEditorEventArgs e)
        {
        }

        /// <summary>
        /// Binds a list copy of sp's instances; does nothing when sp is null.
        /// </summary>
        private void BindGridData()
        {
            if (sp == null)
            {
                return;
            }
            ControlInstanceGrid.DataSource = sp.ControlInstances.ToList();
            ControlInstanceGrid.DataBind();
        }

        private void PopulateTypes(string columnName)
        {
            // The column must be a combo box column, or the cast gives null and the next line
            // throws; values are typed as int to match PropertyDefinitionId, and each item shows
            // the definition's name.
            GridViewDataComboBoxColumn colPropertyType = ControlInstanceGrid.Columns[columnName] as GridViewDataComboBoxColumn;
            colPropertyType.PropertiesComboBox.ValueType = typeof(int);
            foreach (PropertyDefinition definition in GetPropertyDefinitions())
            {
                colPropertyType.PropertiesComboBox.Items.Add(definition.PropertyName, definition.Id);
            }

            ControlInstanceGrid.ExpandAll(); 
        }

        private List<PropertyDefinition> GetPropertyDefinitions()
        {
            this.Server.MapPath("~/xmldata");
            var pdCollectionName = this.Request.QueryString["PropertyDefinitions"];
            List<PropertyDefinition> pds = new List<PropertyDefinition>();
            if (!string.IsNullOrEmpty(pdCollectionName))
            {
                var path = GetXmlDataPath(pdCollectionName);
                pds = ModelSerializer.DeserializeEntity<List<PropertyDefinition>>(path);
                return pds;
            }
            // Without a collection name, definitions come from the service sorted by name; the XML
            // list keeps file order.
            return _client.PropertyDefinitions.Expand(p => p.ControlInstances).OrderBy(p => p.PropertyName).ToList();
        }

        /// <summary>
        /// Builds the path of a collection file under the application's xmldata folder and rejects
        /// names that resolve outside it: "Layouts" becomes &lt;base&gt;xmldata\Layouts.xml, while
        /// "..\Other" resolves to &lt;base&gt;Other.xml, fails the prefix check and throws
        /// ArgumentException.
        /// </summary>
        private static string GetXmlDataPath(string collectionName)
        {
            var baseFolder = Path.GetFullPath(string.Format(@"{0}xmldata\", AppDomain.CurrentDomain.BaseDirectory));
            var path = Path.GetFullPath(string.Format(@"{0}xmldata\{1}.xml", AppDomain.CurrentDomain.BaseDirectory, collectionName));
            if (!path.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The collection name must refer to a file in the xmldata folder.", "collectionName");
            }
            return path;
        }
    }
}
