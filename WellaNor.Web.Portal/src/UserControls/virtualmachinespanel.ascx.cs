/*
 * Shows a grid of virtual machines inside a topic panel whose header has cells for column
 * selection, filtering, export and requesting a machine. Properties such as QueryMode, PanelType,
 * ShowAdminDetails and ShowNotes configure the embedded grid, and those that touch child controls
 * call EnsureChildControls first. In OnInit the query mode is passed to the grid, and SetQuery
 * builds a data-service query. It picks a permission-scoped context from the mode, keeps managed
 * or VDI machines that are not templates, narrows by support user, parent machine or component
 * flag, and hands the query to the grid. OnPreRender then decides which header cells the user sees
 * from role membership and UI customization settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Common.Enums;


namespace WellaNor.Web.UserControls
{
    public class VirtualMachinePanel : TopicPanelUserControl
    {
        /// <summary>
        /// Backing field for QueryMode; it keeps the enum's default value until the setter runs.
        /// </summary>
        private VMQueryModeType _queryMode;

        protected TopicPanel pnlShowLeases;
        protected ContentPanelHeaderLinkCell lnkRequestVM;
        protected ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
        protected ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;
        protected ContentPanelHeaderGridExportCell mnuExportSelector;
        protected VirtualMachineGrid gridControl;

        public GridViewEx Grid
        {
            get { return gridControl.Grid; }
        }
        public ContentPanelHeaderGridColumnSelectorCell GridColumnSelector
        {
            get { return mnuColumnSelector; }
        }

        public ContentPanelHeaderGridExportCell GridExportSelector
        {
            get { return mnuExportSelector; }
        }

        public ContentPanelHeaderGridFilterSelectorCell GridFilterSelector
        {
            get { return mnuFilterSelector; }
        }

        /// <summary>
        /// Supplies pnlShowLeases as the panel the base control works with.
        /// </summary>
        protected override TopicPanel Panel
        {
            get { return pnlShowLeases; }        
        }

        public bool ShowAdminDetails
        {
            get
            {
                // The getter reports the column selector's visibility, not the columns the setter
                // toggles, and OnPreRender may change it for basic users.
                EnsureChildControls();
                return mnuColumnSelector.Visible;
            }
            set
            {
                EnsureChildControls();
                // The admin view shows the ownership and source columns and hides notes and dates;
                // false does the reverse.
                gridControl.Grid.Columns["Owner"].Visible = value;
                gridControl.Grid.Columns["SourceVMTemplate"].Visible = value;
                gridControl.Grid.Columns["Group"].Visible = value;
                gridControl.Grid.Columns["Reservation"].Visible = value;
                
                gridControl.Grid.Columns["Notes"].Visible = !value;
                gridControl.Grid.Columns["ExpirationDate"].Visible = !value;
                gridControl.Grid.Columns["DestructionDate"].Visible = !value;
            }
        }

        public PanelType PanelType { get; set; }

        public bool ShowMultiSelect
        {
            get 
            {
                EnsureChildControls();
                return gridControl.ShowMultiSelect; 
            }
            set 
            { 
                // Forwarded to the embedded grid, which owns the multi-select behaviour.
                EnsureChildControls();
                gridControl.ShowMultiSelect = value; 
            }
        }
        public bool ShowNotes
        {
            get
            {
                EnsureChildControls();
                return gridControl.Grid.Columns["Description"].Visible;
                
            }
            set
            {
                EnsureChildControls();
                // ShowNotes drives the Description column, while ShowAdminDetails handles a
                // separate Notes column.
                gridControl.Grid.Columns["Description"].Visible = value;
                
            }
        }

        public VMQueryModeType QueryMode 
        { 
            get { return _queryMode; }
            set { 
                EnsureChildControls(); 
                // Only Machines panels get a filter data source named after the mode, e.g.
                // "VMList_Self" for Self, so PanelType must already be set when QueryMode is
                // assigned.
                if (this.PanelType == WellaNor.Web.UserControls.PanelType.Machines)
                    mnuFilterSelector.DataSourceName = "VMList_" + value;
                _queryMode = value; 
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The grid receives the mode before SetQuery builds and hands over the query.
            gridControl.QueryMode = QueryMode; 
            SetQuery();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // Links the filter header cell to the grid and shows the grid's title panel.
            gridControl.FilterSelector = mnuFilterSelector;
            gridControl.Grid.Settings.ShowTitlePanel = true;
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            bool isUserAdmin = this.Page.User.IsInRole("Request New Virtual Machine");

            // The request link appears only for users in the "Request New Virtual Machine" role,
            // in Self mode, on panels other than Components.
            lnkRequestVM.Visible = isUserAdmin && this.PanelType != WellaNor.Web.UserControls.PanelType.Components && QueryMode == VMQueryModeType.Self;

            // For basic users the three header cells follow the UI customization flags; a null
            // flag counts as false and hides the cell.
            if (DataHelper.IsJustBasicUser(this.Page.User))
            {
                var uiCustomization = ManagementModelCache.GetUICustomization();
                mnuColumnSelector.Visible = uiCustomization.showvmgridextracolumns.GetValueOrDefault();
                mnuFilterSelector.Visible = uiCustomization.showvmgridfilters.GetValueOrDefault();
                mnuExportSelector.Visible = uiCustomization.showvmgridexport.GetValueOrDefault();
            }
        }

        public void SetQuery()
        {
            if (QueryMode == VMQueryModeType.OnBehalfOf)
            {
                // In OnBehalfOf mode the title names the support user being acted for.
                Title = String.Format(Resources.Titles.UsersVirtualMachines, TemplateHelper.SupportUser);
                
            }

            ManagementModelEntities ctx = GetCtx();
            // No context means no mode matched, including OnBehalfOf without a support user, so
            // the grid gets an empty list.
            if (ctx == null)
            {
                gridControl.SetQuery(new List<VirtualMachine>().AsQueryable());
                return;
            }

            // The Expand calls load the related extension, host, performance, property and
            // template data with each machine.
            var query = ctx.CreateQuery<VirtualMachine>("VirtualMachines")
                                    .Expand(vm => vm.VirtualMachineExt)
                                    .Expand(vm => vm.PhysicalMachine.PhysicalController)
                                    .Expand(vm => vm.VMPerformance)
                                    .Expand(vm => vm.VirtualMachineProperties)
                                    .Expand(vm => vm.VirtualMachineTemplate.VirtualMachineTemplateProperties)
                                    .Expand(vm => vm.VirtualMachineTemplate.MachineOperations);

            // Keeps machines that are managed or of the VDI type, and excludes templates in every
            // case.
            var queryWithUserFilter = query.Where(vm => (vm.IsManaged || vm.MachineType == (int)WellaNor.VMPS.Model.MachineType.VDI) && vm.IsTemplate == false);

            if (QueryMode == VMQueryModeType.OnBehalfOf)
            {
                // In OnBehalfOf mode only the support user's machines remain.
                queryWithUserFilter = queryWithUserFilter.Where(vm => vm.Owner.UserName == TemplateHelper.SupportUser);
            }

            switch (this.PanelType)
            {
                case WellaNor.Web.UserControls.PanelType.Components:
                    Guid appServiceVMID;
                    // The Components panel lists children of the machine in AppServiceVMID; a
                    // missing or malformed ID yields an always-false filter and an empty grid.
                    if (Guid.TryParse(Request.QueryString["AppServiceVMID"], out appServiceVMID))
                        queryWithUserFilter = queryWithUserFilter.Where(vm => vm.ParentMachineID == appServiceVMID);
                    else
                        queryWithUserFilter = queryWithUserFilter.Where(vm => false);
                    break;
                case WellaNor.Web.UserControls.PanelType.Machines:
                    // The Machines panel excludes component machines; other panel types get no
                    // extra filter.
                    queryWithUserFilter = queryWithUserFilter.Where(vm => vm.IsComponent == false);
                    break;
            }
            gridControl.SetQuery(queryWithUserFilter);
        }

        protected ManagementModelEntities GetCtx()
        {
            // Each mode asks for a context scoped by the named permission, and SelfAndOnBehalfOf
            // passes two; any other case returns null, which SetQuery turns into an empty grid.
            if (QueryMode == VMQueryModeType.Enterprise)
                return Context.GetServiceContext<ManagementModelEntities>("Manage Enterprise Virtual Machines");
            else if (QueryMode == VMQueryModeType.Group)
                return Context.GetServiceContext<ManagementModelEntities>("Manage Any Group Virtual Machine");
            else if (QueryMode == VMQueryModeType.OnBehalfOf && !string.IsNullOrEmpty(TemplateHelper.SupportUser))
                return Context.GetServiceContext<ManagementModelEntities>("Operate On Behalf Of User");
            else if (QueryMode == VMQueryModeType.SelfAndOnBehalfOf)
                return Context.GetServiceContext<ManagementModelEntities>("Manage Any Group Virtual Machine", "Operate On Behalf Of User");
            else if (QueryMode == VMQueryModeType.Self)
                return Context.GetServiceContext<ManagementModelEntities>("Manage Virtual Machine");
            else
                return null;
        }
    }
}
