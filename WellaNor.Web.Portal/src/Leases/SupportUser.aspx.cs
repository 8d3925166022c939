/*
 * Lets a support user pick another user and view that user's machines, expired machines and log.
 * The pick is stored in TemplateHelper.SupportUser, so a first load restores the last one. Both
 * paths go through SetUser.
 */
using System;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.UserControls;

namespace WellaNor.Web.Leases
{
    public class SupportUser : VmpsPage
    {
        protected TopicPanel TopicPanel1;
        protected UserPicker userPicker;
        protected CoolButton btnUserPicker;
        protected VirtualMachinePanel virtualMachinePanel;
        protected ExpiredMachines expiredMachines;
        protected UserLog userLog;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                SetUser(TemplateHelper.SupportUser);
            }
        }

        protected void UserSelected(object sender, EventArgs e)
        {
            // A null picker value becomes an empty string, which SetUser treats as no user and
            // hides the panels.
            string s = this.userPicker.Value == null ? string.Empty : this.userPicker.Value.ToString();
            SetUser(SecurityModelContext.NormalizePrincipal(s));
        }

        private void SetUser(string userName)
        {
            // The three panels are shown and refreshed only for a non-empty name the picker also
            // accepts as valid.
            bool visible = !string.IsNullOrEmpty(userName) && this.userPicker.IsValid;
            this.virtualMachinePanel.Visible = visible;
            this.expiredMachines.Visible = visible;
            this.userLog.Visible = visible;
            if (visible)
            {
                this.userPicker.Value = userName;
                // The chosen name is stored before the panels are queried and their grids
                // refreshed.
                TemplateHelper.SupportUser = userName;
                this.virtualMachinePanel.SetQuery();
                this.virtualMachinePanel.Grid.SetGridData(true);
                this.expiredMachines.Grid.RefreshDataSource();
                this.userLog.Grid.RefreshDataSource();
            }
        }
    }
}
