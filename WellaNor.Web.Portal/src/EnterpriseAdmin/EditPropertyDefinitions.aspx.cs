/*
 * Runs an admin page with two DevExpress grids, one for property definitions and one for control
 * layouts. Each grid reads from the management data service or, when a query-string key names a
 * file, from an XML file under the xmldata folder. Page_Load creates the service context in Client
 * and rebinds both grids on every request. Row events fire after Page_Load, so each handler works
 * against that context, saves, cancels the grid's own data operation and rebinds. Validation
 * handlers require names that are unique ignoring case, and row-created handlers build editor
 * links that carry the file key along.
 */
using System;
using System.IO;
using System.Linq;
using System.Data.Services.Client;
using System.Collections.Generic;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxEditors;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.ManagementModel;

namespace WellaNor.Web.EnterpriseAdmin
{

    public partial class EditPropertyDefinitions : VmpsPage
    {

        /// <summary>
        /// Query-string suffix such as "&amp;PropertyDefinitions=Demo" that is appended to
        /// attribute-editor links; it stays null when the grid reads from the data service, and
        /// String.Format then writes nothing for it.
        /// </summary>
        private String propertyDefinitionRequest;
        /// <summary>
        /// Same kind of suffix, "&amp;ControlLayouts=" plus the key, appended to control-instance
        /// editor links; null unless the layout grid was bound from a file.
        /// </summary>
        private String ControlLayoutRequest;

        /// <summary>
        /// Data service context for the current request; Page_Load sets it, and both delete
        /// handlers replace it with a fresh one before querying.
        /// </summary>
        private ManagementModelEntities Client { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // These columns are hidden again on every request, postbacks included.
            this.PropertyDefinitionGrid.Columns["PropertyValue"].Visible = false;
            this.PropertyDefinitionGrid.Columns["IsDefault"].Visible = false;
            this.PropertyDefinitionGrid.Columns["IsRuntime"].Visible = false;
            this.PropertyDefinitionGrid.Columns["IsHidden"].Visible = false;
            this.PropertyDefinitionGrid.Columns["IsEncrypted"].Visible = false;

            this.ControlLayoutGrid.Columns["LabelWidth"].Visible = false;
            this.ControlLayoutGrid.Columns["ControlWidth"].Visible = false;

            Client = Context.GetServiceContext<ManagementModelEntities>();
            // Combo items for the control type column are added only on the first request.
            if (!IsPostBack)
            {
                PopulateTypes("ControlTypeName");
            }

            // Both grids are bound before any row event handler runs, and binding also sets the
            // suffix fields that the row-created handlers read.
            PropertyDefinition_BindData();
            ControlLayout_BindData();
        }

        protected void PropertyDefinitionGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            // Convert.ToString turns a null cell into an empty string, so a blank name is rejected
            // here instead of throwing.
            var newName = Convert.ToString(e.NewValues["PropertyName"]);
            if (string.IsNullOrEmpty(newName))
            {
                e.Errors[this.PropertyDefinitionGrid.Columns["PropertyName"]] = Resources.Messages.NameIsRequired;
                return;
            }

            // The uniqueness query runs only for a new row or a real rename: changing "Color" to
            // "color" compares equal ignoring case, so the query is skipped and the row's own name
            // is never counted as a duplicate.
            if (e.IsNewRow || !newName.Equals(e.OldValues["PropertyName"].ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Both sides are lower-cased so an existing "Color" blocks a new "COLOR"; the
                // count always comes from the data service, even when the grid shows file data.
                if (Client.PropertyDefinitions.Where(sp => sp.PropertyName.ToLower() == newName.ToLower()).Count() > 0)
                {
                    e.Errors[this.PropertyDefinitionGrid.Columns["PropertyName"]] = Resources.Messages.NameAlreadyInUse;
                }
            }
        }

