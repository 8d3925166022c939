/*
 * Passes the machine id and name from the query string to the embedded snapshot manager control
 * and has it reload on every page load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.Leases
{
    public partial class SnapshotManager : VmpsPage
    {
        private const string QueryStringVirtualMachineID = "MachineID";
        private const string QueryStringVirtualMachineName = "MachineName";

        /// <summary>
        /// A missing or malformed MachineID yields Guid.Empty instead of throwing.
        /// </summary>
        protected Guid MachineID 
        { 
            get 
            {
                Guid machineID;

                if (Guid.TryParse(Request.QueryString[QueryStringVirtualMachineID], out machineID))
                {
                    return machineID; 
                }

                return Guid.Empty;
            } 
        }

        public String MachineName
        {
            get
            {
                return Request.QueryString[QueryStringVirtualMachineName];
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Name and id are assigned before RefreshSnapshotData so the refresh uses this
            // request's values.
            snapshotManager.MachineName = MachineName;
            snapshotManager.MachineID = MachineID;
            snapshotManager.RefreshSnapshotData();
        }
    }
}
