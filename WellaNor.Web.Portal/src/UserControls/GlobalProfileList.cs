/*
 * Lists global build profiles in a grid where each row carries a menu that points to a profile
 * editor. OnLoad loads all profiles and binds them. profileGrid_HtmlRowCreated then builds each
 * row's menu from the row's ProfileName and key. CanEdit decides which editor the links open and
 * whether Edit and Delete appear or only View.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;

using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Repository;

namespace WellaNor.Web.UserControls
{
    public class GlobalProfileList : TopicPanelUserControl
    {
        protected Controls.Panels.TopicPanel panel;
        protected ContentPanelHeaderLinkCell lnkAdd;
        protected GridView profileGrid;

        /// <summary>
        /// The add link's visibility doubles as the edit permission, so hiding the link also makes
        /// every row's menu read-only.
        /// </summary>
        public bool CanEdit { get { EnsureChildControls(); return lnkAdd.Visible; } set { EnsureChildControls(); lnkAdd.Visible = value; } }

        protected override Controls.Panels.TopicPanel Panel
        {
            get { return panel; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            var mc = Context.GetServiceContext<ManagementModelEntities>();
            var profiles = mc.GlobalProfiles.ToList();

            profileGrid.DataSource = profiles;
            profileGrid.DataBind();
        }

        protected void profileGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType == GridViewRowType.Data)
            {
                var menu = (ASPxMenu)profileGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuProfileName");
                MenuItem mi;
                // With CanEdit set, the link goes to the EnterpriseAdmin editor, and otherwise to
                // the GroupAdmin one. Both receive the row key as ProfileID.
                var editorPath = CanEdit ? "~/EnterpriseAdmin/EditGlobalProfile.aspx" : "~/GroupAdmin/EditGlobalProfile.aspx";
                menu.Items.Add(mi = new MenuItem(
                    (string)e.GetValue("ProfileName"),
                    null,
                    "~/images/icon_buildprofile.png",
                    new UrlBuilder(editorPath).AddParam("ProfileID", e.KeyValue).ToString()));

                // With CanEdit set, the menu gets Edit and Delete sub-items. Otherwise it gets a
                // single View item that opens the same URL as the top item.
                if (CanEdit)
                {
                    mi.ToolTip = Resources.HelpText.EditBuildProfile;
                    mi.Items.Add(new MenuItem(
                        Resources.Titles.Edit,
                        null,
                        "~/images/icon_edit.png",
                        mi.NavigateUrl));
                    mi.Items.Add(new MenuItem(
                        Resources.Titles.Delete,
                        null,
                        "~/images/icon_delete.png",
                        new UrlBuilder("~/EnterpriseAdmin/ConfirmDeleteProfile.aspx").AddParam("ProfileID", e.KeyValue).ToString()));
                }
                else
                {
                    mi.Items.Add(new MenuItem(
                        Resources.Titles.View,
                        null,
                        "~/images/icon_info.png",
                        mi.NavigateUrl));
                }
            }
        }
    }
}
