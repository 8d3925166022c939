/*
 * Lets an administrator manage the attributes of one property definition in a grid. In OnInit the
 * definition named by the numeric "id" query value is loaded and the grid is bound to its
 * attributes. It comes from an XML file in the xmldata folder when a "PropertyDefinitions"
 * collection name is given, or otherwise from the data service with its attributes and its control
 * type's attribute types expanded. Insert, update and delete handlers change the definition held
 * in sp through the shared service context, save, then cancel the grid's own update and rebind.
 * Row rendering HTML-encodes stored text and wraps long values, and the type editor offers only
 * the attribute types of the definition's control type.
 */
namespace WellaNor.Web.EnterpriseAdmin
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web.UI.WebControls;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    using WellaNor.Web.Controls;
    using Literal = WellaNor.Web.Controls.Literal;
    using WellaNor.Web.Controls.Panels;
    using WellaNor.Web.Common.Utilities;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;

    public class EditPropertyAttribute : VmpsPage
    {
        private ManagementModelEntities _client;
        private int _propertyDefinitionId;
        /// <summary>
        /// Attribute types loaded by PopulateTypes; set only on the first request.
        /// </summary>
        private List<PropertyAttributeType> attributeTypes;
        /// <summary>
        /// Definition loaded in OnInit and shared by every handler; null when no definition has the
        /// requested id.
        /// </summary>
        PropertyDefinition sp;

        protected TopicPanel tpContentArea;
        protected ContentPanelHeaderLinkCell cphAddPropertyAttribute;
        protected WellaNor.Web.Controls.GridView PropertyAttributesGrid;
        protected FormButtonBar buttonBar;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Throws when the id query value is missing or not an integer.
            _propertyDefinitionId = int.Parse(this.Request["id"]);

            _client = this.Context.GetServiceContext<ManagementModelEntities>();
            sp = GetPropertyDefinitionById();
            if (!IsPostBack)
            {
                // On the first request the type column gets every known attribute type as display
                // items; the editor's narrower list is set in CellEditorInitialize.
                PopulateTypes("PropertyAttributeTypeName");
            }

            BindGridData();
            if (sp != null)
            {
                this.tpContentArea.Type = sp.PropertyName;
            }
        }

        private bool ts(PropertyDefinition pd)
        {
            return pd.Id == _propertyDefinitionId;
        }
        private PropertyDefinition GetPropertyDefinitionById()
        {
            this.Server.MapPath("~/xmldata");
            var controlLayout = this.Request.QueryString["ControlLayout"];
            var propertyDefinitionCollectionName = this.Request.QueryString["PropertyDefinitions"];
            List<PropertyDefinition> propertyDefinitions = new List<PropertyDefinition>();
            if (!string.IsNullOrEmpty(propertyDefinitionCollectionName))
            {
                var path = GetXmlDataPath(propertyDefinitionCollectionName);
                propertyDefinitions = ModelSerializer.DeserializeEntity<List<PropertyDefinition>>(path);
                // With a collection name, the definition is found in the deserialized XML list and
                // the service is not queried.
                return propertyDefinitions.Where(pd => pd.Id == _propertyDefinitionId).FirstOrDefault();
            }
            // The control type's attribute types are expanded here because CellEditorInitialize
            // reads sp.ControlType.PropertyAttributeTypes.
            return this._client.PropertyDefinitions.Expand(p => p.PropertyAttributes).Expand(p => p.ControlType.PropertyAttributeTypes)
                .Where(p => p.Id == this._propertyDefinitionId).FirstOrDefault();
        }


        private void CancelEdit()
        {
            this.PropertyAttributesGrid.CancelEdit();
            this.BindGridData();
        }

        protected void PropertyAttributesGrid_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {
        }

        protected void PropertyAttributesGrid_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
        {
            // Unlike the layout page, these handlers reuse sp from OnInit instead of reloading the
            // definition; missing values are stored as empty strings rather than null.
            if (sp != null)
            {
                PropertyAttribute pa = new PropertyAttribute();
                pa.AttributeValue = (string)(e.NewValues["AttributeValue"] ?? string.Empty);
                pa.AttributeName = (string)(e.NewValues["AttributeName"] ?? string.Empty);
                string paTypeName = (string)(e.NewValues["PropertyAttributeTypeName"] ?? string.Empty);
                pa.PropertyAttributeTypeName = paTypeName;
                pa.PropertyDefinition = sp;
                // Adding the attribute, linking it to the definition and adding it to the
                // definition's collection lets SaveChanges write the row and its relationship in
                // one call.
                _client.AddToPropertyAttributes(pa);
                _client.SetLink(pa, "PropertyDefinition", sp);
                sp.PropertyAttributes.Add(pa);
                _client.UpdateObject(sp);
                _client.SaveChanges();
            }
            // Cancel keeps the grid from applying the edit itself, since it was saved through the
            // context; CancelEdit closes the form and rebinds from sp.
            e.Cancel = true;
            CancelEdit();
        }

        protected void PropertyAttributesGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            int PropertyAttributeId = (int)e.Keys[0];
            if (sp != null)
            {
                // Only attributes of this definition are matched; an unknown key leaves everything
                // unchanged.
                PropertyAttribute pa = sp.PropertyAttributes.Where(pa1 => pa1.Id == PropertyAttributeId).FirstOrDefault();
                if (pa != null)
                {
                    pa.AttributeValue = (string)(e.NewValues["AttributeValue"] ?? string.Empty); ;
                    pa.AttributeName = (string)(e.NewValues["AttributeName"] ?? string.Empty); ;
                    pa.PropertyAttributeTypeName = (string)(e.NewValues["PropertyAttributeTypeName"] ?? string.Empty); ;
                    _client.UpdateObject(pa);
                    _client.SaveChanges();
                }
            }

            e.Cancel = true;
            CancelEdit();
        }

        protected void PropertyAttributesGrid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
        {
            int PropertyAttributeId = (int)e.Keys[0];
            if (sp != null)
            {
                PropertyAttribute pa = sp.PropertyAttributes.Where(pa1 => pa1.Id == PropertyAttributeId).FirstOrDefault();
                if (pa != null)
                {
                    // Removed from the definition's collection as well as deleted, so the rebind
                    // after SaveChanges no longer lists it.
                    sp.PropertyAttributes.Remove(pa);
                    _client.UpdateObject(sp);
                    _client.DeleteObject(pa);
                    _client.SaveChanges();
                }
            }
            e.Cancel = true;
            CancelEdit();
        }

        protected void PropertyAttributesGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows hold the template literals; other row types are skipped.
            if (e.RowType == GridViewRowType.Data)
            {
                Literal Value = (Literal)PropertyAttributesGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "txtAttributeValue");
                // The value is HTML-encoded before wrapping, so the only raw markup in the cell is
                // the inserted line breaks.
                Value.Text = ReformatStringForDisplay(this.Server.HtmlEncode((string)e.GetValue("AttributeValue")));

                Literal AttributeName = (Literal)PropertyAttributesGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "txtAttributeName");
                AttributeName.Text = this.Server.HtmlEncode((string)e.GetValue("AttributeName"));

                GridViewDataColumn col = ((ASPxGridView)sender).Columns["PropertyAttributeTypeName"] as GridViewDataColumn;
            }
        }

        protected void PropertyAttributesGrid_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            // Binds the type editor to the attribute types of this definition's control type, with
            // Name as both text and value, so the stored PropertyAttributeTypeName is the type's
            // name; sp and its ControlType must be non-null here.
            if (e.Column.FieldName == "PropertyAttributeTypeName")
            {
                ASPxComboBox comboBox = e.Editor as ASPxComboBox;

                comboBox.DataSource = sp.ControlType.PropertyAttributeTypes;
                comboBox.TextField = "Name";
                comboBox.ValueField = "Name";
                comboBox.DataBind();
            }
        }

        /// <summary>
        /// Inserts "&lt;br/&gt;" so long text wraps near every 120 characters: at each multiple of
        /// 120 below the original length it searches back over 30 characters, from i down to i-29,
        /// for the last separator and breaks after it, or after position i when none is found. For
        /// example, a 200-character value with a space at index 110 gets the break after index 110;
        /// with no separator between 91 and 120 it comes after index 120.
        /// </summary>
        protected string ReformatStringForDisplay(string value)
        {
            char[] splitChars = { ',', '.', ':', '\\', '/', ';', ' ' };
            int targetLineLength = 120;
            int snipWindow = 30;
            int inputLength = value.Length;
            for (int i = targetLineLength; i < inputLength; i += targetLineLength)
            {
                int findIndex = value.LastIndexOfAny(splitChars, i, snipWindow);
                if (findIndex == -1)
                {
                    findIndex = i;
                }
                value = value.Insert(findIndex + 1, "<br/>");
            }
            return value;
        }

        /// <summary>
        /// Binds a list copy of sp's attributes; with no definition the grid gets no data source.
        /// </summary>
        private void BindGridData()
        {
            if (sp == null)
            {
                return;
            }
            PropertyAttributesGrid.DataSource = sp.PropertyAttributes.ToList();
            PropertyAttributesGrid.DataBind();
        }

        private void PopulateTypes(string columnName)
        {
            // Items use the type name as both text and value, matching the string stored in
            // PropertyAttributeTypeName.
            GridViewDataComboBoxColumn colPropertyType = PropertyAttributesGrid.Columns[columnName] as GridViewDataComboBoxColumn;
            attributeTypes = GetPropertyAttributeTypes();
            foreach (PropertyAttributeType pavt in attributeTypes)
            {
                colPropertyType.PropertiesComboBox.Items.Add(pavt.Name, pavt.Name);
            }

            PropertyAttributesGrid.ExpandAll();
        }


        private List<PropertyAttributeType> GetPropertyAttributeTypes()
        {
            this.Server.MapPath("~/xmldata");
            var propertyAttributeTypeCollectionName = this.Request.QueryString["PropertyAttributeTypes"];
            List<PropertyAttributeType> propertyAttributeTypes = new List<PropertyAttributeType>();
            if (!string.IsNullOrEmpty(propertyAttributeTypeCollectionName))
            {
                var path = GetXmlDataPath(propertyAttributeTypeCollectionName);
                propertyAttributeTypes = ModelSerializer.DeserializeEntity<List<PropertyAttributeType>>(path);
                return propertyAttributeTypes;
            }
            // From the service the types come with their attributes expanded; with a collection
            // name the XML list is used as is.
            return _client.PropertyAttributeTypes.Expand(p => p.PropertyAttributes).ToList();
        }

        /// <summary>
        /// Same path rule as the layout page: the name must resolve to an .xml file inside the
        /// application's xmldata folder, so "Types" becomes &lt;base&gt;xmldata\Types.xml, while a
        /// name that climbs out with ".." throws ArgumentException.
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
