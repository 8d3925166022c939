/*
 * Fills the shared banner of the default page layout with status warnings on a page's first load,
 * choosing each warning by the signed-in user's roles. Users who can enumerate group requests or
 * manage approvals get warnings about new requests, pending reconfiguration approvals and lease
 * extensions, read from the management service. Users with enterprise or any-group VM roles get
 * warnings about offline worker or orchestrator agents and about license problems found by
 * CheckLicenseValidity. Agent status is cached in static fields shared by all requests.
 * OnPreRender refreshes the banner's update panel only when a warning changed it.
 */
using System;
using System.Data.Services;
using System.Data.Services.Client;
using System.Linq;
using System.ServiceModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Common.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;

namespace WellaNor.Web.MasterPages
{
    public class DefaultMasterPage : MasterPage, IBannerContainer
    {
        protected UpdatePanel BannerPanel;
        protected Banner bannerControl;
        protected ContentPlaceHolder MainContentPlaceHolder;

        public Banner Banner
        {
            // Satisfies IBannerContainer by handing out the bannerControl field, so every warning
            // in this class goes into that one control.
            get { return bannerControl; }
        }

        protected override void OnInit(EventArgs e)
        {
			base.OnInit(e);
            ((RootMasterPage)Master).BodyCssClass = "Default";
            try
            {
                // Postbacks are skipped, so the warnings are built once on the initial request and
                // not again on each postback.
                if (!Page.IsPostBack && Context.User != null)
                {
                    // group admins and approvers are alerted of pending requests on every page that loads the banner
                    if (Context.User.IsInRole("Enumerate Group Requests") ||
                        Context.User.IsInRole("Manage Approvals"))
                    {
                        // The service context is requested with the same two role names that admit
                        // the user to this branch.
                        var modelContext = Context.GetServiceContext<ManagementModel.ManagementModelEntities>(
                            "Enumerate Group Requests", "Manage Approvals");
						String curContext = System.Web.HttpContext.Current.Request.Url.ToString();

                        // A user holding both roles is sent to the group-admin page rather than
                        // the approver page.
                        var href = Context.User.IsInRole("Enumerate Group Requests")
                            ? "~/GroupAdmin/ViewPendingRequests.aspx"
                            : "~/Approver/ViewPendingApprovalRequests.aspx";

						var hasNewRequests = modelContext.Requests.Where(r => r.RequestTypeID == RequestTypeOption.New).Count() > 0;
                        // Only pending items that belong to the ReconfigureVM.Standard approval
                        // definition count, so pending items of other approval definitions raise
                        // no warning.
                        var hasPendingApprovals = modelContext.ApprovalInstanceItems.Where(aii => aii.ApprovalState == ApprovalStateOption.Pending)
                             .Where(aii => aii.ApprovalInstance.ApprovalDefinition.Name == "ReconfigureVM.Standard").Count() > 0;

                        if (hasNewRequests || hasPendingApprovals)
                        {
							// The link is left out while the user is already on one of the two
							// pending-request pages.
							if (!curContext.EndsWith("ViewPendingRequests.aspx")
								&& !curContext.EndsWith("ViewPendingApprovalRequests.aspx"))
							{
								Banner.AddLine(
								new BannerLine(
									Severity.Warning,
									Resources.Messages.RequestsPendingApproval,
									href,
									Resources.Titles.ViewRequests));
							}							
                        }

                        // This check is independent of the previous one and can add a second
                        // banner line.
                        var hasLRs = modelContext.Requests.Where(r => r.RequestTypeID == RequestTypeOption.Extend).Count() > 0;

                        if (hasLRs && !curContext.EndsWith("ViewLeaseExtensionRequests.aspx"))
                        {
                            Banner.AddLine(
                            new BannerLine(
                                Severity.Warning,
                                Resources.Messages.LeaseExtensionRequestsPendingApproval,
                                "~/GroupAdmin/ViewLeaseExtensionRequests.aspx",
                                Resources.Titles.ViewRequests));
                        }
                    }

                    // check if any WEMs are online
                    if ((LastWemCheck.Add(AgentFailureTime) < DateTime.Now)
                        || (LastWemCheck > DateTime.Now) // timestamp on this thread has wrapped around and been reset
                        || !WemOnline || !OrchestratorOnline)
                    {
                        // The agents are queried again if the cached check is over five minutes
                        // old or either flag is false. The first request always queries because
                        // LastWemCheck starts at DateTime.MinValue. A check at 10:00 with both
                        // agents online is reused until 10:05.
                        var deadAgentBefore = DateTime.UtcNow.Subtract(AgentFailureTime);
                        var repoCtx = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                        // An agent counts as live only if it is flagged online and its last ping
                        // falls within the last five minutes of UTC time. With the current time at
                        // 10:00 UTC, a ping at 09:54 is excluded.
                        var agentPings = repoCtx.DEMs.Where(a => a.IsOnline && a.LastPing > deadAgentBefore).ToList();

                        OrchestratorOnline = agentPings.Any(a => a.IsOrchestrator);
                        WemOnline = agentPings.Any(a => !a.IsOrchestrator);

                        LastWemCheck = DateTime.Now;
                    }

                    // if no WEM or orchestrator is online and the necessary privilege is held, warn about it
                    if (!WemOnline)
                    {
                        if (Context.User.IsInRole("Enterprise Administration") ||
                            Context.User.IsInRole("Manage Enterprise Admins") ||
                            Context.User.IsInRole("Manage Any Group Virtual Machine"))
                        {
                            // The NoWemRunning and NoOrchestratorRunning warnings below use the
                            // same three roles as the license check.
                            Banner.AddWarning(Resources.Messages.NoWemRunning);
                        }
                    }

                    if (!OrchestratorOnline)
                    {
                        if (Context.User.IsInRole("Enterprise Administration") ||
                            Context.User.IsInRole("Manage Enterprise Admins") ||
                            Context.User.IsInRole("Manage Any Group Virtual Machine"))
                        {
                            Banner.AddWarning(Resources.Messages.NoOrchestratorRunning);
                        }
                    }

                    if (Context.User.IsInRole("Enterprise Administration") ||
                            Context.User.IsInRole("Manage Enterprise Admins") ||
                            Context.User.IsInRole("Manage Any Group Virtual Machine"))
                    {
                        CheckLicenseValidity();
                    }
                }
            }
            catch (EndpointNotFoundException)
            {
                // All checks share one try block, so the first failure skips every later check.
                // The catches go from the most specific exception type to the most general.
                Banner.AddError(Resources.Messages.CannotConnectToService);
            }
            catch (WellaNor.Core.Licensing.Exceptions.LicenseException ld)
            {
                Banner.AddWarning(String.Format(Resources.Messages.LicensingUnknownError, ld.Message));
            }
            catch (Exception ex)
            {
                Banner.AddLine(ex);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
			base.OnPreRender(e);
            // The update panel is refreshed only when the banner reports a change.
            if (Banner.NeedsUpdate)
            {
                BannerPanel.Update();
            }
        }

        /// <summary>
        /// Warns about license keys that have expired or will expire, about having no keys, and
        /// about server or desktop VM quotas the management service rejects.
        /// </summary>
        private void CheckLicenseValidity()
        {
            var context = Context.GetServiceContext<ManagementModel.ManagementModelEntities>();
            var query = context.CreateQuery<ManagementModel.LicenseKey>("LicenseKeys");
            // Keys with no expiration date are filtered out here, so they raise no expiry warning.
            var keys = query.Where(lk => lk.ExpirationDate != null).ToList();
            
            foreach (var key in keys)
            {
                // An expiration date equal to the current instant counts as expired.
                if (key.ExpirationDate.Value.CompareTo(DateTime.UtcNow) <= 0)
                {
                    Banner.AddWarning(String.Format(Resources.Messages.LicenseExpired,
                        ((WellaNor.Core.Licensing.Enums.LicenseEdition)key.LicenseEdition).Localize()));
                }
                else
                {
                    // TimeSpan.Days truncates, so a key expiring in 2 days 23 hours is reported as
                    // 2 days remaining.
                    Banner.AddWarning(String.Format(
                        Resources.Messages.LicenseLimitedRemaining,
                        ((WellaNor.Core.Licensing.Enums.LicenseEdition)key.LicenseEdition).Localize(),
                        key.ExpirationDate.Value.Subtract(DateTime.UtcNow).Days));
                }
            }

            // This counts every key, including keys without an expiration date, so NotLicensed
            // appears only when no keys exist at all.
            if (context.LicenseKeys.Count() == 0)
            {
                Banner.AddWarning(Resources.Messages.NotLicensed);
            }

            // A false result from the quota request marks that environment type with the warning
            // below.
            var fartherOverServers = !context.CheckLicenseQuotaRequest((byte)ComputingEnvironmentType.ServerVM);
            var fartherOverDesktop = !context.CheckLicenseQuotaRequest((byte)ComputingEnvironmentType.DesktopVM);

            if (fartherOverServers)
            {
                Banner.AddWarning(Resources.Messages.ServerLicenseQuota);
            }

            if (fartherOverDesktop)
            {
                Banner.AddWarning(Resources.Messages.DesktopLicenseQuota);
            }
        }

        /// <summary>
        /// The window used both to decide when cached agent status goes stale and to decide how old
        /// a ping can be.
        /// </summary>
        private static readonly TimeSpan AgentFailureTime = new TimeSpan(0, 5, 0);
        /// <summary>
        /// These static fields are shared across all requests and users of the application, and
        /// each check overwrites them.
        /// </summary>
        private static DateTime LastWemCheck = new DateTime();
        private static bool WemOnline = false;
        private static bool OrchestratorOnline = false;
    }
}
