/*
 * Sends one action to each virtual machine in a collection, using a background worker, and shows
 * the result for each machine in a text box while a progress bar advances. If the action is
 * "Change Reservation", the dialog first shows a reservation dropdown and a storage path dropdown
 * filled from MainForm.Context. Choosing a reservation reloads the storage path list, and the
 * confirm button starts processing only when neither dropdown is on its placeholder. Any other
 * action starts processing straight from InitializeDisplay. The worker gets the chosen ids as its
 * argument, sends every display update to the UI thread with BeginInvoke, and OK is enabled again
 * when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Data.Services.Client;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Shim;
using System.Collections.ObjectModel;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.Repository;
using System.Globalization;

namespace WellaNor.Tools.BOC
{
    public partial class SubmitDialog : Form
    {
        #region Private members

        /// <summary>
        /// Machines to act on. In reservation mode InitializeDisplay reads index 0 to find the
        /// provisioning group, so that mode needs at least one machine.
        /// </summary>
        private Collection<VirtualMachine> machineCollection;
        /// <summary>
        /// Compared with "Change Reservation" to pick the mode, passed as the event name in the
        /// other mode, and written into every result line.
        /// </summary>
        private string actionStr;
        /// <summary>
        /// One worker for the life of the dialog; ProcessData attaches its handlers.
        /// </summary>
        private BackgroundWorker bworker = new BackgroundWorker();
        private IdentityToken identityToken;
        /// <summary>
        /// Set once in InitializeDisplay. It decides whether the worker registers machines or fires
        /// events.
        /// </summary>
        private bool isChangingReservation;
        #endregion

        #region Contructors
        /// <summary>
        /// Fields are set before InitializeDisplay runs, because InitializeDisplay reads them and
        /// may start the worker at once.
        /// </summary>
        public SubmitDialog(IdentityToken identityToken, string actionName, Collection<VirtualMachine> vms)
        {
            this.identityToken = identityToken;
            this.actionStr = actionName;
            this.machineCollection = vms;
            InitializeComponent();
            InitializeDisplay();
        }
        #endregion
      
        #region Display Configuration

        private void InitializeDisplay()
        {
            // Exact, case-sensitive match; any other action name takes the event-firing path.
            this.isChangingReservation = (actionStr == "Change Reservation");

            //ON OR OFF
            this.txtNewReservation.Visible = this.cboNewReservation.Visible = this.cboStoragePath.Visible 
                = this.btnReservationSelected.Visible = this.isChangingReservation;
            this.btnOK.Enabled = !isChangingReservation;

            if (isChangingReservation)
            {
                //get the associated host reservations for this group
                Guid groupId = machineCollection[0].HostReservation.ProvisioningGroup.GroupID;
                // Only reservations that belong to the first machine's provisioning group and have
                // MachineType 0 are offered.
                List<HostReservation> reservations = MainForm.Context.HostReservations
                    .Where(hr => hr.ProvisioningGroup.GroupID == groupId)
                    .Where(hr => hr.MachineType == 0).ToList();

                //Put in the dropdown
                this.cboNewReservation.Properties.Items
                    .Add(new HostReservationItem("New Reservation", Guid.Empty));
                foreach (HostReservation res in reservations)
                {
                    this.cboNewReservation.Properties.Items.Add(new HostReservationItem(res));
                }
                // The placeholder at index 0 carries Guid.Empty, which the selection handler
                // ignores and BtnReservationSelected_Click rejects.
                this.cboNewReservation.SelectedIndex = 0;
            }

            this.lblAction.Text = string.Format(CultureInfo.CurrentCulture,
                BocResource.SubmitDialogActionName, actionStr);

            // Other actions start at once; a reservation change waits for the confirm button.
            if (!isChangingReservation)
            {
                ProcessData();
            }
        }

        #endregion

        #region Process items

        private void ProcessData()
        {
            this.pbarProcessed.Minimum = 0;
            // Maximum equals the machine count and the designer sets Step to 1, so one PerformStep
            // per machine fills the bar; with 3 machines, three steps reach the end.
            this.pbarProcessed.Maximum = machineCollection.Count();
            btnOK.Enabled = false;

            bworker.DoWork += new DoWorkEventHandler(Bworker_DoWork);
            bworker.RunWorkerCompleted += 
                new RunWorkerCompletedEventHandler(Bworker_RunWorkerCompleted);

            // The chosen reservation and storage path are read here, on the UI thread, so the
            // worker uses the same values for every machine.
            Guid[] selectedIds = null;
            if (isChangingReservation)
            {
                selectedIds = new Guid[] {
                    ((HostReservationItem)cboNewReservation.SelectedItem).Id,
                    ((StoragePathItem)cboStoragePath.SelectedItem).Id };
            }

            // The argument is null for other actions; the worker indexes the array only in
            // reservation mode.
            bworker.RunWorkerAsync(selectedIds);
        }

        void Bworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns, whether the loop finished or threw.
            btnOK.Enabled = true;
        }
  
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes")]
        void Bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker waits 1.5 seconds before handling the first machine.
            Thread.Sleep(1500);
            Guid[] selectedIds = (Guid[])e.Argument;

            // Replaced for each machine rather than added to; the UI side does the appending.
            string resultString = string.Empty;
            foreach (VirtualMachine vm in machineCollection)
            {
                //Model extension
                try
                {
                    //If it's changing the reservation it's a machine registration
                    if (isChangingReservation)
                    {
                        // Index 0 is the reservation and index 1 the storage path, in the order
                        // ProcessData builds the array.
                        Guid reservationID = selectedIds[0];
                        Guid storagePathID = selectedIds[1];
                        OperationHelpers.RegisterExistingMachine(MainForm.Context, 
                            vm.VirtualMachineTemplate.VirtualMachineTemplateID, vm.VirtualMachineID, 
                            identityToken, reservationID, storagePathID, vm.Owner.UserName);
                    }
                    else
                    {
                        //We need to refresh the data context so that we have the latest value of the
                        //concurrency tokens for all of the objects. Failure to do this will result in 
                        //the system thinking data is stale even though we're using it for the first time.
                        var context = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
                        // Uses a newly created context for each machine instead of the shared
                        // MainForm.Context.
                        OperationHelpers.FireVirtualMachineEvent(context, vm.VirtualMachineID,
                            actionStr, identityToken, null);
                    }
                    // For example "vm1: Start command sent", followed by a line of dashes.
                    resultString = String.Format(CultureInfo.CurrentCulture,
                        "{0}: {1} command sent\r\n------------------------------\r\n",
                        vm.VirtualMachineName, actionStr);
                }
                catch (Exception ex)
                {
                    // The exception is caught per machine, so one failure is reported and the loop
                    // goes on to the next machine.
                    resultString = String.Format(CultureInfo.CurrentCulture,
                        "{0} failed to {1} with exception of:\r\n{2}\r\n------------------------------\r\n",
                            vm.VirtualMachineName, actionStr, ex.Message);
                }

                //update display
                string result = resultString;
                // BeginInvoke queues the update on the UI thread without waiting. Because result
                // is a new local on each pass, every queued lambda appends its own line.
                lblCurrentItem.BeginInvoke((MethodInvoker)(() =>
                {
                    lblCurrentItem.Text = vm.VirtualMachineName;
                }));

                memoOutput.BeginInvoke((MethodInvoker)(() =>
                {
                    // Appends, so the output builds up across all machines.
                    memoOutput.Text += result;
                }));

                pbarProcessed.BeginInvoke((MethodInvoker)(() =>
                {
                    pbarProcessed.PerformStep();
                }));
            }
        }
        #endregion

        private void BtnReservationSelected_Click(object sender, EventArgs e)
        {
            // Index 0 is the "New Reservation" placeholder, not a real reservation.
            if (this.cboNewReservation.SelectedIndex == 0)
            {
                MessageBox.Show(BocResource.SelectHostReservationBoxText,
                    BocResource.SelectHostReservationBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MainForm.GetGlobalizedMBOptions(RightToLeft));
                return;
            }

            // Index 0 is the "Storage Path" placeholder.
            if (this.cboStoragePath.SelectedIndex == 0)
            {
                MessageBox.Show(BocResource.SelectStoragePathText,
                    BocResource.SelectStoragePathBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MainForm.GetGlobalizedMBOptions(RightToLeft));
                return;
            }

            this.btnOK.Enabled = true;
            this.btnReservationSelected.Enabled = false;
            // ProcessData reads both selections now and disables OK again until the worker
            // completes.
            ProcessData();
        }

        private void CboNewReservation_SelectedValueChanged(object sender, EventArgs e)
        {
            //Get the reservation stuff
            Guid newReservationID = ((HostReservationItem)cboNewReservation.SelectedItem).Id;
            // Placeholder chosen: the storage path list is left unchanged.
            if (Guid.Empty == newReservationID)
            {
                return;
            }
            
            // FirstOrDefault yields null when no reservation has this id.
            HostReservation newReservation = MainForm.Context.HostReservations
                .Where(res => res.HostReservationID == newReservationID).FirstOrDefault();

            //run a new query to be sure we have the datacore
            List<HostReservationToStorage> hrToStorages = MainForm.Context.HostReservationToStorages
                .Expand(hrTos => hrTos.HostToStorage).Where(hrTos => 
                    hrTos.HostReservation.HostReservationID == newReservation.HostReservationID).ToList();

            //put into the dropdown
            this.cboStoragePath.Properties.Items.Clear();
            // The list is cleared first so paths from an earlier reservation do not remain, and
            // the placeholder goes first so index 0 always means nothing chosen.
            this.cboStoragePath.Properties.Items.Add(new StoragePathItem("Storage Path", Guid.Empty));
            if (newReservation != null)
            {
                foreach (HostReservationToStorage resToStorage in hrToStorages)
                {
                    this.cboStoragePath.Properties.Items.Add(new StoragePathItem(resToStorage));
                }
            }
            // Resets the storage path choice whenever the reservation changes.
            this.cboStoragePath.SelectedIndex = 0;
        }

        #region Helper Classes

        /// <summary>
        /// Dropdown entry: ToString gives the text shown in the list, and Id holds the reservation
        /// id, or Guid.Empty for the placeholder.
        /// </summary>
        private class HostReservationItem
        {
            public HostReservationItem(string name, Guid id)
            {
                this.Name = name;
                this.Id = id;
            }

            public HostReservationItem(
                HostReservation reservation)
            {
                this.Name = reservation.HostReservationName;
                this.Id = reservation.HostReservationID;
            }

            public string Name { get; set; }
            public Guid Id { get; set; }

            public override string ToString()
            {
                return this.Name;
            }
        }

        private class StoragePathItem
        {
            public StoragePathItem(string name, Guid id)
            {
                this.Name = name;
                this.Id = id;
            }

            public StoragePathItem(
                HostReservationToStorage resToStorage)
            {
                this.Name = resToStorage.HostToStorage.StoragePath;
                // Id is the link record's HostReservationToStorageID, and this is the value passed
                // to RegisterExistingMachine as the storage path id.
                this.Id = resToStorage.HostReservationToStorageID;
            }

            public string Name { get; set; }
            public Guid Id { get; set; }

            public override string ToString()
            {
                return this.Name;
            }
        }
        #endregion
    }
}
