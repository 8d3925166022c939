using System;
using System.Collections.Generic;
using System.Web.UI;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// A grid of custom properties (name, value, encrypted, hidden, prompt user) that the page edits; the list is
    /// kept in the session under the control's id between postbacks.
    /// </summary>
    public partial class PropertyBag : UserControl
    {
        protected GridView propertyGrid;

        public GridView Grid
        {
            get { return propertyGrid; }
        }

        public List<CustomProperty> Properties
        {
            get
            {
                var properties = Session[SessionKey] as List<CustomProperty>;
                if (properties == null)
                {
                    Session[SessionKey] = properties = new List<CustomProperty>();
                }

                return properties;
            }

            set { Session[SessionKey] = value; }
        }

        public bool ReadOnly
        {
            get { return (bool?)ViewState["ReadOnly"] ?? false; }
            set { ViewState["ReadOnly"] = value; }
        }

        /// <summary>
        /// Leaves out the disk properties, which the page's storage grid edits.
        /// </summary>
        public bool HideDiskProperties
        {
            get { return (bool?)ViewState["HideDiskProperties"] ?? false; }
            set { ViewState["HideDiskProperties"] = value; }
        }

        public bool ShowValueColumn
        {
            get { return (bool?)ViewState["ShowValueColumn"] ?? true; }
            set { ViewState["ShowValueColumn"] = value; }
        }

        private string SessionKey
        {
            get { return "PropertyBag." + UniqueID; }
        }

        public void AddProperties(IEnumerable<CustomProperty> properties)
        {
            Properties.AddRange(properties);
        }

        public void BindGridData()
        {
            propertyGrid.DataSource = HideDiskProperties ? PropertyHelpers.ToDisplayPropertiesList(Properties, true) : Properties;
            propertyGrid.DataBind();
        }

        public void UpdateUi()
        {
            propertyGrid.Columns["PropertyValue"].Visible = ShowValueColumn;
            foreach (var column in propertyGrid.Columns)
            {
                if (column is DevExpress.Web.ASPxGridView.GridViewCommandColumn)
                {
                    ((DevExpress.Web.ASPxGridView.GridViewCommandColumn)column).Visible = !ReadOnly;
                }
            }
        }

        /// <summary>
        /// Scrambles the value of an encrypted property, as the repository stores it.
        /// </summary>
        public static void EnsureScrambled(CustomProperty property)
        {
            if (property.IsEncrypted)
            {
                property.PropertyValue = property.PropertyValue.Scramble();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            UpdateUi();
        }
    }
}
