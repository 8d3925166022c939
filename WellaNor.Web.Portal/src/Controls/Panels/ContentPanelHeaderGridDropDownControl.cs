/*
 * Builds one drop-down entry for a grid header from a two-level tree of PanelMenuItem objects. The
 * top entry shows Text and Icon with an inert "javascript:" link. Each configured item and its
 * direct children become submenu entries, and only leaf entries get a link, made by formatting a
 * URL template with the item's Value.
 */
using System.Collections.Generic;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;

namespace WellaNor.Web.Controls.Panels
{
    public class ContentPanelHeaderGridDropDownControl : BaseContentPanelHeaderGridMenuCell<GridView>
    {
        private IList<PanelMenuItem> _items;

        public string Href { get; set; }
        public string Text { get; set; }
        public string Icon { get; set; }
        public bool AddReturnUrl { get; set; }

        public IList<PanelMenuItem> Items
        {
            // The list is created on first read, so callers can add to Items without setting it
            // first.
            get { return _items ?? (_items = new List<PanelMenuItem>()); }
            set { _items = value; }
        }

        public ContentPanelHeaderGridDropDownControl()
        {
        }

        public ContentPanelHeaderGridDropDownControl(string tagName)
            : this()
        {}

        protected override void CreateDynamicMenuItems(ASPxMenu menu)
        {
            base.CreateDynamicMenuItems(menu);
            MenuItem parentMenu = new MenuItem(Text, null, Icon, "javascript:");

            foreach (PanelMenuItem menuItem in Items)
            {
                var curMenu = AddMenuItem(parentMenu, menuItem);

                // Only two levels are walked, so children of these nested items are not added.
                foreach (PanelMenuItem item in menuItem.Items)
                {
                    AddMenuItem(curMenu, item);
                }
            }

            menu.Items.Add(parentMenu);
        }

        private MenuItem AddMenuItem(MenuItem menuItem, PanelMenuItem panelMenuItem)
        {
            string href = null;
            // Entries that have children get no link and only open their submenu.
            if (panelMenuItem.Items.Count == 0)
            {
                // The item's own Url overrides the control's Href, and Value fills {0}. For
                // example, "Edit.aspx?id={0}" with the Value "42" gives "Edit.aspx?id=42".
                var urlBuilder = new UrlBuilder(string.Format(panelMenuItem.Url ?? Href, panelMenuItem.Value));
                href = AddReturnUrl ? urlBuilder.AddReturnUrl(false).ToString() : urlBuilder.ToString();
            }

            var newMenu = new MenuItem(panelMenuItem.DisplayName, panelMenuItem.Value, null, href);
            newMenu.ToolTip = panelMenuItem.ToolTip;
            newMenu.BeginGroup = panelMenuItem.BeginGroup;                    
            menuItem.Items.Add(newMenu);

            return newMenu;
        }
    }
}
