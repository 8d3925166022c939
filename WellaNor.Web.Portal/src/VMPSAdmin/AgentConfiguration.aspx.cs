/*
 * Registers a new host, named by the user, for autodiscovery through a chosen proxy agent. OnLoad
 * takes the per-request service context that the OK handler uses, and on first load it clears the
 * form and sets the proxy picker to prefix filtering. The OK handler rejects a name already used
 * by a host; otherwise it adds the host, links it to the agent and saves, reporting the outcome or
 * any exception through the banner.
 */
using System;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.VMPSAdmin
{
    public class AgentConfiguration : VmpsPage
    {
        /// <summary>
        /// Fetched in OnLoad, which runs before postback click handlers, so btnOK_Click can use it.
        /// </summary>
        private ManagementModelEntities context;

        protected Controls.Panels.TopicPanel TopicPanel1;
        protected Literal Literal1;
        protected DevExpress.Web.ASPxEditors.ASPxTextBox txtName;
        protected Literal Literal2;
        protected Controls.Editors.ProxyAgentPicker txtProxyAgent;
        protected Literal Literal3;
        protected MemoEx txtComments;
        protected System.Web.UI.WebControls.Literal litHelpText;
        protected FormButtonBar FormButtonBar1;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            context = Context.GetServiceContext<ManagementModelEntities>();
            
            if (!IsPostBack)
            {
                txtName.Text = "";
                txtProxyAgent.Text = "";
                txtProxyAgent.SelectedIndex = -1;
                txtProxyAgent.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
                txtProxyAgent.DropDownStyle = DevExpress.Web.ASPxEditors.DropDownStyle.DropDown;
                txtComments.Text = "";
            }          
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // First, check if this host name is already in the db
                var hostNameLower = txtName.Text.Trim().ToLower();
                // Matches the trimmed name case-insensitively, while the saved name and DNS name
                // below use the text as typed.
                bool is_Unique = context.Hosts
                    .Where(h => h.HostName.ToLower() == hostNameLower).ToList().Count == 0;

                if (is_Unique)
                {
                    // Create Host entry 
                    var vHost = new Host
                    {
                        HostID = Guid.NewGuid(),
                        HostStateID = 0,                           // Activated
                        HostName = txtName.Text,
                        HostComments = txtComments.Text,
                        HostDNSName = txtName.Text
                    };
                    context.AddToHosts(vHost);

                    // Set Proxy Agent
                    var selectedValue = new Guid(txtProxyAgent.SelectedItem.Value.ToString());
                    var AgentProxyObj = context.Agent.Where(a => a.AgentID == selectedValue).FirstOrDefault();
                    
                    vHost.Agent = AgentProxyObj;
                    // The agent is set both on the object and as a link on the context, so the
                    // relation is sent with the save; when no agent matches, the link is null.
                    context.SetLink(vHost, "Agent", AgentProxyObj);
                    
                    context.UpdateObject(vHost);                          // Mark for saving
                    context.SaveChanges();

                    Banner.AddInfo(string.Format(Resources.Messages.HostSetForAutodiscovery, txtName.Text));
                }
                else
                {
                    Banner.AddError(Resources.Messages.NameAlreadyInUse);
                    return;
                }
            }
            catch (Exception ex)
            {
                Banner.AddError(ex.Message);
            }   
        }
    }
}
