/*
 * Loads a set of virtual machines from the request on the first page load, sorts them by name,
 * flags which ones the current user may act on, and keeps that list in session so postbacks reuse
 * it. OnInit builds and flags the list and preselects the allowed machines. OnLoad rebuilds the
 * multi-select items from the session list on every request. GetSelectedMachines maps the
 * control's selected IDs back to machine objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Web.Data;
using Resources;

namespace WellaNor.Web.UserControls
{
    public class MultiMachineList : System.Web.UI.UserControl
    {
        /// <summary>
        /// Session key for the machine list; because it is a constant, every instance of this
        /// control in the same session shares one stored list.
        /// </summary>
        internal const string MultiMachineSessionKey = "3D033D0B-0C2E-4239-9A7B-82B66574AD50"; 
        protected Controls.MultiSelectComboBox lstVMs;
        public WellaNor.Common.Enums.MachineAction Action { get; set; }
        public string EventName { get; set; }
        public string MachineOperation { get; set; }
        public VirtualMachine OneMachine { get; set; }
        public bool ExpandAllProperties { get; set; }

        /// <summary>
        /// Counts every loaded machine, including those the user may not act on.
        /// </summary>
        public int Count
        {
            get { return Machines.Count; }
        }

        public int AvailableCount
        {
            get { return AvailableMachines.Count(); }
        }

        public MultiMachineList()
        {
            Action = WellaNor.Common.Enums.MachineAction.None;
        }

        private List<VirtualMachine> Machines
        {
            // When the session holds no list, a new empty list is returned without being stored,
            // so changes made to it are not kept.
            get { return Session[MultiMachineSessionKey] as List<VirtualMachine> ?? new List<VirtualMachine>(); }
            set { Session[MultiMachineSessionKey] = value; }
        }

        public IEnumerable<VirtualMachine> AvailableMachines
        {
            // Flags serves as the permission marker set in OnInit: 1 means the user passed the
            // check, 0 means not.
            get { return Machines.Where(vm => vm.Flags == 1); }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (!Page.IsPostBack)
            {
                // Only the first request reads machines from the request context; postbacks use
                // the copy already in session.
                Machines =
                    (from vm in DeserializationUtility.ToVirtualMachineList(Context, "VirtualMachineID", ExpandAllProperties)
                        orderby vm.VirtualMachineName
                        select vm).ToList();
                
                // Blank names are replaced after sorting, so these machines keep the position of a
                // blank name rather than sorting by the label text.
                foreach (VirtualMachine vm in Machines.Where(vm => string.IsNullOrWhiteSpace(vm.VirtualMachineName)))
                {
                    vm.VirtualMachineName = Labels.Unknown;
                }

                foreach (VirtualMachine vm in Machines)
                {
                    // Checks run in priority order (Action, then EventName, then
                    // MachineOperation); when none of them is set, the machine stays allowed.
                    bool isAllowed = true;
                    var authorizer = new VirtualMachineAuthorizer(Page.User, vm);
                    if (Action != WellaNor.Common.Enums.MachineAction.None)
                    {
                        isAllowed = authorizer.CanPerformAction(Action);
                    }
                    else if (EventName != null)
                    {
                        isAllowed = authorizer.CanPerformAction(EventName, WellaNor.Common.Enums.BuildTagType.Event);
                    }
                    else if (MachineOperation != null)
                    {
                        ManagementModel.MachineOperation operation =
                            vm.VirtualMachineTemplate.MachineOperations.Where(mo => mo.Name == MachineOperation)
                                .FirstOrDefault();
                        // A machine whose template has no operation with that name is marked not
                        // allowed.
                        isAllowed = operation != null && authorizer.CanPerformAction(operation);
                    }

                    vm.Flags = isAllowed ? 1 : 0;
                }

                // Preselects every allowed machine, only on the first load.
                lstVMs.Values = AvailableMachines.Select(vm => vm.VirtualMachineID.ToString()).ToList();
            }

            // Runs on postbacks too, reading the session list; with zero or several allowed
            // machines OneMachine is left as it was.
            if (AvailableCount == 1)
            {
                OneMachine = AvailableMachines.FirstOrDefault();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Items are cleared and re-added on each request because only the machines, not the
            // items, are kept in session.
            lstVMs.Items.Clear();

            foreach (VirtualMachine vm in Machines)
            {

                lstVMs.Items.Add(new Controls.ListEditItemEx(vm.VirtualMachineName, vm.VirtualMachineID,
                                                             WellaNor.Web.Controls.VirtualMachineMenu.GetMachineIcon(vm), vm.Flags == 1));
            }
        }

        public List<VirtualMachine> GetSelectedMachines()
        {
            // Matches by ID string, and the result follows the name order of Machines rather than
            // the order of selection.
            return Machines.FindAll(vm => lstVMs.Values.Contains(vm.VirtualMachineID.ToString()));
        }

    }
}
