using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using WellaNor.AppServiceModel;
using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// User control for selecting a script. It either picks a non-DEM PowerShell script or a DEM workflow script.
    /// </summary>
    public partial class ScriptWorkflowSelector : System.Web.UI.UserControl
    {
        /// <summary>
        /// Create a ScriptWorkflowSelector. By default all widgets are enabled.
        /// </summary>
        public ScriptWorkflowSelector()
        {
            Enabled = true;
        }

        /// <summary>
        /// When true the widget can be edited.
        /// </summary>
        public bool Enabled { get; set; }

        #region File and Windows Helper Methods

        /// <summary>
        /// Accessor to the distinct set of files.
        /// </summary>
        public List<File> Files
        {
            get 
            { 
                WellaNor.ManagementModel.ManagementModelEntities ctx = Context.GetServiceContext<WellaNor.ManagementModel.ManagementModelEntities>(new string[] { "Manage Templates", "Manage Global Templates" });
                // Files are materialized before Distinct so the comparer runs in memory; the first
                // file of each FileName is kept and later same-named files are dropped, so their
                // Ids never reach the list.
                return ctx.Files.ToList().Distinct( new FileNameEqualityComparer() ).ToList();
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Client script reads these ids to show or hide the workflow label and box.
            ScriptName.JSProperties["cpWorkflowLabelID"] = lblWorkflowName.ClientID;
            ScriptName.JSProperties["cpWorkflowTextBoxID"] = WorkflowName.ClientID;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Applied at PreRender so Enabled set any time during the page lifecycle takes effect.
            ScriptName.ClientEnabled = Enabled;
            WorkflowName.ClientEnabled = Enabled;
        }

        /// <summary>
        /// Loads the field from the PowerShell scripts that have been uploaded and DEM workflows that are stored in the system area. 
        /// </summary>
        public void LoadData(string label)
        {
            lblScriptName.Text = label;
            ScriptName.DataBind<int>(Files, "Id", "FileName");
            ScriptName.Items.Insert(0, new ListEditItem(string.Empty, "0"));
            // Index 1 holds the sentinel value -1, which GetValue reads as "use the workflow name
            // text box"; index 0 with "0" means no script.
            ScriptName.Items.Insert(1, new ListEditItem("Workflow", -1));
        }

        /// <summary>
        /// Sets the value of the widget to the file name of the script or DEM workflow.
        /// </summary>
        public void SetValue(string value)
        {
            if (value != null)
            {
                // Both widgets are set from the same value; the helpers decide which one it
                // matches.
                ScriptName.Value = AppServiceHelpers.GetFileIdForPowerShellScript(Files, value, false);
                WorkflowName.Text = AppServiceHelpers.GetWorkflowNameForDEMWorkflowScript(value);
            }
        }

        /// <summary>
        /// Returns the value of the widgets on this page; this may be the name of a DEM 
        /// workflow script or the name of a non-DEM PowerShell script.
        /// </summary>
        public string GetValue()
        {
            if (ScriptName.Value == null)
                return null;

            int val = 0;
            // A non-numeric value (for example typed text) is treated as a workflow selection
            // rather than an error.
            if (Int32.TryParse(ScriptName.Value.ToString(), out val))
            {
                if (val == 0) // If no script is selected, then return null.
                    return null;
                else if (val == -1) // Otherwise if a DEM workflow is to be chosen.
                    return AppServiceHelpers.GenerateScriptIdForDEMWorkflow(WorkflowName.Text);
                else   // Otherwise if a non-DEM workflow is to be chosen
                    return AppServiceHelpers.GenerateScriptIdForPowerShellScript(ScriptName.Text);

            }
            else
            {
                return AppServiceHelpers.GenerateScriptIdForDEMWorkflow(WorkflowName.Text);
            }
        }
    }

    /// <summary>
    /// Equality Comparer for culture-invariant FileName equality
    /// </summary>
    public class FileNameEqualityComparer : IEqualityComparer<File>
    {
        public bool Equals(File A, File B)
        {
            // Comparison is case-sensitive and culture-invariant, matching the ordinal-style
            // GetHashCode below closely enough that equal names share a bucket.
            StringComparer comparer = StringComparer.Create(System.Globalization.CultureInfo.InvariantCulture, false);
            return comparer.Equals(A.FileName, B.FileName);
        }

        public int GetHashCode(File A)
        {
            // A null FileName throws here; Equals alone would treat two nulls as equal.
            return A.FileName.GetHashCode();
        }
    }
}