        protected void PropertyDefinitionGrid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
        {
            int PropertyDefinitionId = (int)e.Keys[0];
            Client = this.Context.GetServiceContext<ManagementModelEntities>();

            // Attributes are expanded in the same query so they can be marked for deletion
            // together with the definition.
            PropertyDefinition PropertyDefinition = Client.PropertyDefinitions.Expand(p => p.PropertyAttributes).Where(p => p.Id == PropertyDefinitionId).FirstOrDefault();

            if (PropertyDefinition != null)
            {
                if (PropertyDefinition.PropertyAttributes != null && PropertyDefinition.PropertyAttributes.Count > 0)
                {
                    foreach (PropertyAttribute item in PropertyDefinition.PropertyAttributes)
                    {
                        Client.DeleteObject(item);
                    }
                }
                // A definition still referenced by any control instance is kept; the exception is
                // thrown before SaveChanges, so the attribute deletions marked above are not sent
                // on that path either.
                int count = Client.ControlInstances.Where(ci => ci.PropertyDefinitionId == PropertyDefinition.Id).Count();
                if (count == 0)
                {
                    Client.DeleteObject(PropertyDefinition);
                    Client.SaveChanges();
                }
                else
                {
                    throw new InvalidOperationException(Resources.Messages.CannotDeletePropertyDefinition);
                }
            }
            // Cancelling stops the grid from running its own delete, since the change was already
            // made through Client; rebinding then shows the current state.
            e.Cancel = true;
            this.PropertyDefinitionGrid.CancelEdit();
            PropertyDefinition_BindData();
        }
        protected void PropertyDefinitionGrid_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
        {
            // Missing strings become empty and missing flags get defaults, all false except
            // IsRequired, which defaults to true; PropertyName has no fallback because validation
            // has already rejected an empty name.
            PropertyDefinition propertyDefinition = new PropertyDefinition();
            propertyDefinition.PropertyName = (string)e.NewValues["PropertyName"];
            propertyDefinition.FullDescription = (string)e.NewValues["FullDescription"] ?? string.Empty;
            propertyDefinition.DisplayName = (string)e.NewValues["DisplayName"] ?? string.Empty;
            propertyDefinition.PropertyValue = (string)e.NewValues["PropertyValue"] ?? string.Empty;
            propertyDefinition.IsDefault = (bool)(e.NewValues["IsDefault"] ?? false);
            propertyDefinition.IsRequired = (bool)(e.NewValues["IsRequired"] ?? true);
            propertyDefinition.IsHidden = (bool)(e.NewValues["IsHidden"] ?? false);
            propertyDefinition.IsEncrypted = (bool)(e.NewValues["IsEncrypted"] ?? false);
            propertyDefinition.IsRuntime = (bool)(e.NewValues["IsRuntime"] ?? false);
            propertyDefinition.ControlTypeName = (string)(e.NewValues["ControlTypeName"] ?? string.Empty);
            // The control type is matched by exact name; when nothing matches, for example with an
            // empty name, the navigation is set to null.
            propertyDefinition.ControlType = Client.ControlTypes.Where(ct => ct.Name == propertyDefinition.ControlTypeName).FirstOrDefault();
            // Adding only queues the insert; SaveChanges sends it to the service.
            Client.AddToPropertyDefinitions(propertyDefinition);
            Client.SaveChanges();
            // As in the delete handler, the grid's own insert is cancelled, the edit form closes
            // and the grid is rebound.
            e.Cancel = true;
            PropertyDefinitionGrid.CancelEdit();
            PropertyDefinition_BindData();
        }

