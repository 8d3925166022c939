/*
 * Lists vSphere machines for selection in a paged grid, showing templates or, when
 * ShowMachinesOnly is set, non-template machines. OnInit wires the pager and builds the grid
 * query, so ShowMachinesOnly must be set before Init, for example in markup. The selection is read
 * and set through the grid's focused row. OnLoad only retitles the panel.
 */
using System;
using System.Web.UI.WebControls;
using System.Linq;
using System.Web;
using System.Linq.Expressions;
using WellaNor.Web.Common.Utilities;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using System.Web.UI;
using VirtualMachine = WellaNor.ManagementModel.VirtualMachine;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.UserControls
{
    public partial class CloneFromVSphereSelector : UserControl
    {
        public bool ShowMachinesOnly { get; set; }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            vmGrid.PagerControl = aspxPager;
            SetQuery();
            vmGrid.GridPageSize = 15;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ShowMachinesOnly)
            {
                TopicPanel1.Title = Resources.Titles.Machines;
            }
        }

        public VirtualMachine GetSelectedVM()
        {
            int rowIndex = vmGrid.FocusedRowIndex;
            // A negative focused row means nothing is selected, so null is returned; a row that is
            // not a VirtualMachine also yields null.
            if (rowIndex < 0)
            {
                return null;
            }
            return vmGrid.GetRow(rowIndex) as VirtualMachine;
        }

        public int GetSelectedIndex()
        {
            return vmGrid.FocusedRowIndex;
        }

        public void setSelectedIndex(int index)
        {
            vmGrid.FocusedRowIndex = index;
        }

        private void SetQuery()
        {
            //We should Only show vSphere VMs
            var mctx = this.Context.GetServiceContext<ManagementModelEntities>("Manage Enterprise Virtual Machines", "Manage Any Group Virtual Machine");
            // Restricts to machines whose host endpoint interface type is vSphere and expands
            // their extended data in the same query.
            var query = mctx.CreateQuery<VirtualMachine>("VirtualMachines").Expand(vm => vm.VirtualMachineExt).Where(vm => vm.Host.ManagementEndpoint.InterfaceType == "vSphere");

            if (this.ShowMachinesOnly)
            {
                query = query.Where(vm => vm.IsTemplate == false);
            }
            else
            {
                query = query.Where(vm => vm.IsTemplate == true);
            }

            vmGrid.SetQuery(query);
        }
    }
}
