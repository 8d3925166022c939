using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Web.ASPxMenu;
using WellaNor.Common.Enums;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// A machine's action menu: one item named after the machine (or the state given), under which come the
    /// items the page adds first, the machine actions the user may take, then the page's stock and trailing items.
    /// </summary>
    public class VirtualMachineMenu : ASPxMenu
    {
        /// <summary>
        /// The machine actions offered, with the workflow event each fires (ConfirmVMTasks.aspx asks before firing).
        /// </summary>
        private static readonly KeyValuePair<MachineAction, string>[] StockActions =
        {
            new KeyValuePair<MachineAction, string>(MachineAction.TurnOn, "Turn On"),
            new KeyValuePair<MachineAction, string>(MachineAction.Shutdown, "Shutdown"),
            new KeyValuePair<MachineAction, string>(MachineAction.TurnOff, "Turn Off"),
            new KeyValuePair<MachineAction, string>(MachineAction.Reboot, "Reboot"),
            new KeyValuePair<MachineAction, string>(MachineAction.Reset, "Reset"),
            new KeyValuePair<MachineAction, string>(MachineAction.Suspend, "Suspend"),
            new KeyValuePair<MachineAction, string>(MachineAction.Reprovision, "Reprovision"),
            new KeyValuePair<MachineAction, string>(MachineAction.Expire, "Expire"),
            new KeyValuePair<MachineAction, string>(MachineAction.Destroy, "Destroy"),
        };

        public class AddMenuItemEventArgs : EventArgs
        {
            public VirtualMachineAuthorizer VMAuthorizer { get; internal set; }

            public Guid VirtualMachineID { get; internal set; }

            /// <summary>
            /// What the page built the menu for (e.g. a request).
            /// </summary>
            public object State { get; internal set; }

            /// <summary>
            /// The menu's root item; MenuItemCollection holds its sub-items.
            /// </summary>
            public MenuItem Menu { get; internal set; }

            public MenuItemCollection MenuItemCollection { get; internal set; }

            /// <summary>
            /// Whether the next item added starts a new group.
            /// </summary>
            public bool BeginMenuGroup { get; set; }
        }

        public event EventHandler<AddMenuItemEventArgs> AddLeadingItems;

        public event EventHandler<AddMenuItemEventArgs> AddStockItems;

        public event EventHandler<AddMenuItemEventArgs> AddTrailingItems;

        public VMQueryModeType QueryMode { get; set; }

        public void BuildMenu(VirtualMachineAuthorizer authorizer, object state, string gridClientName = null)
        {
            var machine = authorizer.VirtualMachine;
            var root = new MenuItem(machine.VirtualMachineName, machine.VirtualMachineID.ToString(), GetMachineIcon(machine));
            Items.Clear();
            Items.Add(root);
            var args = new AddMenuItemEventArgs { VMAuthorizer = authorizer, VirtualMachineID = machine.VirtualMachineID, State = state, Menu = root, MenuItemCollection = root.Items };
            AddLeadingItems?.Invoke(this, args);
            foreach (var action in StockActions)
            {
                if (authorizer.CanPerformAction(action.Key))
                {
                    root.Items.Add(new MenuItem(action.Value, action.Value, null, FormatEventCommand(gridClientName, QueryMode, action.Value, machine, gridClientName != null)) { BeginGroup = args.BeginMenuGroup });
                    args.BeginMenuGroup = false;
                }
            }

            args.BeginMenuGroup = true;
            AddStockItems?.Invoke(this, args);
            AddTrailingItems?.Invoke(this, args);
        }

        /// <summary>
        /// A link that asks to fire the machine's event (for the grid's selected machines when multiSelect is set).
        /// </summary>
        public static string FormatEventCommand(string gridClientName, VMQueryModeType queryMode, string eventName, VirtualMachine machine, bool multiSelect)
        {
            return FormatMultiSelectMenuCommand(gridClientName, new UrlBuilder("~/Leases/ConfirmVMTasks.aspx")
                .AddParam("VirtualMachineID", machine.VirtualMachineID).AddParam("VMAction", eventName).AddParam("QueryMode", queryMode), multiSelect);
        }

        /// <summary>
        /// A script link that opens the page for the machine, or for the grid's selected machines when multiSelect is set.
        /// </summary>
        public static string FormatMultiSelectMenuCommand(string gridClientName, UrlBuilder url, bool multiSelect)
        {
            return multiSelect
                ? string.Format(CultureInfo.InvariantCulture, "javascript:MachineMenuCommand({0}, '{1}');", gridClientName, url.AddReturnUrl())
                : url.AddReturnUrl().ToString();
        }

        public static string GetMachineIcon(VirtualMachine machine)
        {
            return GetMachineIcon(machine.MachineTypeT, machine.BlueprintTypeT);
        }

        public static string GetMachineIcon(MachineTypeT machineType, BlueprintTypeT blueprintType)
        {
            switch (machineType)
            {
                case MachineTypeT.Cloud:
                    return "~/Images/icon_cloud.png";
                case MachineTypeT.AppService:
                case MachineTypeT.vApp:
                    return "~/Images/icon_vms.gif";
                case MachineTypeT.Physical:
                    return "~/Images/icon_host.png";
                default:
                    return blueprintType == BlueprintTypeT.Hypervisor ? "~/Images/icon_host.png" : "~/Images/icon_vm.gif";
            }
        }
    }
}
