/*
 * Creates a snapshot of one virtual machine through a workflow operation and polls until it
 * appears. Page_Load runs on every request and loads the machine named by the MachineID query key
 * with its properties, snapshots and host-reservation storage data; only on first load does it
 * prefill the form from query keys. OK rejects a duplicate name, hides the form, stores the name
 * in session and starts the timer. createSnapshot then checks the snapshot limit and storage space
 * before queuing a "CreateSnapshot" workflow operation whose ID goes into session. Each timer tick
 * looks that operation up; once it is gone, a snapshot with the stored name means success and
 * anything else failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Shim;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.MasterPages;
using Resources;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.Leases
{
    public class CreateSnapshot : VmpsPage
    {
        /// <summary>
        /// Used when the machine has no Snapshot.Policy.Limit property; with 1, a machine that
        /// already has one snapshot cannot get another.
        /// </summary>
        private const int DefaultMaxSnapshotNumber = 1;

        private const string QueryStringVirtualMachineID = "MachineID";
        private const string QueryStringSnapshotName = "SnapshotName";
        private const string QueryStringSnapshotDescription = "SnapshotDescription";
        private const string QueryStringDumpMemory = "DumpMemory";
        private const string QueryStringRemoveDumpMemory = "RemoveDumpMemory";
        /// <summary>
        /// Carries the workflow operation ID from createSnapshot to the timer ticks across
        /// requests.
        /// </summary>
        protected const string SessionVariableSnapshotOperationId = "snapshotOperationId";

        private const string SessionVariableSnapshotName = "newSnapshotName";
        private const string SessionVariablenewSnapshotId = "newSnapshotId";

        protected ManagementModelEntities ctx;
        protected VirtualMachine machine;

        protected System.Web.UI.UpdatePanel headerUpdatePanel;
        protected WellaNor.Web.Controls.Literal lblHeading;
        protected System.Web.UI.Timer SnapshotCreationTimer;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divForm;
        protected System.Web.UI.HtmlControls.HtmlTableRow NameRow;
        protected WellaNor.Web.Controls.Literal lblName;
        protected DevExpress.Web.ASPxEditors.ASPxTextBox txtName;
        protected System.Web.UI.HtmlControls.HtmlTableRow DescriptionRow;
        protected WellaNor.Web.Controls.Literal lblDescription;
        protected DevExpress.Web.ASPxEditors.ASPxMemo txtDescription;
        protected System.Web.UI.HtmlControls.HtmlTableRow MemoryDumpRow;
        protected System.Web.UI.WebControls.CheckBox chkMemoryDump;

        /// <summary>
        /// Yields Guid.Empty instead of throwing when the key is missing or not a GUID.
        /// </summary>
        protected System.Guid MachineID
        {
            get
            {
                Guid guid;
                return Guid.TryParse(Request.QueryString[QueryStringVirtualMachineID], out guid) ? guid : Guid.Empty;
            }
        }

        /// <summary>
        /// Only the exact value "1" turns this on; it selects the button state the OK handler sends
        /// to the parent window.
        /// </summary>
        protected bool PopupMode
        {
            get
            {
                return Request.QueryString["PopupMode"] == "1";
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ((RootMasterPage)this.Page.Master.Master).BodyCssClass = "Dialog";

            // Prefilling only on first load keeps values the user typed from being overwritten on
            // postback.
            if (!IsPostBack)
            {
                string name = Request.QueryString[QueryStringSnapshotName];
                string description = Request.QueryString[QueryStringSnapshotDescription];
                bool dumpMemory = Request.QueryString[QueryStringDumpMemory] == "1";
                bool removeDumpMemory = Request.QueryString[QueryStringRemoveDumpMemory] == "1";

                this.txtName.Text = name;
                this.txtDescription.Text = description;
                this.chkMemoryDump.Checked = dumpMemory;
                // RemoveDumpMemory=1 only hides the row; the checkbox value is still passed to the
                // workflow.
                this.MemoryDumpRow.Visible = !removeDumpMemory;
                
            }

            // Runs on postbacks and timer ticks as well, because the OK handler, createSnapshot
            // and the tick all read ctx and machine as loaded here.
            ctx = Context.GetServiceContext<ManagementModelEntities>();
            
            // The expansions bring in what later steps read: properties for the limit, snapshots
            // for the name and count checks, disk hardware with storage, and the reservation's
            // storage links with stats.
            this.machine = ctx.VirtualMachines
                .Expand(vm => vm.VirtualMachineProperties)
                .Expand(vm => vm.VirtualMachineTemplate)
                .Expand(vm => vm.VMSnapshots)
                .Expand(vm => vm.HostReservation.HostReservationStats)
                .Expand(vm => vm.HostReservation.HostReservationToStorages)
                .Expand(vm => vm.HostReservation.HostReservationToStorages.FirstOrDefault().HostReservationToStorageStats)
                .Expand(vm => vm.HostReservation.HostReservationToStorages.FirstOrDefault().HostToStorage)
                .Expand(vm => vm.HostReservation.HostReservationToStorages.FirstOrDefault().HostToStorage.Storage)
                .Expand(vm => vm.VMDiskHardware)
                .Expand(vm => vm.VMDiskHardware.FirstOrDefault().HostToStorage)
                .Expand(vm => vm.VMDiskHardware.FirstOrDefault().HostToStorage.Storage)
                .Where(vm => vm.VirtualMachineID == MachineID && true)
                .FirstOrDefault();

            // Returning early leaves the heading without the machine name.
            if (this.machine == null)
            {
                Banner.AddError(Messages.CannotFindMachine, MachineID);
                return;
            }

            // Both unmanaged machines and machines without a host reservation get this error.
            if (!machine.IsManaged || machine.HostReservation == null)
            {
                Banner.AddError(Messages.UnmanagedMachineCannotCreateSnapshot);
                return;
            }

            this.lblHeading.Args.Add(new LiteralArg { Bold = true, Value = machine.VirtualMachineName });
            this.lblHeading.CssClass = string.Empty;

        }

        public override void PopupOkButton_Click()
        {
            // Compared against the snapshots loaded in Page_Load, as an exact string match.
            if (machine.VMSnapshots.Any(snap => snap.Name == this.txtName.Text))
            {
                Banner.AddError(Messages.NameAlreadyInUse);
                return;
            }

            divForm.Visible = false;
            lblHeading.Text = Messages.CreatingSnapshotPleaseWait;
            lblHeading.CssClass = "Loading";

            // Sends NoButtons in popup mode, otherwise OkCancel, as its numeric enum value while
            // the snapshot is being created.
            string enableButtonsScript = string.Format("parent.setButtonState({0});",PopupMode ? (int)PopupButtons.NoButtons : (int)PopupButtons.OkCancel);
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "changeButtons", enableButtonsScript, true);

            // Clearing first means a tick can't pick up an operation or snapshot ID left from an
            // earlier attempt.
            ClearSessionVariables();
            Session[SessionVariableSnapshotName] = this.txtName.Text;

            // Enabled before createSnapshot, which turns it off again through
            // showErrorMessageInSnapshotPopup if a check fails.
            SnapshotCreationTimer.Enabled = true;
            createSnapshot();

        }

        protected void createSnapshot()
        {
            VirtualMachineProperty limitProp = machine.VirtualMachineProperties.Where(vmtp => vmtp.PropertyName == "Snapshot.Policy.Limit").FirstOrDefault();
            int limit = DefaultMaxSnapshotNumber;
            // A value of "3" lets a machine with two snapshots get a third. An unparsable value
            // makes TryParse set limit to 0, so every request is then refused.
            if (limitProp != null)
                Int32.TryParse(limitProp.PropertyValue, out limit);

            // Reaching the limit already blocks creation: limit 1 with one existing snapshot fails
            // here.
            if (machine.VMSnapshots.Count() >= limit)
            {
                showErrorMessageInSnapshotPopup(Messages.SnapshotCreationFailedOverLimit);
                return;
            }

            if (CanAllocateSnapShot(this.machine))
            {
                // All values are strings. The name is read back from session rather than txtName,
                // and quiesce is always sent as true.
                var args = new[]{new  WorkflowOperationArgument { Name = "VirtualMachineId", Value = this.machine.VirtualMachineID.ToString() },
                                         new WorkflowOperationArgument  { Name = "NewSnapshotName", Value = Session[SessionVariableSnapshotName].ToString() },
                                         new WorkflowOperationArgument  { Name = "NewSnapshotDescription", Value = this.txtDescription.Text },
                                         new WorkflowOperationArgument  { Name = "NewSnapshotMemoryDump", Value = this.chkMemoryDump.Checked.ToString() },
                                         new WorkflowOperationArgument  { Name = "NewSnapshotQuiesce", Value = bool.TrueString }};



                WorkflowOperation operation = OperationHelpers.CreateWorkflowOperation(ctx, "CreateSnapshot", args, true);

                // Read by SnapshotCreationTimer_Tick, which polls this operation.
                Session[SessionVariableSnapshotOperationId] = operation.Id;

            }
            else
            {
                showErrorMessageInSnapshotPopup(Messages.SnapshotCreationFailedOutOfStorage);
            }


        }


        /// <summary>
        /// Returns true only when the host reservation is enabled and every storage holding the
        /// machine's disks passes a check. The summed disk capacity on that storage must fit in the
        /// reservation's remaining allowance (MaxCapacity minus allocated) and in the storage's
        /// free capacity, and that reservation-storage link must be enabled. Example: disks of 40
        /// and 60 on one storage total 100, so both figures must be at least 100. A machine with no
        /// disk hardware passes as long as the reservation is enabled.
        /// </summary>
        private bool CanAllocateSnapShot(VirtualMachine machine)
        {

            // A null Enabled counts as disabled, the same as false.
            if (machine.HostReservation.Enabled != true)
                return false;

            // Keyed by storage name so several disks on one storage are checked as one total.
            Dictionary<string, long> hardWarebyStorage = new Dictionary<string, long>();
            foreach (var hw in machine.VMDiskHardware)
            {
                // base case
                if (!hardWarebyStorage.ContainsKey(hw.HostToStorage.Storage.StorageName))
                {

                    hardWarebyStorage.Add(hw.HostToStorage.Storage.StorageName, 0);
                }

                hardWarebyStorage[hw.HostToStorage.Storage.StorageName] += hw.Capacity.Value;
            }

            foreach (KeyValuePair<string, long> storageAndSize in hardWarebyStorage)
            {
                long diskSizeByStorage = storageAndSize.Value;
                // Reservation links are matched to disks by storage name, not by ID.
                HostReservationToStorage hostReservationToStorage = machine.HostReservation.HostReservationToStorages.ToList().Find(
                                                                        hrs => hrs.HostToStorage.Storage.StorageName == storageAndSize.Key);

                HostReservationToStorageStats hrts = hostReservationToStorage.HostReservationToStorageStats;

                var availableSpaceOnResource = hostReservationToStorage.MaxCapacity.Value - hrts.StorageAllocated;
                var availableCapacityOnStorage = hostReservationToStorage.HostToStorage.Storage.StorageFreeCapacityGB;
                // A null Enabled on the link is treated as false.
                bool SpaceOnMachineToCreateSnapshot = ((availableSpaceOnResource >= diskSizeByStorage) && (availableCapacityOnStorage >= diskSizeByStorage) && (hostReservationToStorage.Enabled.GetValueOrDefault()));
                if (!SpaceOnMachineToCreateSnapshot)
                    return false;

            }

            return true;
        }


        /// <summary>
        /// Stops polling and shows the message in the heading. It refreshes the update panel so a
        /// partial postback displays it, sends button state 1 to the parent and clears the session
        /// values.
        /// </summary>
        protected void showErrorMessageInSnapshotPopup(string errorMessage)
        {
            SnapshotCreationTimer.Enabled = false;

            this.lblHeading.Text = errorMessage;
            this.lblHeading.CssClass = string.Empty;
            this.headerUpdatePanel.Update();

            ScriptManager.RegisterStartupScript(this.lblHeading, this.lblHeading.GetType(), "changeButtons", "parent.setButtonState(1);", true);
            ClearSessionVariables();
        }

        /// <summary>
        /// Called before each attempt and after each failure, so all three keys always go together.
        /// </summary>
        protected void ClearSessionVariables()
        {
            Session.Remove(SessionVariableSnapshotName);
            Session.Remove(SessionVariablenewSnapshotId);
            Session.Remove(SessionVariableSnapshotOperationId);
        }

        protected void SnapshotCreationTimer_Tick(object sender, EventArgs e)
        {
            // Stays -1 when the session key is missing; an unparsable value makes TryParse set it
            // to 0 instead.
            int operationId = -1;
            if (Session[SessionVariableSnapshotOperationId] != null)
                Int32.TryParse(Session[SessionVariableSnapshotOperationId].ToString(), out operationId);


            // While the operation is still found, the tick does nothing and polling continues.
            var operation = ctx.WorkflowOperations.Where(op => op.Id == operationId && true)
                                                        .FirstOrDefault();

            // A missing operation is taken as finished, and success depends only on whether a
            // snapshot with the stored name now exists.
            if (operation == null)
            {
                if (Session[SessionVariableSnapshotName] != null)
                {
                    var newSnapshotname = Session[SessionVariableSnapshotName].ToString();

                    // The lookup is by name among this machine's snapshots.
                    var snapShot = this.machine.VMSnapshots.Where(vmSnap => vmSnap.Name == newSnapshotname).FirstOrDefault();

                    if (snapShot != null)
                    {

                        this.lblHeading.Text = Messages.CreatingSnapshotFinished;
                        this.lblHeading.CssClass = string.Empty;
                        // This is the only place newSnapshotId is set.
                        Session[SessionVariablenewSnapshotId] = snapShot.Id;

                        ScriptManager.RegisterStartupScript(this.lblHeading, this.lblHeading.GetType(), "changeButtons", "parent.setButtonState(1);", true);
                        this.SnapshotCreationTimer.Enabled = false;
                        this.headerUpdatePanel.Update();
                        return;
                    }
                }

                // Reached when no name is in session or no snapshot carries it, which includes the
                // case where no operation ID was ever stored.
                showErrorMessageInSnapshotPopup(Messages.CreatingSnapshotFailed);
            }

        }
    }


}
