/*
 * Builds a status page with counts of workflow instances, a grid of DEM agents and a grid of
 * workflow schedules. Page_Load counts instances through a new repository context, then binds both
 * grids from CurrentWems and schedules. LoadWems fills those two fields together in one call.
 * Page_Load and WemGrid_HtmlRowCreated both load lazily behind the same null check on CurrentWems,
 * so the agent and schedule queries run at most once per page instance, whichever handler runs
 * first. The row handler then uses the loaded list to fill each agent row's Status cell and
 * actions menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;

namespace WellaNor.Web.VMPSAdmin
{
    public class WorkflowExecutionManagerStatus : Page
    {
        /// <summary>
        /// Agent rows with their workflow instances, skills and active orchestrators already
        /// expanded, so the display properties need no further queries; null until LoadWems runs.
        /// </summary>
        private List<Wem> CurrentWems;
        /// <summary>
        /// Assigned only in LoadWems, together with CurrentWems, so a non-null CurrentWems means
        /// this is loaded too.
        /// </summary>
        List<WorkflowScheduleView> schedules;

        #region Serializable Model Types

        /// <summary>
        /// Serializable local class to have display values for the WEM grid within the page
        /// </summary>
        [Serializable]
        private class Wem : DEM
        {
            /// <summary>
            /// Offline takes precedence over everything else; an online orchestrator counts as
            /// active only if DEMActiveOrchestrators has at least one entry. For example, online,
            /// orchestrator and zero active entries gives DEMOnline. The row handler compares this
            /// text with DEMOffline to choose the icon.
            /// </summary>
            public string Status
            {
                get
                {
                    if (!this.IsOnline)
                    {
                        return Resources.Messages.DEMOffline;
                    }
                    else if (this.IsOrchestrator && this.DEMActiveOrchestrators.Count > 0)
                    {
                        return Resources.Messages.DEMOnlineAndActive;
                    }
                    else
                    {
                        return Resources.Messages.DEMOnline;
                    }
                }
            }

            public string HostDescription
            {
                get
                {
                    if (!string.IsNullOrEmpty(this.HostName))
                        return this.HostName;
                    else
                        return Resources.Messages.NoDemHostName;
                }
            }

            /// <summary>
            /// Null for orchestrators, so the grid shows no count for them; for other agents it is
            /// the size of the expanded WorkflowInstances collection.
            /// </summary>
            public int? InstancesExecuting
            {
                get
                {
                    if (!this.IsOrchestrator)
                    {
                        return WorkflowInstances.Count;
                    }
                    else
                        return null;
                }
            }

            public string DEMSkills
            {
                get
                {
                    // Skill names are joined with a comma and space, e.g. skills A and B give "A,
                    // B"; no skills give an empty string.
                    return string.Join(", ", (from s in Skills select s.Name).ToArray());
                }
            }

            public DateTime LastCompleteWorkflowTime
            {
                // A missing completion time becomes DateTime.MinValue before conversion, not null,
                // so every row has a date value.
                get { return LastCompletedWorkflowDatetime.GetValueOrDefault().ToLocalTime(); }
            }

            public DateTime LastPingTime
            {
                get { return LastPing.GetValueOrDefault().ToLocalTime(); }
            }
        }

        [Serializable]
        private class WorkflowScheduleView : WorkflowSchedule
        {
            public string WorkflowDefinitionName
            {
                get { return this.WorkflowDefinition.Name; }
            }

            public DateTime LastRun
            {
                get { return this.LastRunDatetime.GetValueOrDefault().ToLocalTime(); }
            }

            public DateTime NextRun
            {
                get { return this.NextRunDatetime.GetValueOrDefault().ToLocalTime(); }
            }

            public DateTime LastSuccessfulRun
            {
                get { return this.LastSuccessfulRunDatetime.GetValueOrDefault().ToLocalTime(); }
            }
        }

        #endregion

        protected UpdatePanel UpdatePanel1;
        protected Timer RefreshTimer;

        protected Controls.Panels.TopicPanel WemPanel;
        protected Controls.Panels.ContentPanelHeaderLinkCell InstanceDetailsLink;
        protected HtmlTable tblInfo;
        protected Controls.Literal Literal1;
        protected Controls.Literal TotalInstances;
        protected Controls.Literal Literal2;
        protected Controls.Literal ExecutingInstances;
        protected Controls.Literal Literal3;
        protected Controls.Literal PendingInstances;
        protected Controls.GridView WemGrid;

        protected Controls.Panels.TopicPanel SchedulePanel;
        protected Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
        protected Controls.GridView workflowSchedulesGrid;

        protected void Page_Load(object sender, EventArgs e)
        {

            RepositoryModelEntities dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

            int instanceCount = dataContext.WorkflowInstances.Count();
            // An instance counts as executing once it has a claim time; the rest are pending, e.g.
            // 10 instances with 3 claimed give 7 pending.
            int executingCount = dataContext.WorkflowInstances.Where(i => (i.ClaimedDatetime != null)).Count();
            int pendingCount = instanceCount - executingCount;

            TotalInstances.Text = instanceCount.ToString();
            ExecutingInstances.Text = executingCount.ToString();
            PendingInstances.Text = pendingCount.ToString();

            // Agents and schedules load on every request, unless row creation has already
            // loaded them.
            if (CurrentWems == null)
            {
                LoadWems();
            }
            // CurrentWems is non-null here because of the check above, and schedules was filled in
            // the same LoadWems call.
            WemGrid.DataSource = CurrentWems;
            WemGrid.DataBind();
            workflowSchedulesGrid.DataSource = schedules;
            workflowSchedulesGrid.DataBind();
            
            // The details link carries a return URL so the details page can navigate back here.
            InstanceDetailsLink.Href = new UrlBuilder("~/VMPSAdmin/WorkflowInstanceDetails.aspx").AddReturnUrl().ToString();
        }

        protected void WemGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // The handler needs CurrentWems to look up the row's agent, so it loads the data
            // itself if Page_Load has not yet done so.
            if (CurrentWems == null)
            {
                LoadWems();
            }

            // Rows without a key value are skipped.
            if (e.KeyValue == null)
            {
                return;
            }

            // Rows are matched to agents by comparing the key's string form with InstanceName; the
            // first match wins, and a row with no match keeps its template controls unchanged.
            Wem dataItem =
                CurrentWems.Where(w => w.InstanceName == e.KeyValue.ToString()).FirstOrDefault();

            if (dataItem != null)
            {
                Controls.Literal status =
                    (Controls.Literal)WemGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "Status");
                status.Text = dataItem.Status;
                // Both online states get the green bullet; only the offline text gets the red one.
                status.Icon = (dataItem.Status != Resources.Messages.DEMOffline) ? "~/images/icon_bullet_green.png" : "~/images/icon_bullet_red.png";
                
                ASPxMenu menu =
                    (ASPxMenu)WemGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "WemActions");
                menu.Items[0].Text = dataItem.InstanceName;
                if (!dataItem.IsOrchestrator)
                {
                    // For a non-orchestrator, the root menu item and its first sub-item both link
                    // to the instance list with WemId set to this agent's InstanceName, which that
                    // page turns into a grid filter.
                    menu.Items[0].NavigateUrl =
                        new UrlBuilder("~/VMPSAdmin/WorkflowInstanceDetails.aspx")
                            .AddParam("WemId", dataItem.InstanceName)
                            .AddReturnUrl().ToString();
                    menu.Items[0].Items[0].NavigateUrl = menu.Items[0].NavigateUrl;
                }
                else
                {
                    // Orchestrators lose the first sub-item, and their root item gets no URL here.
                    menu.Items[0].Items.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Loads agents and schedules from one context; the expansions supply the navigation
        /// properties read by Status, InstancesExecuting, DEMSkills and WorkflowDefinitionName.
        /// </summary>
        private void LoadWems()
        {
            RepositoryModelEntities dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

            this.CurrentWems = dataContext.CreateQuery<Wem>("DEMs")
                .Expand(w => w.WorkflowInstances)
                .Expand(w => w.Skills)
                .Expand(w => w.DEMActiveOrchestrators)
                .ToList();
            // System-generated schedules are excluded from the grid.
            this.schedules =
                dataContext.CreateQuery<WorkflowScheduleView>("WorkflowSchedules")
                .Expand(ws => ws.WorkflowDefinition)
                .Where(ws => !ws.IsSystemGenerated).ToList();
        }

    }
}
