/*
 * Runs a popup wizard where the user picks a machine, then one of its snapshots, then confirms.
 * Choices persist between steps in one selectedObjects instance kept in the wizard's InstanceData.
 * Each step's PostShow handler records the user's choice and blocks forward moves with a banner
 * error when nothing is chosen. The next step's PreShow handler reads the stored choice back. On
 * finish, client script reads the confirmation text boxes and calls the parent window's OK or
 * Cancel function, named from PopupId.
 */
namespace WellaNor.Web.GroupAdmin
{
    using DevExpress.Web.ASPxEditors;
    using WellaNor.ManagementModel;
    using WellaNor.Web.Controls;
    using WellaNor.Web.Controls.Wizards;
    using WellaNor.Web.UserControls;
    using WellaNor.Web.MasterPages;
    using System;

    /// <summary>
    /// Selection state for one wizard run. The -1 defaults mean nothing is chosen yet, and the step
    /// handlers test for that.
    /// </summary>
    [Serializable]
    public class selectedObjects
    {
        public Guid virtualMachineId;
        public string virtualMachineName;
        public string snapshotName;
        public int virtualMachineIndex = -1;
        public int snapshotId = -1;
        public int snapshotExternalId = -1;
    }

    public class SelectSnapshotWizard : VmpsPage
    {
        protected Wizard snapshotWizard;
        protected WizardStep snapshotWizardMachineStep;
        protected Literal Literal1;
        protected CloneFromVSphereSelector vSphereMachineSelector;
        protected WizardStep snapshotWizardSnapshotStep;
        protected Literal Literal3;
        protected SnapshotManager snapshotManager;
        protected WizardStep snapshotWizardConfirmationStep;
        protected Literal Literal2;
        protected Literal Literal5;
        protected ASPxTextBox machineName;
        protected Literal Literal6;
        protected ASPxTextBox snapshotName;
        protected ASPxTextBox snapshotId;

        public selectedObjects selected
        {
            get
            {
                // Created on first access, so every handler can read or write fields without a
                // null check.
                if (snapshotWizard.InstanceData == null)
                {
                    snapshotWizard.InstanceData = new selectedObjects();
                }
                return snapshotWizard.InstanceData as selectedObjects;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            RootMasterPage rootMaster = (RootMasterPage)this.Master.Master;
            rootMaster.PageHeaderVisible = false;

            // OK is called only when the snapshot id text compares greater than 0 and the machine
            // name is non-empty. The C# literal yields a JavaScript '\\', which is one backslash,
            // so machine "vm1" with snapshot "base" is sent as "vm1\base".
            string js = "function WizardFinished() { " +
                "if (snapshotId.GetText() > 0 && machineName.GetText() != '') { " +
                "parent." + PopupId + "_OK(snapshotId.GetText(), machineName.GetText() + '\\\\' + snapshotName.GetText() ); " +
                "} else parent." + PopupId + "_Cancel();" +
                "}";

            Page.ClientScript.RegisterStartupScript(
                this.GetType(),
                "wizardFinishedFunction",
                js, true);
            // The Cancel link takes the same parent Cancel path as an incomplete finish.
            snapshotWizard.CancelUrl = "javascript:parent." + PopupId + "_Cancel();";
        }

        // Figure out intial selected item so as to display on this page
        protected void machineStep_PreShow(object sender, EventArgs e)
        {
            if (selected.virtualMachineIndex != -1)
            {
                vSphereMachineSelector.setSelectedIndex(selected.virtualMachineIndex);
            }
        }
        protected void snapshotStep_PreShow(object sender, EventArgs e)
        {
            // Id and name must be set before the refresh so that the snapshots of the chosen
            // machine are loaded. A saved selection is reapplied after the refresh.
            snapshotManager.MachineID = selected.virtualMachineId;
            snapshotManager.MachineName = selected.virtualMachineName;
            snapshotManager.RefreshSnapshotData();

            if (selected.snapshotId != -1)
            {
                snapshotManager.SetSelectedId(selected.snapshotId);
            }
        }

        protected void machineStep_PostShow(object sender, PostShowStepEventArgs e)
        {
            // Saved on every action, including Back, so machineStep_PreShow can restore the
            // selection when the user returns.
            selected.virtualMachineIndex = vSphereMachineSelector.GetSelectedIndex();
            if (e.Action == WizardStepAction.MoveNext || e.Action == WizardStepAction.Jump)
            {
                if (selected.virtualMachineIndex >= 0)
                {
                    VirtualMachine resource = vSphereMachineSelector.GetSelectedVM();
                    selected.virtualMachineName = resource.VirtualMachineName;
                    selected.virtualMachineId = resource.VirtualMachineID;
                }
                else
                {
                    snapshotWizard.Banner.AddError(Resources.Messages.SelectMachineBeforeContinuing);
                    e.AbortAction();
                }
            }
        }
        protected void snapshotStep_PostShow(object sender, PostShowStepEventArgs e)
        {
            snapshotManager.RefreshSnapshotData();

            // Read before the action check, so moving back still keeps the current pick for
            // snapshotStep_PreShow.
            selected.snapshotId = snapshotManager.GetSelectedId();

            // A snapshot is only required when moving forward or finishing.
            if (e.Action == WizardStepAction.MoveNext || e.Action == WizardStepAction.Jump || e.Action == WizardStepAction.Finish)
            {
                if (selected.snapshotId >= 0)
                {
                    selected.snapshotName = snapshotManager.GetSelectedName();
                    // This external id, not snapshotId, is what finishStep_PreShow shows and what
                    // the finish script passes to the parent.
                    selected.snapshotExternalId = snapshotManager.GetSelectedEvteToId();
                    selected.snapshotId = snapshotManager.GetSelectedId();
                }
                else
                {
                    snapshotWizard.Banner.AddError(Resources.Messages.SelectSnapshotBeforeContinuing);
                    e.AbortAction();
                }
            }
        }

        protected void finishStep_PreShow(object sender, EventArgs e)
        {
            machineName.Text = selected.virtualMachineName;
            snapshotName.Text = selected.snapshotName;
            // Stays -1 if no snapshot was confirmed, which fails the script's greater-than-zero
            // test and leads to Cancel.
            snapshotId.Text = selected.snapshotExternalId.ToString();
        }
    }
}
