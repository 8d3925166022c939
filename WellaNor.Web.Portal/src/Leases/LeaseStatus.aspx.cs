/*
 * Shows the lease status page: a set of panels whose visibility depends on the user's roles and
 * the UI customization, plus a grid of pending items that an owner can approve or reject in place.
 * The grid merges two sources, plain machine requests and pending approval instance items, by
 * wrapping each in a PendingBase subclass so both bind as one list. Approve and reject links run a
 * client script that writes two hidden fields and submits the form. On the next load,
 * InitRequestApproval reads those fields and sends Guid ids to ApproveOrRejectRequest and integer
 * ids to ApproveOrRejectApproval. A callback returns detail text for a row, split by id type the
 * same way.
 */
using System;
using WellaNor.Web.Controls;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using System.Linq;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using WellaNor.Web.Controls.Panels;
using System.Web.UI;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.Repository;
using WellaNor.Web.UserControls;
using Resources;
using WellaNor.ManagementModel.Shim;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxCallback;
using WellaNor.Web.EnterpriseAdmin;
using System.Globalization;
using WellaNor.Web.Common;
using GridView = WellaNor.Web.Controls.GridView;
using Literal = WellaNor.Web.Controls.Literal;
using Panel = System.Web.UI.WebControls.Panel;

namespace WellaNor.Web.Leases
{
    /// <summary>
    /// The Lease statuses page
    /// </summary>
    public class LeaseStatus : VmpsPage
    {
        /// <summary>
        /// Approval Support Class
        /// </summary>
        [Serializable]
        private abstract class PendingBase
        {
            /// <summary>
            /// Row key sent back by the approve and reject links. Requests give a Guid string and
            /// approval items give an integer string, so InitRequestApproval and
            /// VMRequestCallback_Callback can tell the two kinds apart by format alone.
            /// </summary>
            public abstract string RequestId
            {
                get;
            }

            public abstract string MachineName
            {
                get;
            }

            public abstract string MachineType
            {
                get;
            }

            public abstract DateTime RequestDate
            {
                get;
            }

            public abstract string RequestType
            {
                get;
            }

            public abstract string RequestDescription
            {
                get;
            }

            public abstract string ApproverEmail
            {
                get;
            }

            public abstract string ApproverComments
            {
                get;
            }

            /// <summary>
            /// True when the current row waits on the owner. Any such row makes the approval
            /// columns visible, and only such rows get approve and reject links in
            /// requestGrid_HtmlRowCreated.
            /// </summary>
            public abstract bool OwnerApproval
            {
                get;
            }

            public abstract string ApprovalRequiredEmail
            {
                get;
            }

            /// <summary>
            /// Get the email text, localized based on machine type
            /// </summary>
            /// <param name="machineType"></param>
            /// <returns></returns>
            public string GetApprovalRequiredEmail(byte machineType)
            {
                // Fills the approval-required message with the approver email, a machine label,
                // the machine name and the lower-cased request type. The label is the app service
                // name when machineType equals the AppService value and the generic machine name
                // title otherwise. Formatting uses the invariant culture, so the result does not
                // depend on the server locale.
                return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    Resources.Messages.ApprovalRequiredEmail,
                    ApproverEmail,
                    (machineType == (byte)MachineTypeT.AppService ?
                        Resources.Enums.MachineType_AppService : Titles.MachineName),
                    MachineName,
                    RequestType.ToLower());
            }
        }

         /// <summary>
        /// Derived Request Approval Class
        /// </summary>
        [Serializable]
        private class PendingRequest : PendingBase
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public PendingRequest()
            {
            }

            /// <summary>
            /// The Request Property
            /// </summary>
            public ManagementModel.Request Request
            {
                get;
                set;
            }

            public override string RequestId
            {
                get
                {
                    // RequestID is a Guid (ApproveOrRejectRequest compares it with one), so this
                    // string always passes the Guid test that routes a post back to the request
                    // path.
                    return Request.RequestID.ToString();
                }
            }

            public override string MachineName
            {
                get
                {
                    // Reads through VirtualMachine.VirtualMachineExt, which the grid query expands
                    // so the value is loaded together with the request.
                    return Request.VirtualMachine.VirtualMachineExt.MachineName;
                }
            }