        protected void PropertyDefinitionGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            int PropertyDefinitionId = (int)e.Keys[0];
            // A key that no longer exists is skipped, and the edit form still closes below.
            PropertyDefinition PropertyDefinition = Client.PropertyDefinitions.Where(p => p.Id == PropertyDefinitionId).FirstOrDefault();
            if (PropertyDefinition != null)
            {
                PropertyDefinition.PropertyName = (string)e.NewValues["PropertyName"];
                PropertyDefinition.FullDescription = (string)e.NewValues["FullDescription"] ?? string.Empty;
                PropertyDefinition.DisplayName = (string)e.NewValues["DisplayName"] ?? string.Empty;
                PropertyDefinition.PropertyValue = (string)e.NewValues["PropertyValue"] ?? string.Empty;
                PropertyDefinition.IsDefault = (bool)(e.NewValues["IsDefault"] ?? false);
                PropertyDefinition.IsRequired = (bool)(e.NewValues["IsRequired"] ?? true);
                PropertyDefinition.IsHidden = (bool)(e.NewValues["IsHidden"] ?? false);
                PropertyDefinition.IsEncrypted = (bool)(e.NewValues["IsEncrypted"] ?? false);
                PropertyDefinition.IsRuntime = (bool)(e.NewValues["IsRuntime"] ?? false);
                PropertyDefinition.ControlTypeName = (string)e.NewValues["ControlTypeName"] ?? string.Empty;
                PropertyDefinition.ControlType = Client.ControlTypes.Where(ct => ct.Name == PropertyDefinition.ControlTypeName).FirstOrDefault();
                // UpdateObject marks the tracked entity as modified, so SaveChanges sends the
                // changed values.
                Client.UpdateObject(PropertyDefinition);
                Client.SaveChanges();
            }
            e.Cancel = true;
            PropertyDefinitionGrid.CancelEdit();
            PropertyDefinition_BindData();
        }

        private void PropertyDefinition_BindData()
        {
            string rootPath = Server.MapPath("~/xmldata");
            String ControlLayoutKey = Request.QueryString["ControlLayout"];
            String PropertyDefinitionKey = Request.QueryString["PropertyDefinitions"];
            List<PropertyDefinition> propertyDefinitions = new List<PropertyDefinition>();
            // A PropertyDefinitions key switches the grid to the XML file it names, for example
            // ?PropertyDefinitions=Demo reads xmldata\Demo.xml; inserts, updates and deletes in
            // this mode still go to the data service.
            if (!String.IsNullOrEmpty(PropertyDefinitionKey))
            {
                String file = GetXmlDataFile(PropertyDefinitionKey);
                propertyDefinitions = ModelSerializer.DeserializeEntity<List<PropertyDefinition>>(file);
                this.PropertyDefinitionGrid.DataSource = propertyDefinitions;
                propertyDefinitionRequest = "&PropertyDefinitions=" + PropertyDefinitionKey;
            }
            else
            {
                // ToList runs the service query immediately, so the grid binds to a materialized
                // list.
                this.PropertyDefinitionGrid.DataSource = Client.PropertyDefinitions.ToList();
            }
            this.PropertyDefinitionGrid.DataBind();
        }

