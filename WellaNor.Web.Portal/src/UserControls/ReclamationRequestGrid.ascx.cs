/*
 * Lists reclaim-VM requests in a DevExpress grid and gives each row an action menu. Before
 * binding, it picks a service context whose permission names depend on QueryMode, then queries
 * requests with their related machine, user, audit and property data expanded, keeping only
 * reclaim requests. Each row is a RequestView that finds its latest user audit and fills in
 * missing disk storage links. As each data row is rendered, its menu gets the same QueryMode and
 * is built from an authorizer. Leading menu items are the workflow events the user may perform,
 * plus a history link for the Enterprise Administration role.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using WellaNor.Web.Common;
using WellaNor.Web.Controls;
using WellaNor.Web.Model;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.SharedResources;
using WellaNor.Common.Enums;

namespace WellaNor.Web.UserControls
{
	public class ReclamationRequestGrid : UserControl
	{
		protected WellaNor.Web.Controls.GridView reclamationRequestGrid;

		public WellaNor.Web.Controls.GridView Grid
		{
			get
			{
				// Makes sure child controls exist, so callers never get the grid field before it
				// is created.
				EnsureChildControls();
				return this.reclamationRequestGrid;
			}
		}

        /// <summary>
        /// Drives two things: the permission names used for the data query and the mode handed to
        /// every row's menu.
        /// </summary>
        public VMQueryModeType QueryMode { get; set; }

		protected void RequestGrid_PreDataBinding(object sender, EventArgs e)
		{
            // A hidden control skips the service query and the binding entirely.
            if (!this.Visible) return;

            // Determine what permissions we need and then set the data source for the grid.
            ManagementModelEntities svc;
            // ManageGroup asks for two permission names, AdministerGroup for one group permission,
            // and every other mode for plain request enumeration.
            switch (this.QueryMode)
            {
                case VMQueryModeType.ManageGroup:
                    svc = this.Context.GetServiceContext<ManagementModelEntities>("Enumerate Group Requests", "Manage Enterprise Virtual Machines");
                    break;
                case VMQueryModeType.AdministerGroup:
                    svc = this.Context.GetServiceContext<ManagementModelEntities>("Enumerate Group Requests");
                    break;
                default:
                    svc = this.Context.GetServiceContext<ManagementModelEntities>("Enumerate Requests");
                    break;
            }
            // The expansions load the related entities that RequestView's properties and
            // Initialize read. ToList runs the query, so the rows are in memory before Initialize
            // is called on them.
            var requests = svc.CreateQuery<RequestView>("Requests")
                            .Expand(r => r.VirtualMachine.VirtualMachineExt)
                            .Expand(r => r.VirtualMachine.Cost)
                            .Expand(r => r.VirtualMachine.VirtualMachineTemplate)
                            .Expand(r => r.VirtualMachine.PhysicalMachine.PhysicalController)
                            .Expand(r => r.RequestUser)
                            .Expand(r => r.RequestAudits)
                            .Expand(r => r.RequestProperties)
                            .Where(r => r.RequestTypeID == (int)WellaNor.VMPS.Model.RequestType.ReclaimVM).ToList();
            // Must run before DataBind, because the LastAction properties read the audit chosen
            // here.
            requests.ForEach(delegate(RequestView rq) { rq.Initialize(); });
            
            this.reclamationRequestGrid.DataSource = requests;
            this.reclamationRequestGrid.DataBind();
		}

        protected void RequestGrid_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows are handled, and only while a data source is set; header and other
            // row types are skipped.
            if( e.RowType == GridViewRowType.Data && this.reclamationRequestGrid.DataSource != null )
            {
				// The bound rows are RequestView objects, which derive from Request, so this cast
				// holds for them.
				Request request = (Request)this.reclamationRequestGrid.GetRow(e.VisibleIndex);
				VirtualMachineMenu menu = (VirtualMachineMenu)this.reclamationRequestGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuActions");
				// A row whose template has no mnuActions control gets no menu.
				if( menu != null )
				{
					VirtualMachineAuthorizer auth = new VirtualMachineAuthorizer(this.Page.User, request.VirtualMachine);
		            // ManageGroup and AdministerGroup pass through unchanged; any other mode
		            // becomes Default on the menu.
		            switch (this.QueryMode)
		            {
			            case VMQueryModeType.ManageGroup:
			                menu.QueryMode = VMQueryModeType.ManageGroup;
			                break;
                        case VMQueryModeType.AdministerGroup:
                            menu.QueryMode = VMQueryModeType.AdministerGroup;
                            break;
			            default:
			                menu.QueryMode = VMQueryModeType.Default;
			                break;
                    }
					menu.BuildMenu(auth, request);
				}
			}
        }
        
        protected void mnuActions_AddLeadingItems(object sender, VirtualMachineMenu.AddMenuItemEventArgs e)
        {
            Request request = (Request)e.State;
            VirtualMachineMenu mnu = (VirtualMachineMenu)sender;

            // Keeps only the cached events for this request's workflow in its current state that
            // are flagged as user events.
            var events = ManagementModelCache.GetWorkflowStateEvents().Where(wse => wse.WorkflowInfo.WorkflowID == request.WorkflowID && wse.StateName == request.RequestState && wse.UserEvent).ToList();

            // Unlike the authorizer in RequestGrid_HtmlRowCreated, this one is also given the
            // request, and it is used for per-event checks.
            VirtualMachineAuthorizer auth = new VirtualMachineAuthorizer(this.Page.User, request.VirtualMachine, request);
            foreach (WorkflowStateEvent s in events)
            {
                // An event becomes a menu item only if the authorizer allows it for the Reclaim
                // tag. Each item links to the reclamation response page with the request ID, the
                // event name and a return URL.
                if (auth.CanPerformAction(s.EventName, BuildTagType.Reclaim))
                {
                    string text = SharedStrings.GetWorkflowStateFriendlyActionName(BuildTypeTag.Request, s.EventName);
                    string url = new UrlBuilder("~/Leases/RespondToReclamation.aspx")
                        .AddParam("RequestID", request.RequestID)
                        .AddParam("Action", s.EventName)
                        .AddReturnUrl().ToString();
                    e.Menu.NavigateUrl = url;
                    e.MenuItemCollection.Add(new DevExpress.Web.ASPxMenu.MenuItem(text, null, GetEventIcon(s.EventName), url));
                }
            }

            DevExpress.Web.ASPxMenu.MenuItem provenance;
            // Both branches set the menu's own NavigateUrl. Admins get the history page, which
            // replaces any event URL set in the loop above. Everyone else gets "javascript:".
            if (this.Page.User.IsInRole("Enterprise Administration"))
            {
                e.MenuItemCollection.Add(provenance = new DevExpress.Web.ASPxMenu.MenuItem(Resources.Titles.ViewRequestHistory, null, "~/Images/icon_history.png")
                {
                    BeginGroup = true,
                    NavigateUrl = new UrlBuilder("~/EnterpriseAdmin/ViewReclamationRequestHistory.aspx")
                        .AddParam("RequestID", request.RequestID)
                        .AddReturnUrl().ToString()
                });
                e.Menu.NavigateUrl = provenance.NavigateUrl;
            }
            else
            {
                e.Menu.NavigateUrl = "javascript:";
            }
            e.BeginMenuGroup = true;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. For example, "approve" in lower case and any
        /// unlisted name both get the tool icon.
        /// </summary>
        private static string GetEventIcon(string name)
        {
            switch (name)
            {
                case "Approve":
                    return "~/Images/icon_accept.png";
                
                case "Reject":
                    return "~/Images/icon_reject.png";

                case "Notify":
                    return "~/Images/icon_notify.png";

                case "Close":
                    return "~/Images/icon_close.png";

                case "Resubmit":
                    return "~/Images/icon_reclaim.png";

                default:
                    return "~/Images/icon_tool.png";
            }
        }
        
        /// <summary>
        /// Adds computed, read-only columns for the grid on top of Request.
        /// </summary>
        [Serializable()]
		private class RequestView : Request
        {
            private RequestAudit requestAudit;

            public void Initialize()
            {
                // Only audits that carry a user count as the last action; the newest by date wins.
                // If none match, requestAudit stays null and the LastAction* properties return
                // empty values when the grid reads them.
                this.requestAudit = this.RequestAudits
                    .Where(ra => ra.RequestAuditUser != null)
                    .OrderByDescending(ra => ra.RequestAuditDate)
                    .FirstOrDefault();
                // A separate model context is used to look up each disk that lacks its
                // HostToStorage. This costs one query per such disk, with the storage cost profile
                // expanded.
                var svc = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
                // Populate HostToStorage
                foreach (var disk in this.VirtualMachine.VMDiskHardware)
                {
                    if (disk.HostToStorage == null)
                    {
                        disk.HostToStorage = svc.VMDiskHardwares
                            .Expand(vd => vd.HostToStorage.StorageCostProfile)
                            .Where(vd => vd.VMToStorageID == disk.VMToStorageID)
                            .FirstOrDefault().HostToStorage;
                    }
                }
            }

            public string Status
            {
                get { return SharedStrings.GetWorkflowStateFriendlyName(BuildTypeTag.Request, this.RequestState); }
            }

            public decimal CostDaily
            {
                get
                {
                    // Reads the Cost entity loaded by the Expand in RequestGrid_PreDataBinding.
                    return VirtualMachine.Cost.DailyCost;
                }
            }

            public String LastAction
            {
                get
                {
                    // RequestAuditTypeID is nullable, and .Value is cast to RequestAuditType for
                    // localizing.
                    return this.requestAudit == null ? null : ControlUtility.Localize((RequestAuditType)this.requestAudit.RequestAuditTypeID.Value);
                }
            }

            public String LastActionState
            {
                get
                {
                    return this.requestAudit == null ? null : SharedStrings.GetWorkflowStateFriendlyName(BuildTypeTag.Request, this.requestAudit.RequestAuditState);
                }
            }

            public String LastActionUser
            {
                get
                {
                    return this.requestAudit == null ? null : this.requestAudit.RequestAuditUser;
                }
            }

            public DateTime LastActionDate
            {
                get
                {
                    // With no audit, or an audit with a null date, the result is
                    // DateTime.MinValue, since GetValueOrDefault yields default(DateTime).
                    return this.requestAudit == null ? DateTime.MinValue : this.requestAudit.RequestAuditDate.GetValueOrDefault();
                }
            }

            public Boolean SentToGroupManager
            {
                get
                {
                    // True when any property with the hidden notification name holds "true" in any
                    // letter case. Boolean.Parse throws a FormatException for text that is neither
                    // "true" nor "false" once the name matches.
                    return this.RequestProperties.Any(prop => prop.PropertyName == WellaNor.VMPS.Model.ReclamationRequest.HiddenProperty_SendNotificationsToPGM && Boolean.Parse(prop.PropertyValue));
                }
            }
        }
    }
}