            public override string MachineType
            {
                get
                {
                    return Request.VirtualMachine.VirtualMachineExt.InterfaceDisplayName;
                }
            }

            public override DateTime RequestDate
            {
                get
                {
                    // A request with no date shows as DateTime.MinValue rather than null, because
                    // the property must return a non-nullable DateTime.
                    return Request.RequestDate.GetValueOrDefault();
                }
            }

            public override string RequestType
            {
                get
                {
                    return Request.RequestTypeT.Localize();
                }
            }

            public override string RequestDescription
            {
                get
                {
                    return Request.RequestDescription.ToMultilineHtml();
                }
            }

            public override string ApproverEmail
            {
                get
                {
                    return Request.ProvisioningGroup.AdministratorEmail;
                }
            }

            public override string ApproverComments
            {
                get
                {
                    // Takes the first request property named "__request_approval_reason".
                    // RequestProperties is expanded in the grid query, so this filter runs in
                    // memory on data already loaded.
                    RequestProperty prop = Request.RequestProperties
                         .Where(rp => rp.PropertyName == "__request_approval_reason")
                         .FirstOrDefault();
                    // With no reason property the comments cell stays empty rather than showing
                    // text.
                    return (prop == null) ? null : prop.PropertyValue.ToMultilineHtml();
                }
            }

            public override bool OwnerApproval
            {
                get
                {
                    // A request counts as an owner approval when its provisioning group is the
                    // owner group. ApproveOrRejectRequest repeats this exact test on the server
                    // before acting.
                    return (Request.ProvisioningGroup.GroupID ==
                         WellaNor.VMPS.Model.ApprovalGroup.OwnerGroupGuid);
                }
            }

