/*
 * Lists SCVMM VM templates in a grid and hands the one the user picks back to the popup that
 * opened this page. Before binding, the grid's rows are built from two loads: every management
 * endpoint whose interface type is "Scvmm", and all templates with their server. These are joined
 * on the endpoint ID so each row carries the endpoint's display name. Clicking OK reads the
 * focused row and submits its id and name; with no row focused nothing is submitted.
 */
using System;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using System.Linq;
using Resources;

namespace WellaNor.Web.GroupAdmin
{
    public class CloneFromScvmm : VmpsPage
    {
        /// <summary>
        /// Flattened row that vmGrid is bound to; GetSelectedVM casts the focused grid row back to
        /// this type.
        /// </summary>
        [Serializable]
        public class VMTemplateViewModel
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string ManagementEndpointName { get; set; }
            public int CPUCount { get; set; }
            public double MemoryInGB { get; set; }
            public string OperatingSystem { get; set; }                    
            public string Description { get; set; }
        }

        protected WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;
        protected WellaNor.Web.Controls.GridView vmGrid;

        public override void PopupOkButton_Click()
        {
            VMTemplateViewModel vm = GetSelectedVM();

            if (vm != null)
            {
                SubmitPopup(vm.Id.ToString(), vm.Name);
            }
        }

        private VMTemplateViewModel GetSelectedVM()
        {
            int ndx = vmGrid.FocusedRowIndex;
            // A negative focused index means no row is focused, so null is returned and
            // PopupOkButton_Click submits nothing.
            if (ndx < 0) return null;
            return vmGrid.GetRow(ndx) as VMTemplateViewModel;
        }

        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            ManagementModelEntities ctx = this.Context.GetServiceContext<ManagementModelEntities>("Manage Any Group Virtual Machine", "Manage Enterprise Virtual Machines");

            var hypervEndpoints = ctx.ManagementEndpoints
		.Where(ep => ep.InterfaceType == "Scvmm")
		.ToList();

            var scvmmTemplates = WellaNor.Repository.HttpContextExtensions.GetServiceContext<ScvmmModel.ScvmmModelEntities>(this.Context)
                .VMTemplates
                .Expand(d => d.ScvmmServer)
                .ToList();

            // Inner join: a template whose server's endpoint is not among the Scvmm endpoints gets
            // no row.
            var templateRows = from v in scvmmTemplates
                    join ep in hypervEndpoints
                    on v.ScvmmServer.ManagementEndpointID equals ep.ManagementEndpointID
                    select new VMTemplateViewModel
                    {
                        Id = v.Id,
                        Name = v.Name,
                        ManagementEndpointName = ep.ManagementEndpointName,
                        CPUCount = v.CPUCount,
                        MemoryInGB = Math.Round((double)(v.MemoryInMB / 1024f),1),
                        OperatingSystem = v.OperatingSystem,
                        Description = v.Description
                    };


            this.vmGrid.DataSource = templateRows.ToList();
            this.vmGrid.DataBind();
        }
    }
}
