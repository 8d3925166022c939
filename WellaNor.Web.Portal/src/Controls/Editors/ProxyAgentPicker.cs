/*
 * A drop-down list of agents read from the management model on every load, sorted by name, each
 * showing the agent icon and using AgentID as its value.
 */
using System;
using System.Linq;
using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.Web.Controls.Editors {
    public class ProxyAgentPicker : ASPxComboBox {
        public bool ExcludeVCAgent { get; set; }

        public ProxyAgentPicker() {
            ExcludeVCAgent = false;
            
            IncrementalFilteringMode = IncrementalFilteringMode.StartsWith;
            DropDownStyle = DropDownStyle.DropDownList;
            this.ValidationSettings.EnableCustomValidation = true;
            this.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            Items.Clear();

            var context = this.Context.GetServiceContext<ManagementModelEntities>();

            // When ExcludeVCAgent is true, rows named "VC Agent" are dropped; when false, the
            // condition holds for every row.
            var ag = context.Agent.Where(a => (a.AgentName != "VC Agent" && ExcludeVCAgent) || !ExcludeVCAgent).OrderBy(a => a.AgentName);

            foreach (var agent in ag) {
                Items.Add(agent.AgentName, agent.AgentID, "~/Images/icon_agent.gif");
            }
        }
    }
}
