/*
 * Confirms applying or deleting one VM snapshot chosen by the SnapshotId, Action and Role query
 * values. OnLoad loads the snapshot together with its machine, template, parent and children. If
 * the snapshot is missing it redirects back; otherwise it builds the confirmation text from the
 * action's display name. The OK handler stages the action's changes on the shared context, queues
 * the snapshot operation through SnapshotHelper, and redirects to the snapshot manager for the
 * same machine and role. Action and SnapshotId read the query string once and cache the result;
 * OnLoad reads Action, which fills the action field that the click handler switches on.
 */
using System;
using System.Linq;
using System.Web;
using WellaNor.Common.Enums;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Model;

namespace WellaNor.Web.Leases
{
    public class ConfirmSnapshotTask : VmpsPage
    {
        ManagementModelEntities ctx;
        VMSnapshot snapshot;

        protected Literal lblConfirmationMessage;
        protected FormButtonBar formButtonBar;

        private string action;
        private string Action
        {
            get
            {
                if (action == null)
                {
                    action = Request.QueryString["Action"] ?? string.Empty;
                }
                return action;
            }
        }

        /// <summary>
        /// -1 marks the id as not yet read; int.Parse throws if SnapshotId is missing or not a
        /// number.
        /// </summary>
        private int snapshotId = -1;
        private int SnapshotId
        {
            get
            {
                if (snapshotId == -1)
                {
                    snapshotId = int.Parse(Request.QueryString["SnapshotId"] ?? string.Empty);
                }
                return snapshotId;
            }
        }

        /// <summary>
        /// A missing or non-numeric Role falls back to CloudAdmin; any integer is cast as it
        /// stands, so Role=2 yields (VMQueryModeType)2.
        /// </summary>
        public VMQueryModeType QueryMode
        {
            get
            {
                string role = Request.QueryString["Role"];
                int roleNo;
                if (String.IsNullOrWhiteSpace(role) || !int.TryParse(role, out roleNo))
                {
                    return VMQueryModeType.CloudAdmin;
                }
                else
                {
                    return (VMQueryModeType)roleNo;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ctx = Context.GetServiceContext<ManagementModelEntities>();

            // Parent and Children are expanded because deleting a snapshot re-links its children
            // to its parent.
            snapshot = ctx.VMSnapshots
                .Expand(snap => snap.VirtualMachine)
                .Expand(snap => snap.VirtualMachine.VirtualMachineTemplate)
                .Expand(snap => snap.Children)
                .Expand(snap => snap.Parent)
                .Where(snap => snap.Id == SnapshotId)
                .FirstOrDefault();

            if (snapshot == null)
            {
                // Passing true ends the response, so the code below never runs with a null
                // snapshot.
                Response.Redirect(DataHelper.GetReturnUrl(Context), true);
            }

            // GetActionFriendlyName throws for anything but ApplySnapshot or DeleteSnapshot, so an
            // unknown Action fails here before the page renders.
            lblConfirmationMessage.Html = string.Format(Resources.Messages.SnapshotActionConfirmation, this.GetActionFriendlyName(this.Action), HttpUtility.HtmlEncode(snapshot.Name), HttpUtility.HtmlEncode(snapshot.VirtualMachine.VirtualMachineName));
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            switch (action)
            {
                // Apply stages no entity changes here; only the queued operation below acts on it.
                case "ApplySnapshot":
                    {
                        break;
                    }
                case "DeleteSnapshot":
                    {
                        // The storage released is the larger of the template's maximum and first
                        // disk sizes, with missing values as 0. For example, DiskSizeMaxGB 100 and
                        // DiskSize0GB 40 take 100 GB off VMTotalStorageGB.
                        long totalDiskSize = Math.Max((snapshot.VirtualMachine.VirtualMachineTemplate.DiskSizeMaxGB ?? 0),
                                                        (snapshot.VirtualMachine.VirtualMachineTemplate.DiskSize0GB ?? 0));
                        snapshot.VirtualMachine.VMTotalStorageGB = snapshot.VirtualMachine.VMTotalStorageGB - totalDiskSize;
                        ctx.UpdateObject(snapshot.VirtualMachine);
                        if (snapshot.Children != null)
                        {
                            // Each child moves up to the deleted snapshot's parent, both on the
                            // object and as a link on the context, so the snapshot tree stays
                            // connected after the delete.
                            foreach (VMSnapshot child in snapshot.Children)
                            {
                                child.Parent = snapshot.Parent;
                                ctx.SetLink(child, s => s.Parent, snapshot.Parent);
                                ctx.UpdateObject(child);
                            }
                        }
                        ctx.DeleteObject(snapshot);
                        break;
                    }

                default:
                    {
                        throw new ArgumentException(action);
                    }
            }
            // Runs for both actions after their changes have been staged on the same context.
            SnapshotHelper.QueueSnapshotOperation(ctx, this.Action, snapshot.VirtualMachine.VirtualMachineID, snapshot, true);

            Response.Redirect(new UrlBuilder("~/Leases/SnapshotManager.aspx").
                AddRole(QueryMode).
                AddParam("MachineID",snapshot.VirtualMachine.VirtualMachineID).
                AddParam("MachineName",snapshot.VirtualMachine.VirtualMachineName).ToString(), true);
        }

        /// <summary>
        /// Maps the two supported actions to their resource labels and throws ArgumentException for
        /// any other value, including an empty one.
        /// </summary>
        private string GetActionFriendlyName(string action)
        {
            switch (action)
            {
                case "ApplySnapshot":
                    {
                        return Resources.CustomControls.Apply;
                    }
                case "DeleteSnapshot":
                    {
                        return Resources.CustomControls.Delete;
                    }
            }
            throw new ArgumentException(action);
        }
    }
}
