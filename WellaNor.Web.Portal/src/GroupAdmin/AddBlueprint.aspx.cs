/*
 * Lets the user choose existing blueprints to add as component machines. The grid shows templates
 * that are not containers, vApps or component blueprints. In global mode it shows all global ones,
 * and otherwise only those belonging solely to the query string's group. On OK, the selected ids
 * are matched against a freshly built list, each match is appended to the shared
 * ComponentMachinesGrid collection, and a startup script calls the parent page's close handler.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using Resources;
using WellaNor.Common;
using DevExpress.Web.ASPxGridView;

namespace WellaNor.Web.GroupAdmin
{
    /// <summary>
    /// Select available blueprints to be promoted to component machines.
    /// </summary>
    public partial class AddBlueprint : VmpsPage
    {       
        private bool Global { get { return Request.QueryString["Global"] == "1"; } }
        private Guid GroupID
        {
            get
            {
                Guid result;
                // A missing or malformed GroupID becomes Guid.Empty, which triggers the warning in
                // OnInit.
                if (Guid.TryParse(Request.QueryString["GroupID"], out result))
                {
                    return result;
                }
                else
                {
                    return Guid.Empty;
                }
            }            
        }

        protected Guid VirtualMachineId
        {
            get
            {
                Guid result;
                if (Guid.TryParse(Request.QueryString["VMID"], out result))
                {
                    return result;
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
        private const int GridPageSize = 10;

        /// <summary>
        /// Handles the Init event of the Page control.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs only on the first request. Outside global mode, the user is warned when no
            // group id was given.
            if (!IsPostBack)
            {
                allBlueprintsGrid.ClearSessionObject();
                if (!Global && GroupID == Guid.Empty)
                {
                    Banner.AddWarning(Messages.AddBlueprintProvisioningGroupNotSet);
                }
            }
            allBlueprintsGrid.SettingsPager.PageSize = GridPageSize;
            // The empty-grid text depends on whether global or group blueprints are being listed.
            allBlueprintsGrid.SettingsText.EmptyDataRow = Global ? Messages.NoComponentMachinesToDisplayGlobal : Messages.NoComponentMachinesToDisplay;
        }

        /// <summary>
        /// Handles the PreDataBinding event of the allBlueprintsGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void allBlueprintsGrid_PreDataBinding(object sender, EventArgs e)
        {
			// The list is rebuilt from the data service every time the grid binds.
			var allBlueprints = AvailableBlueprints();
            allBlueprintsGrid.DataSource =  allBlueprints;
            allBlueprintsGrid.DataBind();
        }
        
        internal List<BlueprintView> AvailableBlueprints()
        {
            List<BlueprintView> result = null;
            var context = this.Context.GetServiceContext<ManagementModelEntities>("Manage Templates", "Manage Global Templates");
            var blueprints = context.CreateQuery<BlueprintView>("VirtualMachineTemplates".ToString());
            // Type, global flag and blueprint kind are filtered in the query. The result is
            // materialised with ProvisioningGroups expanded so the group test below can run in
            // memory.
            result = blueprints.Expand(vmt => vmt.ProvisioningGroups).Where(vmt => vmt.MachineType != (int)MachineTypeT.Container && vmt.MachineType != (int)MachineTypeT.vApp && vmt.IsGlobal == Global && vmt.BlueprintType != (int)BlueprintTypeT.Component).ToList();
            if (!this.Global) //NOTE: if this is global operation, show all global blueprints. if this is NOT global operation, limit bp show to ones in current group.
            {
                // Keeps only blueprints assigned to exactly one group, and that group must be
                // GroupID. A blueprint shared by two groups is dropped even when one of them is
                // the current group.
                result = result.Where(vmt => vmt.ProvisioningGroups.Count == 1 && vmt.ProvisioningGroups.Any(pg => pg.GroupID == GroupID)).ToList();
            }
            return result;
        }

        /// <summary>
        /// Processes the Click event of the Ok button.
        /// </summary>
        public override void PopupOkButton_Click()
        {
            AddSelectedBlueprints();
            Page.ClientScript.RegisterStartupScript(GetType(), "CloseRefresh", "parent.AddComponentMachine_Close();", true);
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // Selection changes stay on the client, and the selected rows are read only when OK is
            // pressed.
            allBlueprintsGrid.SettingsBehavior.ProcessSelectionChangedOnServer = false;
        }

        public void AddSelectedBlueprints()
        {
            var allBlueprints = AvailableBlueprints();
            // Selected grid ids are resolved against a newly built list. Ids that no longer
            // qualify are skipped by the null check.
            var selected = WellaNor.Web.UserControls.ComponentMachinesGrid.ComponentMachines;
			var selectedIDs = allBlueprintsGrid.GetSelectedFieldValues("VirtualMachineTemplateID");
			foreach (Guid id in selectedIDs) 
			{
				var template = allBlueprints.Find(t => t.VirtualMachineTemplateID == id);
				if(template != null)
				{
					// Startup and shutdown order are read from selected.Count before each Add, so
					// new entries go at the end in turn. For example, with two existing entries
					// the first added gets order 3 and the next gets 4.
					AppServiceComponentTemplate toAdd = new AppServiceComponentTemplate { Id = WellaNor.Web.UserControls.ComponentMachinesGrid.GetNewComponentMachinesId(), Name = template.VirtualMachineTemplateName, VirtualMachineTemplate = template, MinimumInstances = 1, StartupOrder = selected.Count + 1, ShutdownOrder = selected.Count + 1 };
					selected.Add(toAdd);
				}			
			}
        }
    }

    /// <summary>
    /// Extends the template with display-only columns. Memory, storage and CPU pair each minimum
    /// with its maximum through Helper.BuildRangeLabel.
    /// </summary>
    [Serializable]
    class BlueprintView : VirtualMachineTemplate
    {
        public string Type { get { return MachineTypeT.ToString(); } }
        public string Memory { get { return Helper.BuildRangeLabel(MemoryMB, MemoryMaxMB, "{0}"); } }
        public string Storage { get { return Helper.BuildRangeLabel(DiskSize0GB, DiskSizeMaxGB, "{0}"); } }
        public string CPUs { get { return Helper.BuildRangeLabel(CPUCount, CPUCountMax, "{0}"); } }
    }
}
