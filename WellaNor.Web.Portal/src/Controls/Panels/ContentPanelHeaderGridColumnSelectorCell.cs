/*
 * Builds a grid header menu that lets the user show or hide columns, plus a reset entry. Columns
 * whose tooltip is set are nested under a submenu named by that tooltip, and columns with no
 * tooltip sit directly under the main entry. CreateStaticMenuItems also subscribes to the grid's
 * CustomJSProperties event and points the menu's client ItemClick at a script function that
 * receives the grid's client name. When the grid then emits its client properties, the handler
 * publishes each column's visibility plus this cell's ClientID under a grid-defined key.
 */
using System;
using System.Text;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;

namespace WellaNor.Web.Controls.Panels
{
    public class ContentPanelHeaderGridColumnSelectorCell : BaseContentPanelHeaderGridMenuCell<GridView>
    {
        private const string _resetMenuName = "_ResetColumnLayout";

        public ContentPanelHeaderGridColumnSelectorCell() { }

        public ContentPanelHeaderGridColumnSelectorCell(string tagName)
            : this() { }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // EnsureChildControls creates the child controls by the load stage if that has not
            // happened already.
            EnsureChildControls();
        }

        protected override void CreateStaticMenuItems(ASPxMenu menu)
        {
            // The subscription is made while the menu is built, so the visibility string below is
            // only produced once the menu exists.
            GridView.CustomJSProperties += GridView_CustomJSProperties;
            // The grid's ClientInstanceName is passed when it is set, and its ClientID is passed
            // otherwise.
            menu.ClientSideEvents.ItemClick =
                String.Format("ContentPanelHeaderGridColumnSelectorCell_ItemClickLambda('{0}')",
                              (!String.IsNullOrEmpty(GridView.ClientInstanceName)
                                   ? GridView.ClientInstanceName
                                   : GridView.ClientID));
            var selectorMenuItem = new MenuItem(Resources.CustomControls.Columns, null, "~/Images/icon_columns.png");
            menu.Items.Add(selectorMenuItem);
            MenuItem categoryItem = null;

            foreach (GridViewColumn column in GridView.Columns)
            {
                MenuItem parentItem;
                if (string.IsNullOrEmpty(column.ToolTip))
                {
                    // Add to default group
                    parentItem = selectorMenuItem;
                    categoryItem = null;
                }
                else
                {
                    // A category is reused only while consecutive columns share the same tooltip,
                    // and a column with no tooltip clears categoryItem. For example, the tooltips
                    // "A", "A", "", "A" produce two separate "A" submenus.
                    if (categoryItem == null || categoryItem.Text != column.ToolTip)
                    {
                        // Add new category to main menu
                        selectorMenuItem.Items.Add(categoryItem = new MenuItem(column.ToolTip));
                    }
                    parentItem = categoryItem;
                }

                // Each item is named after the column, and "<br>" in a caption becomes a space so
                // multi-line headers read on one line.
                var menuItem = parentItem.Items.Add(column.Caption.Replace("<br>", " "), column.Name,
                                                    "~/Images/icon_check_off.gif");
                menuItem.Checked = column.Visible;
                // GroupName holds the column index as text, so each column's item gets its own
                // group.
                menuItem.GroupName = column.Index.ToString();
                // Columns hidden from the customization form still get an item, but that item is
                // invisible.
                menuItem.Visible = column.ShowInCustomizationForm;
                menuItem.Image.UrlChecked = "~/Images/icon_check_on.gif";
                menuItem.Image.Height = 16;
                menuItem.Image.Width = 16;
            }

            // The reset entry is named by the constant rather than by a column, and BeginGroup
            // separates it from the column items.
            var resetMenuItem = selectorMenuItem.Items.Add(Resources.CustomControls.Reset, _resetMenuName,
                                                           "~/Images/icon_reset.png");
            resetMenuItem.BeginGroup = true;
            resetMenuItem.ToolTip = Resources.CustomControls.ResetColumnsTooltip;
        }

        private void GridView_CustomJSProperties(object sender, ASPxGridViewClientJSPropertiesEventArgs e)
        {
            var builder = new StringBuilder();
            foreach (GridViewColumn column in GridView.Columns)
            {
                // Hidden columns leave an empty slot and the cell's ClientID is appended last. For
                // example, columns that are visible, hidden and visible give "1||1|" followed by
                // the ClientID.
                builder.AppendFormat("{0}|", column.Visible ? "1" : String.Empty);
            }
            builder.AppendFormat("{0}", ClientID);
            e.Properties[GridView.CustomPropertyColumnSelectorClientID] = builder.ToString();
        }
    }
}