            public override string ApprovalRequiredEmail
            {
                get
                {
                    return GetApprovalRequiredEmail(Request.VirtualMachine.MachineType);
                }
            }
        }

     /// <summary>
        /// Derived Approval Instance Item Class
        /// </summary>
        [Serializable]
        private class PendingApproval : PendingBase
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public PendingApproval()
            {
            }

            /// <summary>
            /// The request property
            /// </summary>
            public ApprovalInstanceItemView ApprovalInstanceItem
            {
                get;
                set;
            }

            public override string RequestId
            {
                get
                {
                    // The approval item id is an integer, so its string never passes the Guid
                    // check and posts route to ApproveOrRejectApproval.
                    return ApprovalInstanceItem.Id.ToString();
                }
            }

            public override string MachineName
            {
                get
                {
                    return ApprovalInstanceItem.VirtualMachine.VirtualMachineExt.MachineName;
                }
            }

            public override string MachineType
            {
                get
                {
                    return ApprovalInstanceItem.VirtualMachine.VirtualMachineExt.MachineType;
                }
            }

            public override DateTime RequestDate
            {
                get
                {
                    return ApprovalInstanceItem.RequestDate;
                }
            }

            public override string RequestType
            {
                get
                {
                    // Every approval item in this grid gets the same machine reconfiguration
                    // label, regardless of its definition.
                    return Resources.Labels.MachineReconfiguration;
                }
            }

            public override string RequestDescription
            {
                get
                {
                    return ApprovalInstanceItem.RequestComments.ToMultilineHtml();
                }
            }

            public override string ApproverEmail
            {
                get
                {
                    // For owner approvals there is no group administrator to name, so the email is
                    // null.
                    return OwnerApproval ? null : ApprovalInstanceItem.ProvisioningGroup.AdministratorEmail;
                }
            }

            public override string ApproverComments
            {
                get
                {

                    // Uses the response comments of the step just before this one in the same
                    // approval instance: among items with a lower Priority, the highest one wins.
                    // Example: for items with priorities 1, 2 and 3, the item at 3 shows the
                    // comments of item 2, and the item at 1 finds nothing and gets null.
                    string responseComments = ApprovalInstanceItem.ApprovalInstance.ApprovalInstanceItems
                        .Where(aii => aii.Priority < ApprovalInstanceItem.Priority)
                        .OrderByDescending(aii => aii.Priority)
                        .Select(aii => aii.ResponseComments)
                        .FirstOrDefault();

                    return (responseComments == null) ? null : responseComments.ToMultilineHtml();
                }
            }

            public override bool OwnerApproval
            {
                get
                {
                    // An approval item counts as an owner approval only when its definition is
                    // named "ReconfigureVM.Owner".
                    return (ApprovalInstanceItem.ApprovalInstance.ApprovalDefinition.Name == "ReconfigureVM.Owner");
                }
            }

            public override string ApprovalRequiredEmail
            {
                get
                {
                    // Uses the machine type byte of the approval item's machine, so app service
                    // machines get their own label.
                    return GetApprovalRequiredEmail(ApprovalInstanceItem.VirtualMachine.MachineType);
                }
            }
        }

        /// <summary>
        /// Is the owner approval present in the grid.
        /// Initially, we want to hide the owner approval UI elements,
        /// but we do want to show the box that highlights our owner approvals.  Once all of the
        /// owner approvals are approved/rejected, we want to show the approval UI elements because
        /// multiple approvals may need to take place.
        /// </summary>
        private bool OwnerNeedsToApprove;

        /// <summary>
        /// The approval instance item.
        /// </summary>
        public ManagementModel.ApprovalInstanceItem approvalInstanceItem;

        /// <summary>
        /// The virtual machine panel that shows the active leases
        /// </summary>
        protected VirtualMachinePanel pnlShowLeases;

        /// <summary>
        /// The Topic Panel on the page
        /// </summary>
        protected TopicPanel TopicPanel1;

        /// <summary>
        /// The link cell
        /// </summary>
        protected ContentPanelHeaderLinkCell lnkCreateReservation;

        /// <summary>
        /// The approval request callback
        /// </summary>
        protected ASPxCallback ASPxCallback1;

        /// <summary>
        /// The approval request ID holder
        /// </summary>
        protected HiddenField approvalRequestID;

        /// <summary>
        /// The approval action (approve/reject) holder
        /// </summary>
        protected HiddenField approvalType;

        /// <summary>
        /// The panel on the page.
        /// </summary>
        protected ContentPanel pnlPendingRequests;

        /// <summary>
        /// The menu cell
        /// </summary>
        protected ContentPanelHeaderGridExportCell mnuPendingRequestsExport;

        /// <summary>
        /// The request grid on the page
        /// </summary>
        protected GridView requestGrid;

        /// <summary>
        /// The VM reclamation grid
        /// </summary>
        protected ContentPanel pnlReclamationGrid;

        /// <summary>
        /// The menu cell for the columns in the reclamation grid
        /// </summary>
        protected ContentPanelHeaderGridColumnSelectorCell mnuReclamationRequestsColumns;

        /// <summary>
        /// The menu cell for the request history export in the reclamation grid
        /// </summary>
        protected ContentPanelHeaderGridExportCell mnuReclamationRequestsExport;

        /// <summary>
        /// The expired VMs control.
        /// </summary>
        protected ExpiredMachines pnlExpiringVms;

        /// <summary>
        /// The User Log panel on the page
        /// </summary>
        protected UserControls.UserLog userLog;

        /// <summary>
        /// Process Load event during ViewState restoration
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            // call the base
            base.OnLoad(e);

            // initialize any request approval that may be happening.
            InitRequestApproval();

            // Show these sections only to users who may enumerate requests.
            bool showVisibilityIn = User.IsInRole("Enumerate Requests");
            // Users without the "Enumerate Requests" role see none of the four grids.
            pnlShowLeases.Visible = showVisibilityIn;
            pnlPendingRequests.Visible = showVisibilityIn;
            pnlExpiringVms.Visible = showVisibilityIn;
            pnlReclamationGrid.Visible = showVisibilityIn;

            // Apply the UI customization for users not operating on behalf of others.
            if (User.IsInRole("Enumerate Requests") && !User.IsInRole("Operate On Behalf Of User"))
            {
                // Users who can enumerate requests but do not act on behalf of others get
                // per-panel visibility from the cached UI customization. This replaces the
                // role-based values set just above. A missing setting reads as false and hides its
                // panel.
                UICustomization uiCustomization = ManagementModelCache.GetUICustomization();
                pnlShowLeases.Visible = uiCustomization.showvmgrid.GetValueOrDefault();
                pnlPendingRequests.Visible = uiCustomization.showpendinggrid.GetValueOrDefault();
                pnlExpiringVms.Visible = uiCustomization.showexpiregrid.GetValueOrDefault();
                pnlReclamationGrid.Visible = uiCustomization.showreclaimgrid.GetValueOrDefault();
            }

            // Control the expand/collapse of the reclamation grid
            if (Request["Expand"] == "Reclamation")
            {
                // Requesting the page with Expand=Reclamation in the query string opens the
                // reclamation grid expanded.
                pnlReclamationGrid.Expand();
            }
        }

        /// <summary>
        /// Fires before the request grid is data bound.
        /// </summary>
        protected void requestGrid_PreDataBinding(object sender, EventArgs e)
        {
            // If pending requests are not allowed, bail.
            if (!pnlPendingRequests.Visible)
            {
                // A hidden panel skips both queries. The grid stays unbound and
                // OwnerNeedsToApprove stays false.
                return;
            }

            // Acquire access to the management model context.
            ManagementModelEntities entities = Context.GetServiceContext<ManagementModelEntities>("Enumerate Requests");

            // create the query for non approval requests
            var nonApprovalQuery = entities.Requests
                .Expand(r => r.VirtualMachine.VirtualMachineExt)
                .Expand(r => r.RequestProperties)
                .Expand(r => r.ProvisioningGroup)
                .Where(r => (r.RequestTypeID == 0 ||
                                 r.RequestTypeID == 1) &&
                                (r.RequestState == null ||
                                 r.RequestState != "Processing"));

            // create the approval query
            var approvalQuery =
                entities.CreateQuery<UserControls.ApprovalInstanceItemView>("ApprovalInstanceItems")
                    .Expand(aii => aii.ProvisioningGroup)
                    .Expand(aii => aii.ApprovalInstance.StateOperation.VirtualMachine.VirtualMachineExt)
                    .Expand(aii => aii.ApprovalInstance.StateOperation.StateOperationProperties)
                    .Expand(aii => aii.ApprovalInstance.ApprovalInstanceItems)
                    .Expand(aii => aii.ApprovalInstance.ApprovalDefinition)
                    .Where(aii => aii.ApprovalState == WellaNor.Common.ManagementModel.ApprovalStateOption.Pending);

            // put all of the pending requests into one list
            List<PendingBase> allRequests = new List<PendingBase>();
            // Enumerating runs the request query. It returns only requests whose RequestTypeID is
            // 0 or 1 and whose state is null or anything but "Processing", loaded with their
            // machine, properties and provisioning group.
            foreach (ManagementModel.Request request in nonApprovalQuery)
            {
                allRequests.Add(new PendingRequest { Request = request });
            }
            // Enumerating runs the approval query, which returns only items in the Pending state.
            // The approval instance, its sibling items and its definition are expanded so
            // ApproverComments and OwnerApproval need no further loads.
            foreach (UserControls.ApprovalInstanceItemView aii in approvalQuery)
            {
                allRequests.Add(new PendingApproval { ApprovalInstanceItem = aii });
            }

            // Do we need to show?
            // Is there at least one request that this user needs to approve?
            OwnerNeedsToApprove = allRequests.Any(r => r.OwnerApproval);
            // Both approval columns appear only when at least one row in the merged list waits on
            // the owner. Otherwise they stay hidden.
            requestGrid.Columns["ApproverComments"].Visible = OwnerNeedsToApprove;
            requestGrid.Columns["Approval?"].Visible = OwnerNeedsToApprove;

            // Set the data source and bind the request grid to the database results
            requestGrid.DataSource = allRequests;
            // Binds the in-memory list of PendingBase rows. Each row's template controls are
            // filled afterwards in requestGrid_HtmlRowCreated.
            requestGrid.DataBind();
        }

        /// <summary>
        /// Called at creation to allow the installation of child controls
        /// </summary>
        protected override void CreateChildControls()
        {
            // do the default action
            base.CreateChildControls();

            // For Basic users, apply the UI customization.
            if (DataHelper.IsJustBasicUser(Page.User))
            {
                // What elements are visible?
                UICustomization uiCustomization = ManagementModelCache.GetUICustomization();
                // Basic users get export menus, the column selector and the recent activity log
                // shown or hidden from the cached UI customization. A missing setting hides the
                // element.
                pnlExpiringVms.ExportMenu.Visible = uiCustomization.showexpiregridexport.GetValueOrDefault();
                mnuPendingRequestsExport.Visible = uiCustomization.showpendinggridexport.GetValueOrDefault();
                mnuReclamationRequestsExport.Visible = uiCustomization.showreclaimgridexport.GetValueOrDefault();
                mnuReclamationRequestsColumns.Visible = uiCustomization.showreclaimcolumns.GetValueOrDefault();
                userLog.Visible = uiCustomization.showrecentgrid.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Fires after each row in the grid is created.  Add the html that highlights the rows
        /// needing owner approval.
        /// </summary>
        protected void requestGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Is this row a data item?
            if (requestGrid.DataSource != null && e.RowType == GridViewRowType.Data)
            {
                // get the pending request for the row
                PendingBase request = requestGrid.GetRow(e.VisibleIndex) as PendingBase;
                
                // Textual output
                Literal lphMachineName = (Literal)requestGrid.FindRowCellTemplateControl(
                    e.VisibleIndex, null, "lnkPendingRequestsName");
                // The lookup can find nothing when the row template has no such control, so the
                // name is written only when the control exists.
                if (lphMachineName != null)
                {
                    lphMachineName.Text = request.MachineName;
                }

                // markup output
                Panel panelApproval = (Panel)requestGrid.FindRowCellTemplateControl(
                    e.VisibleIndex, null, "panelApproval");

                // If the approvals need to be done, put that stuff in there
                if (request.OwnerApproval && panelApproval != null)
                {
                    // Only rows waiting on the owner get approve and reject links. Other rows
                    // leave the approval panel as the template defines it.
                    CreateApprovalUIElements(request, panelApproval);
                }
            }
        }

        /// <summary>
        /// Perform the approval actions
        /// </summary>
        private void InitRequestApproval()
        {
            // is the approval a vm request or an approval stage?
            if (!string.IsNullOrEmpty(approvalType.Value))
            {
                // A Guid string marks a machine request and anything else is treated as an
                // approval item id. int.Parse throws on a value that is not an integer.
                if (DataHelper.IsGuidString(approvalRequestID.Value))
                {
                    Guid id = new Guid(approvalRequestID.Value);
                    // This runs from OnLoad, before the grid binds, so the bound rows already
                    // reflect the approve or reject action.
                    ApproveOrRejectRequest(id, approvalType.Value);
                }
                else
                {
                    int id = int.Parse(approvalRequestID.Value);
                    ApproveOrRejectApproval(id, approvalType.Value);
                }

                // reset the values
                approvalType.Value = string.Empty;
            }

            // create the javascript to do the editing...
            HtmlGenericControl script = new HtmlGenericControl("script");
            // The script binds the two hidden fields by their ClientIDs and defines
            // SetApproveReject, which the approve and reject links call. It sets both fields and
            // submits the form, which triggers the next InitRequestApproval. The doubled braces
            // survive string.Format as single braces in the script.
            script.Attributes["type"] = "text/javascript";
            script.InnerHtml = string.Format(@"approvalType = document.getElementById(""{0}"");
approvalRequestID = document.getElementById(""{1}"");
function SetApproveReject(type, requestID)
{{
	approvalType.value = type;
	approvalRequestID.value = requestID;
	approvalType.form.submit();
}}", approvalType.ClientID, approvalRequestID.ClientID);
            // Added on every load, so the links work after any post back as well.
            Controls.Add(script);
        }

        /// <summary>
        /// Handle a request by the management system to perform an approval action, if we can.
        /// </summary>
        private void ApproveOrRejectRequest(Guid requestID, string action)
        {
            // Figure out the request referred to
            ManagementModel.Request request =
                Context.GetServiceContext<ManagementModelEntities>().Requests
                .Expand(r => r.ProvisioningGroup)    // the owner approval group
                .Where(r => r.RequestID == requestID && true)
                .FirstOrDefault();

            // If we can't find this request, or if the request isn't in the owner approval group, bail
            bool isOwnerApproval =
                (request != null) &&
                (request.ProvisioningGroup.GroupID == WellaNor.VMPS.Model.ApprovalGroup.OwnerGroupGuid);
            // Nothing happens unless the request exists and belongs to the owner group. A posted
            // id for any other request is therefore ignored.
            if (!isOwnerApproval)
            {
                return;
            }

            // build the request update object
            List<RequestUpdate> acceptRequests = new List<RequestUpdate>();
            List<RequestUpdate> rejectRequests = new List<RequestUpdate>();
            // A single update with empty information text. It goes into either the accept list or
            // the reject list, and the other list stays empty.
            RequestUpdate requestUpdate = new RequestUpdate
            {
                RequestID = requestID,
                Information = ""
            };

            // figure out if this is an approval or a rejection
            switch (action)
            {
                case "approve":
                    acceptRequests.Add(requestUpdate);
                    break;

                case "reject":
                    rejectRequests.Add(requestUpdate);
                    break;

                // Any action other than "approve" or "reject" returns before anything is
                // processed.
                default:
                    return;
            }

            // We've made it this far, so move forward with the approval process
            try
            {
                // Acts as the signed-in user, with an empty impersonating user.
                IdentityToken identity = new IdentityToken { User = Page.User.Identity.Name, ImpersonatingUser = String.Empty };
                // The accept and reject lists are processed together in one call, though only one
                // of them holds an entry here.
                OperationHelpers.ProcessMachineRequests(Context.GetServiceContext<ManagementModelEntities>(), identity, acceptRequests, rejectRequests);

                // Rebinding the grid drops or updates the row that was just handled.
                requestGrid.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ((IBannerContainer)Page.Master).Banner.AddLine(ex);
            }
        }

        /// <summary>
        /// Approve or reject the approval
        /// </summary>
        /// <param name="id">The approval instance item ID</param>
        /// <param name="action">approve/reject</param>
        private void ApproveOrRejectApproval(int id, string action)
        {
            // get the context
            ManagementModelEntities entities = Context.GetServiceContext<ManagementModelEntities>();
            try
            {
                // process the approval or rejection
                string user = Page.User.Identity.Name;

                // Changes are saved and the grid refreshed only when the helper reports success. A
                // false result leaves the context unsaved. Any exception is shown in the master
                // page banner instead.
                if (PendingRequests.ApproveRejectApprovalInstance(entities, id, action, null, user))
                {
                    // save
                    entities.SaveChanges();
                    requestGrid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                ((IBannerContainer)Page.Master).Banner.AddLine(ex);
            }
        }

        /// <summary>
        /// Create any HTML elements necessary for doing the approval UI elements
        /// </summary>
        /// <param name="request">The request being approved</param>
        /// <param name="panelApproval">The panel to add the approval UI elements in</param>
        private void CreateApprovalUIElements(PendingBase request, Panel panelApproval)
        {
            // turn the approval panel on.
            panelApproval.Visible = true;
            // No wrapping keeps the icon and text on one line, and the pointer cursor marks the
            // spans as clickable.
            panelApproval.Wrap = false;
            panelApproval.Style[HtmlTextWriterStyle.Cursor] = "pointer";

            // approve link
            HtmlGenericControl approveLink = new HtmlGenericControl("span");
            // Clicking calls the script from InitRequestApproval with "approve" and this row's id.
            // The id's format decides which approval path runs on the post back.
            approveLink.Attributes["onclick"] = string.Format("javascript: SetApproveReject('approve', '{0}');", request.RequestId);
            approveLink.Style[HtmlTextWriterStyle.VerticalAlign] = "middle";
            panelApproval.Controls.Add(approveLink);

            // approve image
            HtmlImage approveImage = new HtmlImage();
            // Alt text built from the localized approve title.
            approveImage.Alt = string.Format("{0} the request", Titles.Approve);
            approveImage.Src = "~/Images/icon_accept.png";
            approveImage.Style[HtmlTextWriterStyle.VerticalAlign] = "middle";
            approveLink.Controls.Add(approveImage);

            // add the approve link
            HtmlGenericControl approveText = new HtmlGenericControl("span");
            approveText.InnerHtml = string.Format(" {0}", Titles.Approve);
            approveText.Style[HtmlTextWriterStyle.VerticalAlign] = "middle";
            approveLink.Controls.Add(approveText);

            // break
            HtmlGenericControl br = new HtmlGenericControl("br");
            // The line break puts the reject link under the approve link.
            panelApproval.Controls.Add(br);

            // reject link
            HtmlGenericControl rejectLink = new HtmlGenericControl("span");
            // Same as the approve link, but it posts "reject" for this row's id.
            rejectLink.Attributes["onclick"] = string.Format("javascript: SetApproveReject('reject', '{0}');", request.RequestId);
            rejectLink.Style[HtmlTextWriterStyle.VerticalAlign] = "middle";
            panelApproval.Controls.Add(rejectLink);

            // reject image
            HtmlImage rejectImage = new HtmlImage();
            // Alt text built from the localized reject title.
            rejectImage.Alt = string.Format("{0} the request", Titles.Reject);
            rejectImage.Src = "~/Images/icon_reject.png";
            rejectImage.Style[HtmlTextWriterStyle.VerticalAlign] = "middle";
            rejectLink.Controls.Add(rejectImage);

            // add the reject link
            HtmlGenericControl rejectText = new HtmlGenericControl("span");
            rejectText.InnerHtml = string.Format(" {0}", Titles.Reject);
            rejectText.Style[HtmlTextWriterStyle.VerticalAlign] = "middle";
            rejectLink.Controls.Add(rejectText);
        }

        /// <summary>
        /// Fires whenever any "callback action" is requested of this web page.
        /// </summary>
        /// <param name="source">The control initiating the request.</param>
        /// <param name="e">The arguments that dictate what action is required of this event.</param>
        protected void VMRequestCallback_Callback(object source, CallbackEventArgs e)
        {
            // Acquire access to the management model context.
            ManagementModelEntities entities = Context.GetServiceContext<ManagementModelEntities>("Enumerate Requests");

            // Same split as InitRequestApproval: a Guid parameter means a machine request and
            // anything else an approval item id.
            if (DataHelper.IsGuidString(e.Parameter))
            {
                // Handle a request ID
                Guid requestId = new Guid(e.Parameter);

                // Lookup the request, and return its stuff
                List<string> groupProperties = new List<string>();
                // First throws when no request has this id. The machine template's approval policy
                // and the request properties are expanded for the steps below.
                ManagementModel.Request request = (from r in entities.Requests.Expand(r => r.VirtualMachine.VirtualMachineTemplate.ApprovalPolicy).Expand(r => r.RequestProperties)
                                                   where r.RequestID == requestId
                                                   select r).First();
                ApprovalPolicy approvalPolicy = request.VirtualMachine.VirtualMachineTemplate.ApprovalPolicy;
                // Without an approval policy no group property names are collected, and the
                // request info is built with an empty list.
                if (approvalPolicy != null)
                {
                    // Get all of the groups
                    List<ProvisioningGroup> groups =
                        (from pg in entities.ProvisioningGroups.Expand(pg => pg.ProvisioningGroupProperties)
                         where pg.GroupType == (byte)ProvisioningGroupTypeT.Approval
                         select pg).ToList();

                    // Go through each of the selected approval groups
                    Guid[] groupGuids = EditApprovalPolicy.GetSelectedGroupsFromConfig(approvalPolicy);
                    // Only the groups selected in the policy's configuration contribute, in the
                    // order the configuration lists them.
                    foreach (Guid approvalGroupGuid in groupGuids)
                    {
                        // First throws when a selected guid does not match any approval-type group
                        // loaded above.
                        ProvisioningGroup group = groups.Where(pg => pg.GroupID == approvalGroupGuid).First();
                        if (group.ProvisioningGroupProperties.Any())
                        {
                            // Collects the property names of every selected group, so a name
                            // shared by two groups appears twice.
                            groupProperties.AddRange(group.ProvisioningGroupProperties.Select(property => property.PropertyName));
                        }
                    }
                }

                // The callback result is the request info built from the request and the collected
                // group property names.
                e.Result = PendingRequests.GetRequestInfo(request, groupProperties);
            }
            else
            {
                // Handle an approval instance item ID
                int approvalInstanceItemId = int.Parse(e.Parameter);
                // For approval items, the reconfiguration info is looked up by the item id.
                e.Result = PendingRequests.GetReconfigureInfo(entities, approvalInstanceItemId);
            }
        }
    }
}
