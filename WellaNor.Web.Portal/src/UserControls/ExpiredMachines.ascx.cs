/*
 * Lists virtual machines whose expiry falls between now and a chosen number of days ahead, either
 * for the support user being assisted or for all machines. When the grid is about to bind, the
 * code picks the privilege that the query mode requires, opens a management context with it,
 * filters the machines and binds a flat projection. A row handler then sets each machine's name
 * and icon, and changing the time window sends the grid back to its first page and reloads it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.Web.UserControls
{
    public class ExpiredMachines : UserControl
    {
        protected WellaNor.Web.Controls.Panels.ContentPanel pnlExpiringVms;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderCell ContentPanelHeaderCell1;
        protected WellaNor.Web.Controls.Literal Literal1;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox cmbExpirationTime;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridExportCell mnuExpiringVMExport;
        protected WellaNor.Web.Controls.GridView expiringGrid;

        public WellaNor.Web.Controls.GridView Grid { get { return expiringGrid; } }
        public WellaNor.Common.Enums.VMQueryModeType QueryMode { get; set; }
        public WellaNor.Web.Controls.Panels.ContentPanelHeaderGridExportCell ExportMenu { get { return mnuExpiringVMExport; } }

        #region EVENT HANDLERS
        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            if (!Visible)
                return;

            // With nothing chosen, the item at index 4 becomes the default window.
            if (cmbExpirationTime.SelectedItem == null)
                cmbExpirationTime.SelectedIndex = 4;

            // The item value is a whole number of days; a value of "7" sets the cutoff to now plus
            // seven days.
            var expirationTime = DateTime.Now.AddDays(Int32.Parse(cmbExpirationTime.SelectedItem.Value.ToString()));
            string requiredPrivilege = null;
            // Support-user mode needs a support user to be set; in any other case no privilege is
            // chosen.
            if (QueryMode == WellaNor.Common.Enums.VMQueryModeType.SupportUser && !string.IsNullOrEmpty(TemplateHelper.SupportUser))
                requiredPrivilege = "Operate On Behalf Of User";
            else if (QueryMode == WellaNor.Common.Enums.VMQueryModeType.AllMachines)
                requiredPrivilege = "Manage Virtual Machine";

            // Without a matching privilege the grid is left unbound.
            if (requiredPrivilege == null)
                return;

            var entities = this.Context.GetServiceContext<ManagementModelEntities>(requiredPrivilege);
            // Machines that have already expired are excluded; the window is strictly after now
            // and up to the cutoff inclusive.
            var vms = entities.CreateQuery<VirtualMachine>("VirtualMachines").Where(vm => vm.Expires > DateTime.Now && vm.Expires <= expirationTime);

            if (QueryMode == WellaNor.Common.Enums.VMQueryModeType.SupportUser)
            {
                var user = TemplateHelper.SupportUser;
                vms = vms.Where(vm => vm.Owner.UserName == TemplateHelper.SupportUser);
                pnlExpiringVms.Title = string.Format(Resources.Titles.UserExpiringVMs, user);
            }

            // ToList runs the query now, so the grid holds plain serializable objects instead of a
            // live query.
            expiringGrid.DataSource = vms.Select(vm => new ExpiredView()
            {
                MachineName = vm.VirtualMachineExt.MachineName,
                MachineType = vm.VirtualMachineExt.InterfaceDisplayName,
                MachineTypeT = (MachineTypeT)vm.MachineType,
                BlueprintName = vm.VirtualMachineExt.BlueprintName,
                BlueprintTypeT = (BlueprintTypeT)vm.BlueprintType,
                VMCreationDate = vm.VMCreationDate,
                Expires = vm.Expires
            }).ToList();

            expiringGrid.DataBind();
        }



        #endregion

        protected void expiringGrid_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows have the name template, and the check skips rows when no data was
            // bound.
            if (expiringGrid.DataSource != null && e.RowType == DevExpress.Web.ASPxGridView.GridViewRowType.Data)
            {
                var machine = expiringGrid.GetRow(e.VisibleIndex) as ExpiredView;
                var lbtn = (Controls.Literal)expiringGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lnkMachineName");

                lbtn.Text = machine.MachineName;
                lbtn.Icon = WellaNor.Web.Controls.VirtualMachineMenu.GetMachineIcon(machine.MachineTypeT, machine.BlueprintTypeT);
            }
        }

        protected void Time_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Going back to the first page keeps a smaller result set from leaving the grid on a
            // page past its end.
            expiringGrid.PageIndex = 0;
            expiringGrid.RefreshDataSource();
        }

        [Serializable]
        public class ExpiredView
        {
            public string MachineName { get; set; }

            public string MachineType { get; set; }
            public MachineTypeT MachineTypeT { get; set; }

            public string BlueprintName { get; set; }
            public BlueprintTypeT BlueprintTypeT { get; set; }

            public DateTime? VMCreationDate { get; set; }

            public DateTime? Expires { get; set; }
        }

    }
}
