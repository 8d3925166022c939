/*
 * Header cell that hosts a horizontal menu acting on a grid found by ID. Subclasses add fixed
 * items in CreateStaticMenuItems, called from CreateChildControls. Grid-dependent items go in
 * CreateDynamicMenuItems, called once in OnPreRender and only when the grid is found; otherwise
 * the cell hides itself. HideMenu skips the menu entirely, which also leaves the cell's visibility
 * untouched.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web.Controls.Panels
{
    #region exposed extensions

    public class PanelHeaderMenu : global::DevExpress.Web.ASPxMenu.ASPxMenu
    {
    }

    public abstract class BaseContentPanelHeaderGridMenuCell<T> : ContentPanelHeaderCell where T : global::DevExpress.Web.ASPxGridView.ASPxGridView
    {
        string _gridID;
        T _grid;

        PanelHeaderMenu _rootMenu;
        bool _createdDynamicMenuItems;

        protected BaseContentPanelHeaderGridMenuCell()
        {
            this.EnableViewState = false;
            this.PadContent = false;
        }

        public bool HideMenu { get; set; }

        public override sealed bool EnableViewState
        {
            get
            {
                return base.EnableViewState;
            }
            set
            {
                base.EnableViewState = value;
            }
        }

        /// <summary>
        /// Changing the ID drops the cached grid, so the next GridView read looks it up again.
        /// </summary>
        public virtual string GridViewID
        {
            get
            {
                return _gridID;
            }
            set
            {
                _gridID = value;
                _grid = default(T);
            }
        }

        /// <summary>
        /// Ensures child controls first and caches the found grid. An empty ID yields null.
        /// </summary>
        public T GridView
        {
            get
            {
                this.EnsureChildControls();
                if (_grid != null) return _grid;
                if (string.IsNullOrEmpty(_gridID)) return default(T);
                return (_grid = this.Page.FindControl<T>(_gridID));
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // create menu container - all this rigamarole is too prevent rendering a td>div when the menu is empty
            var menuContainer = this.CreateMenuContainer();
            if (!this.HideMenu)
            {
                // Uses the current HTTP handler for skin lookup when the cell has no Page yet.
                Page page = this.Page ?? (Page)HttpContext.Current.Handler;

                // create static menu
                menuContainer.Controls.AddAt(0, _rootMenu = new PanelHeaderMenu());

                // setup static menu
                _rootMenu.ApplyStyleSheetSkin(page);
                // The menu's client name equals the cell's ClientID, so client script reaches the
                // menu under that ID.
                _rootMenu.ClientInstanceName = this.ClientID;
                _rootMenu.ClientSideEvents.ItemClick = "noWait"; // hack: apparently disabled toolbar buttons still post back
                _rootMenu.Orientation = Orientation.Horizontal;

                // create menu items
                this.CreateStaticMenuItems(_rootMenu);
            }
        }

        /// <summary>
        /// Subclasses may return another control to hold the menu, which is inserted as its first
        /// child.
        /// </summary>
        protected virtual Control CreateMenuContainer()
        {
            return this;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (_rootMenu != null)
            {
                // hide the grid and menu if the grid is not found
                this.Visible = this.GridView != null;
                if (this.Visible)
                {
                    // create dynamic menu items - delayed to avoid rendering grid before OnPreRender
                    this.EnsureDynamicMenuItems();
                }
            }
        }

        protected virtual void CreateStaticMenuItems(global::DevExpress.Web.ASPxMenu.ASPxMenu menu) { }

        protected virtual void CreateDynamicMenuItems(global::DevExpress.Web.ASPxMenu.ASPxMenu menu) { }

        /// <summary>
        /// The flag builds dynamic items at most once per instance, and never when no menu was
        /// created.
        /// </summary>
        protected void EnsureDynamicMenuItems()
        {
            if (!_createdDynamicMenuItems && _rootMenu != null)
            {
                this.CreateDynamicMenuItems(_rootMenu);
                _createdDynamicMenuItems = true;
            }
        }
    }
    #endregion
}
