/*
 * Shows lease extension requests in a grid where an approver picks approve or reject for each row,
 * may change the proposed date, adds information and submits. OnLoad loads the requests and binds
 * them. requestGrid_HtmlRowCreated then fills each row's machine menu, date editor and hidden
 * request ID. The two Init handlers give each row's date editor a client name built from its
 * visible index, and they wire the row's combo box to the editor by that same name.
 * btnSubmit_Click reads the current page's rows from the posted form, splits them into approvals
 * and rejections, and passes both lists to the lease processing helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Shim;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Repository;
using GridView = WellaNor.Web.Controls.GridView;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;

namespace WellaNor.Web.UserControls
{
    public class ExtendedLeaseRequests : TopicPanelUserControl
    {
        protected Controls.Panels.TopicPanel pnlRequests;
        protected GridView requestGrid;
        protected HtmlGenericControl divButtons;
        protected FormButtonBar buttonBar;

        /// <summary>
        /// EnsureChildControls runs first so that buttonBar exists even when the property is used
        /// before the control tree is built.
        /// </summary>
        public bool HasCancelButton { get { EnsureChildControls(); return buttonBar.HasCancel; } set { EnsureChildControls();  buttonBar.HasCancel = value; } }

        protected override Controls.Panels.TopicPanel Panel
        {
            get { return pnlRequests; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var entities = Context.GetServiceContext<ManagementModelEntities>("Change Machine Lease");
            // Keeps only extension requests whose state is not Processing. The explicit null test
            // keeps requests that have no state at all, which a plain inequality could drop once
            // the filter becomes a data query.
            var requests = entities.Requests
                .Expand(r => r.VirtualMachine.VirtualMachineExt)
                .Expand(r => r.VirtualMachineTemplate)
                .Expand(r => r.RequestUser)
                .Where(r => r.RequestTypeID == (byte)RequestTypeT.Extend && (r.RequestState == null || r.RequestState != "Processing"))
                .ToList();

            // The panel title shows how many requests are waiting.
            pnlRequests.TitleCount = requests.Count;

            requestGrid.DataSource = requests;
            requestGrid.DataBind();

            // With no requests, the button area is hidden. An empty style leaves it shown.
            divButtons.Attributes.Add("style", requests.Count > 0 ? "" : "display:none");
        }

        protected void requestGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType == GridViewRowType.Data)
            {
                var request = requestGrid.GetRow(e.VisibleIndex) as Request;
                if (request != null)
                {
                    // The source template's interface type becomes the Type parameter of the
                    // template editor link below.
                    var template = request.VirtualMachineTemplate.InterfaceTypeId;
                    // set up view menu
                    var menu = (ASPxMenu)requestGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuReservation");
                    if (menu != null)
                    {
                        var vmID = request.VirtualMachine.VirtualMachineID;

                        // The top item opens the machine editor with Role 1 and a return URL. Its
                        // Edit child reuses that same URL.
                        var mi = new MenuItem(
                            request.VirtualMachine.VirtualMachineExt.MachineName,
                            null,
                            VirtualMachineMenu.GetMachineIcon(request.VirtualMachine),
                            new UrlBuilder("~/Leases/EditVirtualMachine.aspx")
                            .AddParam("Role", 1)
                            .AddParam("MachineID", vmID)
                            .AddReturnUrl(false).ToString());
                        menu.Items.Add(mi);
                        mi.Items.Add(new MenuItem(
                            Resources.Titles.Edit,
                            null,
                            "~/images/icon_edit.png",
                            mi.NavigateUrl));
                        mi.Items.Add(new MenuItem(
                        Resources.Titles.ViewSourceVMTemplate,
                        null,
                        "~/images/icon_template.png",
                        new UrlBuilder("~/GroupAdmin/EditTemplate.aspx")
                            .AddParam("Global", 0)
                            .AddParam("Type", template)
                            .AddParam("TemplateID", request.VirtualMachineTemplate.VirtualMachineTemplateID)
                            .AddReturnUrl(false).ToString()));
                    }
                    var txtProposed = (DateTimeEdit)requestGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "txtProposedDate");
                    if (txtProposed != null)
                    {
                        // The editor starts at the requested completion date and will not accept a
                        // date earlier than now.
                        txtProposed.Date = request.CompleteDate;
                        txtProposed.MinDate = DateTime.Now;
                    }
                    var hdID = (HiddenField)requestGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "hdID");
                    if (hdID != null)
                    {
                        // The row key is kept in a hidden field so that btnSubmit_Click can
                        // rebuild the request ID from the posted data.
                        hdID.Value = e.KeyValue.ToString();
                    }
                }

            }
        }

        /// <summary>
        /// Names each date editor ProposedDate followed by its visible row index, so row index 3
        /// gives ProposedDate3, and Approve_Init's script finds the editor by that name.
        /// Server-side validation starts disabled.
        /// </summary>
        protected void ProposedDate_Init(object sender, EventArgs e)
        {
            var dt = sender as DateTimeEdit;
            var idx = (dt.NamingContainer as GridViewDataItemTemplateContainer).VisibleIndex;
            dt.DisableValidation = true;
            dt.ClientInstanceName = string.Format("ProposedDate{0}", idx);
        }

        protected void Approve_Init(object sender, EventArgs e)
        {
            var cb = sender as ASPxComboBox;
            var idx = (cb.NamingContainer as GridViewDataItemTemplateContainer).VisibleIndex;
            // The client script sets the cpDisableValidation flag to true unless the selection is
            // approve. For row index 3 it targets ProposedDate3_Time, so the date is only
            // validated for rows being approved.
            cb.ClientSideEvents.SelectedIndexChanged =
                string.Format("function(s, e) {{ProposedDate{0}_Time.cpDisableValidation = (s.GetValue() != 'approve');}}",
                idx);
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            var approvals = new List<LeaseUpdate>();
            var rejections = new List<LeaseUpdate>();
            var postData = Context.Request.Form;
            // Only rows on the current page are read. With PageSize 10, PageIndex 2 and 25 visible
            // rows, the first index is 20 and the last is min(25, 30) = 25, so rows 20 to 24 are
            // processed.
            var firstPageIndex = requestGrid.SettingsPager.PageSize*requestGrid.PageIndex;
            var lastPageindex = Math.Min(requestGrid.VisibleRowCount, firstPageIndex + requestGrid.SettingsPager.PageSize);
            for (int i = firstPageIndex; i < lastPageindex; i++)
            {

                var cbApprove = (ASPxComboBox)requestGrid.FindRowCellTemplateControl(i, null, "cbApprove");
                ((IPostBackDataHandler)cbApprove).LoadPostData(cbApprove.UniqueID, postData);
                // Rows where no choice was made are skipped and produce no update.
                if (string.IsNullOrEmpty((string)cbApprove.Value))
                {
                    continue;
                }
                var update = new LeaseUpdate();
                var hdID = (HiddenField)requestGrid.FindRowCellTemplateControl(i, null, "hdID");
                ((IPostBackDataHandler)hdID).LoadPostData(hdID.UniqueID, postData);
                // The hidden field holds the row key written in requestGrid_HtmlRowCreated, which
                // is parsed back into the request's Guid.
                update.RequestID = new Guid(hdID.Value);
                
                var txtProposedDate = (DateTimeEdit)requestGrid.FindRowCellTemplateControl(i, null, "txtProposedDate");
                ((IPostBackDataHandler)txtProposedDate).LoadPostData(txtProposedDate.UniqueID, postData);
                update.RequestDate = txtProposedDate.Date;
                
                var txtInfo = (TextBox)requestGrid.FindRowCellTemplateControl(i, null, "txtInfo");
                ((IPostBackDataHandler)txtInfo).LoadPostData(txtInfo.UniqueID, postData);
                update.Information = txtInfo.Text;

                // Any choice other than approve counts as a rejection.
                if (cbApprove.Value.ToString() == "approve")
                {
                    approvals.Add(update);
                }
                else
                {
                    rejections.Add(update);
                }
            }
            // Failures from processing are caught and added to the page's banner, which requires
            // the hosting page to implement IBannerContainer.
            try
            {
                // The lease changes are made as the signed-in user, with an empty impersonating
                // user.
                IdentityToken identityToken = new IdentityToken
                {
                    User = Page.User.Identity.Name,
                    ImpersonatingUser = ""
                };

                OperationHelpers.ProcessLeaseExtensionRequests(Context.GetServiceContext<ManagementModelEntities>(), identityToken, approvals, rejections);
                // Redirecting to the same URL reloads the page, so the grid is queried again after
                // processing.
                Response.Redirect(Request.RawUrl);
            }
            catch (Exception exc)
            {
                ((IBannerContainer) Page).Banner.AddLine(exc);
            }
        }
    }
}
