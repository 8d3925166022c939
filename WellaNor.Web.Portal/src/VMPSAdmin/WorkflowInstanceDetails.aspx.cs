/*
 * Lists every workflow instance with its status, definition, agent and schedule, optionally
 * filtered to one agent by the WemId query parameter. OnInit loads all instances with their
 * related entities and binds the grid at once. WorkflowInstanceView derives display values from
 * those entities. InitFilter turns WemId into a grid filter on DEMName, and the row handler fills
 * each Status cell's text and icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository;
using WellaNor.Web.Controls.Panels;


namespace WellaNor.Web.VMPSAdmin
{
    public class WorkflowInstanceDetails : System.Web.UI.Page
    {
        #region Private Filed

        /// <summary>
        /// Replaced in OnInit by the full query result.
        /// </summary>
        private List<WorkflowInstanceView> instances = new List<WorkflowInstanceView>();

        #endregion

        #region Serializable Custom Classes

        [Serializable]
        internal class WorkflowInstanceView : WorkflowInstance
        {
            /// <summary>
            /// A claimed instance is Executing and an unclaimed one is Pending, the same split as
            /// the counts on the agent status page.
            /// </summary>
            public string Status
            {
                get
                {
                    if (this.ClaimedDatetime != null)
                    {
                        return Resources.Labels.Executing;
                    }
                    else
                    {
                        return Resources.Labels.Pending;
                    }
                }
            }
            public string WorkflowDefinitionName
            {
                get
                {
                    // The schedule's definition name wins; if there is no schedule, or it has no
                    // definition, the instance's own definition name is used.
                    return GetScheduledWorkflowName() ?? this.WorkflowDefinition.Name;
                }
            }

            public DateTime ClaimedAtLocal
            {
                // A missing claim time becomes DateTime.MinValue, not null.
                get { return ClaimedDatetime.GetValueOrDefault().ToLocalTime(); }
            }

            public DateTime CreatedAtLocal
            {
                get { return CreatedDatetime.ToLocalTime(); }
            }

            public string DEMName
            {
                get
                {
                    // Null when no agent is attached, unlike WorkflowScheduleName, which gives an
                    // empty string.
                    return DEM == null ? null : DEM.FriendlyName;
                }
            }

            public string WorkflowScheduleName
            {
                get
                {
                    return WorkflowSchedule == null ?
                    string.Empty : WorkflowSchedule.Name;
                }
            }

            private string GetScheduledWorkflowName()
            {
                if (this.WorkflowSchedule == null || this.WorkflowSchedule.WorkflowDefinition == null)
                    return null;
                return this.WorkflowSchedule.WorkflowDefinition.Name;
            }
        }
        #endregion

        protected DevExpress.Web.ASPxTimer.ASPxTimer ASPxTimer1;
        protected Controls.Panels.TopicPanel InstancePanel;
        protected Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
        protected Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;
        protected Controls.GridView InstanceGrid;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            var dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

            // The expansions load the navigation properties that the view's getters read,
            // including the schedule's definition for WorkflowDefinitionName.
            instances = dataContext.CreateQuery<WorkflowInstanceView>("WorkflowInstances").Expand(i => i.WorkflowDefinition)
                .Expand(i => i.WorkflowSchedule.WorkflowDefinition)
                .Expand(i => i.WorkflowSchedule).Expand(i => i.DEM).ToList();

            InstanceGrid.DataSource = instances;
            // The title count is the total number of instances loaded, before any grid filter is
            // applied.
            InstancePanel.TitleCount = instances.Count;
            InstanceGrid.DataBind();
        }

        protected void InstanceGrid_OnHtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
        {
            WorkflowInstanceView instance =
                InstanceGrid.GetRow(e.VisibleIndex) as WorkflowInstanceView;

            if (instance != null)
            {
                //To make the CellTemplate wad work
                Controls.Literal status =
                    (Controls.Literal)InstanceGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "Status");
                status.Text = instance.Status;
                // Only Executing gets the green bullet; Pending gets the red one.
                status.Icon = (instance.Status == Resources.Labels.Executing) ? "~/images/icon_bullet_green.png" : "~/images/icon_bullet_red.png";
            }
        }

        protected void InstanceGrid_InitFilter(object sender, System.EventArgs e)
        {
            string filterExpression = string.Empty;

            if (!string.IsNullOrEmpty(Request.QueryString["WemId"]))
            {
                string wemId = Request.QueryString["WemId"];
                // The filter is built as a criteria object and then turned into a string, so WemId
                // goes in as a value operand rather than as pasted text.
                CriteriaOperator newFilter =
                    new BinaryOperator(new OperandProperty("DEMName"),
                        new OperandValue(wemId), BinaryOperatorType.Equal);

                filterExpression = newFilter.ToString();
            }

            // Without WemId the expression is empty, which clears any filter.
            this.InstanceGrid.FilterExpression = filterExpression;
        }
        
    }
}
