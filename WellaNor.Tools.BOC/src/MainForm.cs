using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.Repository;

namespace WellaNor.Tools.BOC
{
    /// <summary>
    /// The tool's window: lists the machines of the configured repository (appSettings "repositoryAddress"); Submit sends
    /// the chosen action for the selected machines through the submit dialog, as the user who runs the tool.
    /// </summary>
    public class MainForm : Form
    {
        private readonly ListBox machines = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, DisplayMember = "VirtualMachineName" };
        private readonly ComboBox actions = new ComboBox { Dock = DockStyle.Bottom, DropDownStyle = ComboBoxStyle.DropDownList };

        public MainForm()
        {
            Context = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
            this.Text = "BOC";
            this.actions.Items.AddRange(new object[] { "Turn On", "Turn Off", "Reboot", "Shutdown", "Reprovision", "Destroy", "Change Reservation" });
            this.actions.SelectedIndex = 0;
            var submit = new Button { Text = "Submit", Dock = DockStyle.Bottom };
            submit.Click += (sender, e) => this.Submit();
            this.Controls.Add(this.machines);
            this.Controls.Add(this.actions);
            this.Controls.Add(submit);
            this.Load += (sender, e) => this.LoadMachines();
        }

        /// <summary>
        /// The management model of the configured repository.
        /// </summary>
        public static ManagementModelEntities Context { get; private set; }

        /// <summary>
        /// Message box options for the form's reading order.
        /// </summary>
        public static MessageBoxOptions GetGlobalizedMBOptions(RightToLeft rightToLeft)
        {
            return rightToLeft == RightToLeft.Yes ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign : 0;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void LoadMachines()
        {
            try
            {
                // The submit dialog reads each machine's reservation group, blueprint and owner.
                this.machines.DataSource = Context.VirtualMachines.Expand(vm => vm.HostReservation.ProvisioningGroup)
                    .Expand(vm => vm.VirtualMachineTemplate).Expand(vm => vm.Owner).ToList();
            }
            catch (Exception e)
            {
                // Without the repository the list stays empty and the message says why.
                MessageBox.Show(this, e.GetBaseException().Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, GetGlobalizedMBOptions(this.RightToLeft));
            }
        }

        private void Submit()
        {
            var selected = new Collection<VirtualMachine>(this.machines.SelectedItems.Cast<VirtualMachine>().ToList());
            if (selected.Count > 0)
            {
                var token = new IdentityToken { User = Environment.UserDomainName + "\\" + Environment.UserName, ImpersonatingUser = string.Empty };
                using (var dialog = new SubmitDialog(token, (string)this.actions.SelectedItem, selected))
                {
                    dialog.ShowDialog(this);
                }
            }
        }
    }
}