        protected void PropertyDefinitionGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows with a key get a link; header and group rows are skipped.
            if (e.RowType == GridViewRowType.Data && e.KeyValue != null)
            {
                Literal lnkPropertyAttributes = (Literal)this.PropertyDefinitionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lnkPropertyAttributes");
                if (lnkPropertyAttributes != null)
                {
                    // With key 7 and file key Demo the link is
                    // EditPropertyAttribute.aspx?id=7&PropertyDefinitions=Demo; without a file key
                    // it is EditPropertyAttribute.aspx?id=7.
                    lnkPropertyAttributes.Href = String.Format("EditPropertyAttribute.aspx?id={0}{1}", e.KeyValue.ToString(), propertyDefinitionRequest);
                }
            }
        }

        protected void PropertyDefinitionGrid_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            // Key editors are made read-only, while every field whose name starts with "Is" is
            // forced to be editable.
            if (e.Column.FieldName == "PropertyDefinitionId")
            {
                e.Editor.ReadOnly = true;
                return;
            }

            if (e.Column.FieldName.StartsWith("Is"))
            {
                e.Editor.ReadOnly = false;
                return;
            }
        }

        private void PopulateTypes(string columnName)
        {
            // The column must be a combo box column; any other type makes the as-cast yield null,
            // and adding items then throws.
            GridViewDataComboBoxColumn column = PropertyDefinitionGrid.Columns[columnName] as GridViewDataComboBoxColumn;
            foreach (var ct in GetControlTypes())
            {
                // Each name serves as both the item text and its value, matching how insert and
                // update look up the type by name.
                column.PropertiesComboBox.Items.Add(ct.Name, ct.Name);
            }
            // ExpandAll opens every group row so all definitions are visible.
            PropertyDefinitionGrid.ExpandAll();
        }

        private List<ControlType> GetControlTypes()
        {
            string rootPath = Server.MapPath("~/xmldata");
            String ControlTypeKey = Request.QueryString["ControlTypes"];
            List<ControlType> controlTypes = new List<ControlType>();
            // A ControlTypes query-string key takes the list from an XML file instead of the
            // service; otherwise the types come from the service with their property definitions
            // expanded.
            if (!String.IsNullOrEmpty(ControlTypeKey))
            {
                // Load from file
                String file = GetXmlDataFile(ControlTypeKey);
                controlTypes = ModelSerializer.DeserializeEntity<List<ControlType>>(file);
                return controlTypes;
            }
            else
            {
                // Return from database
                return Client.ControlTypes.Expand(p => p.PropertyDefinitions).ToList();
            }
        }

        protected void ControlLayoutGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            var newName = Convert.ToString(e.NewValues["LayoutName"]);
            if (string.IsNullOrEmpty(newName))
            {
                e.Errors[this.ControlLayoutGrid.Columns["LayoutName"]] = Resources.Messages.NameIsRequired;
                return;
            }

            // Same rule as for property names: the duplicate query runs only for new rows, or for
            // renames that differ in more than letter case.
            if (e.IsNewRow || !newName.Equals(e.OldValues["LayoutName"].ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                if (Client.ControlLayouts.Where(sp => sp.LayoutName.ToLower() == newName.ToLower()).Count() > 0)
                {
                    e.Errors[this.ControlLayoutGrid.Columns["LayoutName"]] = Resources.Messages.NameAlreadyInUse;
                }
            }
        }

        protected void ControlLayoutGrid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
        {
            int ControlLayoutId = (int)e.Keys[0];
            Client = this.Context.GetServiceContext<ManagementModelEntities>();

            // Control instances are expanded so each one can be marked for deletion before the
            // layout itself.
            ControlLayout ControlLayout = Client.ControlLayouts.Expand(cl => cl.ControlInstances).Where(cl => cl.Id == ControlLayoutId).FirstOrDefault();

            if (ControlLayout != null)
            {
                if (ControlLayout.ControlInstances != null && ControlLayout.ControlInstances.Count > 0)
                {
                    foreach (ControlInstance item in ControlLayout.ControlInstances)
                    {
                        Client.DeleteObject(item);
                    }
                }
                // A layout is always deleted together with all its control instances in a single
                // SaveChanges call.
                Client.DeleteObject(ControlLayout);
                Client.SaveChanges();
            }
            e.Cancel = true;
            this.ControlLayoutGrid.CancelEdit();
            ControlLayout_BindData();
        }

        protected void ControlLayoutGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            ControlLayout controlLayout = new ControlLayout();
            // Optional text fields default to empty strings; LayoutName relies on the validation
            // handler to be non-empty.
            controlLayout.LayoutName = (string)e.NewValues["LayoutName"];
            controlLayout.FullDescription = (string)e.NewValues["FullDescription"] ?? string.Empty;
            controlLayout.LabelWidth = (string)e.NewValues["LabelWidth"] ?? string.Empty;
            controlLayout.ControlWidth = (string)e.NewValues["ControlWidth"] ?? string.Empty;

            Client.AddToControlLayouts(controlLayout);
            Client.SaveChanges();
            e.Cancel = true;
            ControlLayoutGrid.CancelEdit();
            ControlLayout_BindData();
        }

        protected void ControlLayoutGrid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            int ControlLayoutId = (int)e.Keys[0];
            // A missing layout is skipped, and the edit form still closes.
            ControlLayout ControlLayout = Client.ControlLayouts.Where(cl => cl.Id == ControlLayoutId).FirstOrDefault();
            if (ControlLayout != null)
            {
                ControlLayout.LayoutName = (string)e.NewValues["LayoutName"];
                ControlLayout.FullDescription = (string)e.NewValues["FullDescription"] ?? string.Empty;
                ControlLayout.LabelWidth = (string)e.NewValues["LabelWidth"] ?? string.Empty;
                ControlLayout.ControlWidth = (string)e.NewValues["ControlWidth"] ?? string.Empty;
                Client.UpdateObject(ControlLayout);
                Client.SaveChanges();
            }
            e.Cancel = true;
            ControlLayoutGrid.CancelEdit();
            ControlLayout_BindData();
        }

        private void ControlLayout_BindData()
        {
            string rootPath = Server.MapPath("~/xmldata");
            String ControlLayoutKey = Request.QueryString["ControlLayout"];
            String ControlLayoutsKey = Request.QueryString["ControlLayouts"];
            List<ControlLayout> ControlLayouts = new List<ControlLayout>();
            // The ControlLayouts key, not ControlLayout, selects the XML file, and it is carried
            // into the instance-editor links.
            if (!String.IsNullOrEmpty(ControlLayoutsKey))
            {
                String file = GetXmlDataFile(ControlLayoutsKey);
                ControlLayouts = ModelSerializer.DeserializeEntity<List<ControlLayout>>(file);
                this.ControlLayoutGrid.DataSource = ControlLayouts;
                ControlLayoutRequest = "&ControlLayouts=" + ControlLayoutsKey;
            }
            else
            {
                this.ControlLayoutGrid.DataSource = Client.ControlLayouts.ToList();
            }
            this.ControlLayoutGrid.DataBind();
        }

        protected void ControlLayoutGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType == GridViewRowType.Data && e.KeyValue != null)
            {
                // Template literals are filled per row; name and description are HTML-encoded, so
                // characters such as < appear as text.
                System.Web.UI.WebControls.Literal literalLayoutName = (System.Web.UI.WebControls.Literal)this.ControlLayoutGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "txtLayoutName");
                if (literalLayoutName != null)
                {
                    literalLayoutName.Text = Server.HtmlEncode((string)e.GetValue("LayoutName"));
                }
                System.Web.UI.WebControls.Literal literalFullDescription = (System.Web.UI.WebControls.Literal)this.ControlLayoutGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "txtFullDescription");
                if (literalFullDescription != null)
                {
                    literalFullDescription.Text = Server.HtmlEncode((string)e.GetValue("FullDescription"));
                }
                System.Web.UI.WebControls.Literal literalLabelWidth = (System.Web.UI.WebControls.Literal)this.ControlLayoutGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "txtLabelWidth");
                if (literalLabelWidth != null)
                {
                    literalLabelWidth.Text = (string)e.GetValue("LabelWidth");
                }
                System.Web.UI.WebControls.Literal literalControlWidth = (System.Web.UI.WebControls.Literal)this.ControlLayoutGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "txtControlWidth");
                if (literalControlWidth != null)
                {
                    literalControlWidth.Text = (string)e.GetValue("ControlWidth");
                }
                Literal lnkControlInstances = (Literal)this.ControlLayoutGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lnkControlInstances");
                if (lnkControlInstances != null)
                {
                    // With key 3 and file key Demo the link is
                    // EditControlInstance.aspx?id=3&ControlLayouts=Demo.
                    lnkControlInstances.Href = String.Format("EditControlInstance.aspx?id={0}{1}", e.KeyValue.ToString(), ControlLayoutRequest);
                }
            }
        }

        protected void ControlLayoutGrid_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            // The layout key editor is read-only, so ids cannot be changed in the edit form.
            if (e.Column.FieldName == "ControlLayoutId")
            {
                e.Editor.ReadOnly = true;
                return;
            }
        }

        /// <summary>
        /// Maps a query-string key to the full path of an .xml file inside the application's
        /// xmldata folder, and refuses any key that resolves outside that folder.
        /// </summary>
        private static String GetXmlDataFile(String key)
        {
            // The trailing separator makes the prefix test match a whole folder name, so a path
            // inside a sibling folder such as xmldata2 does not pass.
            String folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xmldata")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses .. segments, so a key like ..\Web resolves outside xmldata,
            // fails the prefix check below and throws ArgumentException.
            String file = Path.GetFullPath(String.Format("{0}xmldata\\{1}.xml", AppDomain.CurrentDomain.BaseDirectory, key));
            if (!file.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The data file must be inside the xmldata folder.", "key");
            }
            return file;
        }
    }
}
