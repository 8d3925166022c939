/*
 * Shows vCloud VM templates in a grid inside a popup and, when OK is clicked, returns the focused
 * template's ID and name through SubmitPopup. The Components=1 request value switches the list
 * from top-level templates to child component templates and reveals the VappTemplate column.
 * OnInit clears the grid's session object only on a fresh request. Grid_PreDataBinding loads hosts
 * and templates through a service context opened with two permission names. PopupOkButton_Click
 * reads the row the grid has focused.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VCloudModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.GroupAdmin
{
    public class CloneFromVCloud : WellaNor.Web.Controls.VmpsPage
    {
        protected WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;
        protected WellaNor.Web.Controls.GridView vmGrid;

        public bool ShowComponentVmTemplates
        {
            get
            {
                // Only the exact string "1" turns component mode on; a missing value or any other
                // value gives false.
                return Request["Components"] == "1";
            }
        }

        public override void PopupOkButton_Click()
        {
            VirtualMachine vm = GetSelectedVM();

            // A null result means no row was focused, so nothing is submitted.
            if (vm != null)
            {
                SubmitPopup(vm.VirtualMachineID.ToString(),
                            vm.VirtualMachineName);
            }
        }

        private VirtualMachine GetSelectedVM()
        {
            int vmIndex = vmGrid.FocusedRowIndex;

            // A negative FocusedRowIndex means no row has focus; returning null here saves GetRow
            // from being called with an invalid index.
            if (vmIndex < 0)
            {
                return null;
            }

            return vmGrid.GetRow(vmIndex) as VirtualMachine;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            if (!IsPostBack)
            {
                // Runs on the first request only, so postbacks keep whatever the grid holds in
                // session.
                vmGrid.ClearSessionObject();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (ShowComponentVmTemplates)
            {
                // In component mode the VappTemplate column becomes visible and is offered in the
                // column customization form; otherwise it is left as declared.
                DevExpress.Web.ASPxGridView.GridViewColumn vappTemplateColumn = vmGrid.Columns["VappTemplate"];

                vappTemplateColumn.ShowInCustomizationForm = true;

                vappTemplateColumn.Visible = true;
            }
        }

        protected void Grid_PreDataBinding(Object sender, EventArgs e)
        {
            // Both vCloud hosts and templates are read through this one context.
            var ctx = Context.GetServiceContext<ManagementModelEntities>(new[] { "Manage Any Group Virtual Machine", "Manage Enterprise Virtual Machines" });

            // Select vCloud hosts...
            var vclouds = ctx.Hosts.Expand(h => h.ManagementEndpoint).Expand(h => h.ClusterHost)
                                  .Where(h => h.ManagementEndpoint.InterfaceType == "vCloud").ToList();

            // ...and vCloud templates, which are children if ShowComponentVmTemplates is true...
            var vms = ctx.VirtualMachines.Expand(vm => vm.VirtualMachineExt).Expand(vm => vm.ParentVirtualMachine).Expand(vm => vm.Host.ManagementEndpoint).
                                         Where(vm => vm.Host.ManagementEndpoint.InterfaceType == "vCloud").
                                         Where(vm => vm.IsTemplate)
                                         .Where(vm => ShowComponentVmTemplates == (vm.ParentVirtualMachine != null)).ToList();

            // ...and keep the templates whose host matches a host of the same endpoint
            var retval = vms.Join(vclouds,
                                      t => t.Host.ManagementEndpoint.ManagementEndpointID,
                                      h => h.ManagementEndpoint.ManagementEndpointID,
                                      (t, h) => new { t, h })
                .Where(a => a.t.Host.HostName == VCloudModelHelpers.GetPublicHostName(a.t.Host.ManagementEndpoint.ManagementEndpointName) ||
                            a.t.Host.HostName == a.h.ClusterHost.HostName).Select(a => a.t).Distinct();
            // Distinct removes repeats, because one template can match several hosts on its
            // endpoint. For example, two hosts sharing one cluster host name would each join to
            // it.
            vmGrid.DataSource = retval.ToList();
            vmGrid.DataBind();
        }

    }

}
