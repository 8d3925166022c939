/*
 * Lists compute hosts in a grid inside a topic panel, with a per-host action menu and a detail
 * popup. Before binding, a service query loads host views with related data and drops servers and
 * some cluster rows; the panel title then shows the row count. As each data row is created, a
 * drop-down menu is built whose links depend on the host's state, and a collection-status icon is
 * set. The grid's filter can be narrowed to one management endpoint taken from the query string. A
 * callback turns a host ID into an HTML table of host or cluster details, using the helpers at the
 * bottom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Resources;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxCallback;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Model;
using WellaNor.Web.Controls.Panels;
using WellaNor.Repository;
using WellaNor.Common.BaseModel;

namespace WellaNor.Web.UserControls
{
    public partial class HostList : TopicPanelUserControl
    {
        /// <summary>
        /// Gives the base class the designer's panel, the same one whose TitleCount is set after
        /// binding.
        /// </summary>
        protected override TopicPanel Panel
        {
            get { return panel; }
        }

        protected void hostGrid_PreDataBinding(object sender, EventArgs e)
        {
            var repositoryService = Context.GetServiceContext<ManagementModelEntities>("Manage Hosts").CreateQuery<HostView>("Hosts");
            // Eager-loads the related entities the grid reads, including HostExt, whose
            // EndpointName is what Grid_InitFilter filters on.
            var expandedRepository = repositoryService.Expand(h => h.Agent)
                                                      .Expand(h => h.HostReservations.First().HostReservationStats)
                                                      .Expand(h => h.CostProfile)
                                                      .Expand(h => h.HostExt);
            // A row is kept if it has no ClusterHost and is not a Cluster, or if it has a
            // ClusterHost and is a Cluster; servers are always dropped. For example, a Virtual
            // host with a ClusterHost set is dropped, and so is a Cluster row whose ClusterHost is
            // null. ToList runs the query once.
            var objects = expandedRepository.Where(h => h.MachineType != (byte)MachineTypeT.Server).Where(h => (h.ClusterHost == null && h.MachineType != (byte)MachineTypeT.Cluster) || (h.ClusterHost != null && h.MachineType == (byte)MachineTypeT.Cluster)).ToList();
            objects.ForEach(h => h.Initialize());
            
            hostGrid.DataSource = objects;
            hostGrid.DataBind();
            // Counts the rows the query returned, so a FilterExpression applied later by the grid
            // does not change this title count.
            int? hostCount = objects.Count;
            panel.TitleCount = hostCount;
        }

        /// <summary>
        /// Verifies all requisite fields are populated.
        /// </summary>
        private bool HostResourcesAreValid(WellaNor.ManagementModel.Host host)
        {
            // Only Virtual hosts must have memory and storage above zero; a null total compares as
            // false, so it also fails. Any other machine type passes. Example: 16384 MB with 0 GB
            // gives false.
            if (host.MachineTypeT == MachineTypeT.Virtual)
            {
                return (host.HostTotalMemoryMB > 0) && (host.HostTotalStorageGB > 0);
            }
            return true;
        }

        protected void hostGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Header, footer and other non-data rows get no menu.
            if (e.RowType == GridViewRowType.Data)
            {
                // The grid's key must be the host's Guid; it is used in every menu link below.
                var hostId = (Guid)e.KeyValue;

                // If the bound row is not a HostView, the row is left as rendered.
                var view = hostGrid.GetRow(e.VisibleIndex) as HostView;
                if (view != null)
                {
                    var mnuHostName = (ASPxMenu)hostGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuHostName");
                    if (mnuHostName != null)
                    {
                        // The top-level item shows the host name and icon and opens the edit page;
                        // the sub-items below form its drop-down.
                        var mnuItem = new MenuItem(view.HostName)
                        {
                            Image = { Url = view.Icon },
                            
                            NavigateUrl = new UrlBuilder("~/EnterpriseAdmin/EditHost.aspx").AddParam("hostId", hostId).ToString()
                        };
                        var resoucesValid = HostResourcesAreValid(view);
                        mnuHostName.Items.Add(mnuItem);
                        // The Edit entry reuses the parent's edit URL.
                        mnuItem.Items.Add(new MenuItem(Titles.Edit, "E|" + hostId, "~/Images/icon_edit.png", mnuItem.NavigateUrl));

                        // Delete is offered only for a host with no machines whose RecUpdateTime
                        // holds exactly DateTime.MinValue.
                        if (view.MachinesTotal==0 && view.RecUpdateTime.HasValue && view.RecUpdateTime==DateTime.MinValue)
                        {
                            mnuItem.Items.Add(new MenuItem(Titles.Delete, null, "~/Images/icon_delete.png", "~/EnterpriseAdmin/ConfirmDeleteHost.aspx?hostId=" + hostId));
                        }

                        // Reservation links appear only when HostResourcesAreValid passes, and
                        // start their own menu group.
                        if (resoucesValid)
                        {
                            mnuItem.Items.Add(new MenuItem(Titles.AddReservation, null, "~/Images/icon_reservation_add.png", (new UrlBuilder("~/EnterpriseAdmin/EditReservation.aspx").AddParam("hostId", hostId).AddReturnUrl(false)).ToString()) { BeginGroup = true });
                            mnuItem.Items.Add(new MenuItem(Titles.ViewReservations, null, "~/Images/icon_reservation.png", (new UrlBuilder("~/EnterpriseAdmin/ViewReservations.aspx").AddParam("HostID", hostId)).ToString()));
                        }

                        // Marks that the next item in the agent and machines block must start a
                        // new group, so only the first one shown gets the separator. With an
                        // agent, the agent item starts the group; without one, View Machines does.
                        var doubleline = true;

                        if (view.HasAgent)
                        {
                            mnuItem.Items.Add(new MenuItem(Titles.ViewProxyAgent, null, "~/Images/icon_agent.gif", (new UrlBuilder("~/EnterpriseAdmin/ViewProxyAgents.aspx").AddParam("HostID", hostId).AddReturnUrl(false)).ToString()) { BeginGroup = doubleline });
                            doubleline = false;
                        }

                        if (resoucesValid)
                        {
                            mnuItem.Items.Add(new MenuItem(Titles.ViewMachines, null, "~/images/icon_vm.gif", (new UrlBuilder("~/EnterpriseAdmin/ManageVirtualMachines.aspx").AddParam("HostID", e.KeyValue)).ToString()) { BeginGroup = doubleline });
                        }
                        // Data recovery is always added, in a group of its own.
                        mnuItem.Items.Add(new MenuItem(Titles.StartDataRecovery, null, "~/images/refresh.gif", (new UrlBuilder("~/EnterpriseAdmin/ForceDataCollection.aspx").AddParam("HostID", e.KeyValue)).ToString()) { BeginGroup = true });
                    }

                    // The status text comes from CollectData; the icon is green only when
                    // IsVRMManaged is true, red when it is false or null.
                    var imgCollectionStatus = (Controls.Literal)hostGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "CollectionStatus");
                    if (imgCollectionStatus != null)
                    {
                        imgCollectionStatus.Text = view.CollectData;
                        imgCollectionStatus.Icon = (view.IsVRMManaged ?? false) ? "~/images/icon_bullet_green.png" : "~/images/icon_bullet_red.png";


                    }
                }
            }
        }

        protected void Grid_InitFilter(object sender, EventArgs e)
        {
            // Criteria are joined with And; at present only the endpoint criterion can be added.
            var criteria = new List<CriteriaOperator>();
            var context = Context.GetServiceContext<ManagementModelEntities>();
            if (!String.IsNullOrEmpty(Request.QueryString["EndpointID"]))
            {
                // A value that is not a Guid throws here, and this handler does not catch it.
                var endpointId = new Guid(Request.QueryString["EndpointID"]);
                var endpoint = context.ManagementEndpoints.Where(ep => ep.ManagementEndpointID == endpointId).FirstOrDefault();
                // If no endpoint has this ID, no criterion is added and the grid keeps its current
                // filter.
                if (endpoint != null)
                {
                    criteria.Add(new BinaryOperator(new OperandProperty("HostExt.EndpointName"), new OperandValue(endpoint.ManagementEndpointName), BinaryOperatorType.Equal));
                }
            }

            if (criteria.Count > 0)
            {
                hostGrid.FilterExpression = GroupOperator.Combine(GroupOperatorType.And, criteria.ToArray()).ToString();
            }
        }

        protected void HostPopupCallBack_Callback(object source, CallbackEventArgs e)
        {
            try
            {
                // The callback parameter must be the host Guid; a bad value or a missing host ends
                // in the catch below, which returns a message instead of a table.
                var hostID = new Guid(e.Parameter);
                var context = Context.GetServiceContext<ManagementModelEntities>();
                // Loads the Host entity rather than the view, with cluster children and agent
                // capabilities, which the member list and GetAgentType need.
                var host = context.Hosts.Expand(h => h.ClusterChildHosts)
                                        .Expand(h => h.Agent.AgentCapabilities)
                                        .Expand(h => h.HostReservations.First().HostReservationStats)
                                        .Where(h => h.HostID == hostID)
                                        .FirstOrDefault();

                if (host == null)
                {
                    throw new ArgumentException(string.Format("Compute resource with the ID, {0}, was not found.", hostID));
                }

                var hostResourceIsValid = this.HostResourcesAreValid(host);

                // Null sizes count as zero in each total. Example: reservations of 100, null and
                // 50 GB give storageReserved 150.
                var totalStorage = host.HostTotalStorageGB ?? 0;
                var storageReserved = host.HostReservations.Aggregate((long)0, (t, hr) => (hr.ReservationStorageSizeGB ?? 0) + t);
                var totalMemory = host.HostTotalMemoryMB ?? 0;
                var memoryReserved = host.HostReservations.Aggregate((long)0, (t, hr) => (hr.ReservationMemorySizeMB ?? 0) + t);
                // A reservation without HostReservationStats counts as 0 allocated memory.
                var memoryAllocated = host.HostReservations.Aggregate((long)0, (t, hr) => (hr.HostReservationStats != null ? hr.HostReservationStats.MemoryAllocated : 0) + t);

                var text = new System.Text.StringBuilder();

                // A null IsCluster is treated as a single host.
                if (!(host.IsCluster ?? false))
                {
                    text.Append("<table border=0 cellpadding=0 cellspacing=0>");
                    text.Append(CreateHostInformationPopupRow(Resources.Labels.Host, host.HostName));

                    var agentType = host.AllocationType;
                    if (agentType != null)
                    {
                        // Relies on AllocationTypeT having a value whenever AllocationType is not
                        // null.
                        text.Append(CreateHostInformationPopupRow(Resources.Labels.VCDAllocationModel, host.AllocationTypeT.Value.Localize()));
                    }

                    if (host.Agent != null)
                    {
                        text.Append(CreateHostInformationPopupRow(Resources.Labels.Hypervisor, GetAgentType(host.Agent)));
                    }

                    // Hardware rows appear only for a Virtual host with valid resources; otherwise
                    // the table holds just name, allocation model and hypervisor.
                    if (host.MachineTypeT == MachineTypeT.Virtual)
                    {
                        if (hostResourceIsValid)
                        {
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.SocketCount, DisplayNullOrZeroAsEmptyString(host.HostProcessors)));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.ProcessorType, host.HostProcessorType));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.ProcessorSpeed, DisplayNullOrZeroAsEmptyString(host.HostProcessorSpeed)));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.Manufacturer, host.HostManufacturer));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.HostModel, host.HostModel));
                            // Memory is stored in MB and shown in GB to one decimal: 16384 gives
                            // 16, 3000 gives 2.9. Storage is already in GB and is shown as stored.
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.PhysicalMemory, DivideSafely(totalMemory, 1024)));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.AllocatedMemory, DivideSafely(memoryAllocated, 1024)));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.PhysicalStorage, totalStorage));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.ReservedStorage, storageReserved));
                        }
                    }
                    text.Append("</table>");
                }
                else
                {
                    text.Append("<table border=0 cellpadding=0 cellspacing=0>");
                    text.Append(CreateHostInformationPopupRow(Resources.Labels.Cluster, host.HostName));
                    if (host.Agent != null)
                    {
                        text.Append(CreateHostInformationPopupRow(Resources.Labels.Hypervisor, GetAgentType(host.Agent)));
                    }

                    var members = host.ClusterChildHosts.ToList();

                    if (members != null && members.Count > 0)
                    {
                        var i = 0;
                        // Members are sorted by name; only the first row carries the label and
                        // only the last adds a spacer row. With members C, A, B this yields
                        // "Cluster Members: A", ": B", ": C", then the spacer.
                        foreach (var c in members.OrderBy(ht => ht.HostName))
                        {
                            text.Append(CreateHostInformationPopupRow((i == 0 ? Resources.Labels.ClusterMembers : string.Empty), c.HostName, i == (members.Count - 1)));
                            i++;
                        }
                    }
                    else
                    {
                        // An empty member list still gives one labelled row.
                        text.Append(CreateHostInformationPopupRow(Resources.Labels.ClusterMembers, "No members", true));
                    }

                    if (host.MachineTypeT == MachineTypeT.Virtual)
                    {
                        if (hostResourceIsValid)
                        {
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.TotalSocketCount, DisplayNullOrZeroAsEmptyString(host.HostProcessors)));
                            // The cluster view shows reserved memory, where the single-host view
                            // shows allocated memory; all totals come from the cluster host's own
                            // fields.
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.TotalPhysicalMemory, DivideSafely(totalMemory, 1024)));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.TotalReservedMemory, DivideSafely(memoryReserved, 1024)));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.TotalPhysicalStorage, totalStorage));
                            text.Append(CreateHostInformationPopupRow(Resources.Labels.TotalReservedStorage, storageReserved));
                        }
                    }
                    text.Append("</table>");
                }

                e.Result = text.ToString();
            }
            catch (Exception ex)
            {
                // The error text is HTML-encoded so that it shows as plain text where the callback
                // result is rendered.
                e.Result = string.Format("The following error occurred {0}", HttpUtility.HtmlEncode(ex.Message));
            }
        }
        /// <summary>
        /// Checks capabilities in a fixed order and returns the first name found, or an empty
        /// string if none match. An agent with both WMI and Hyper-V capabilities reports WMI.
        /// </summary>
        private string GetAgentType(Agent agent)
        {
            string agentType = "";

            if (agent.AgentCapabilities.Where(ac => ac.AgentCapabilityName == ResourceValues.AgentTypes.TestHypervisor).FirstOrDefault() != null)
            {
                agentType = ResourceValues.AgentTypes.TestHypervisor;
            }
            else if (agent.AgentCapabilities.Where(ac => ac.AgentCapabilityName == ResourceValues.AgentTypes.VSphereHypervisor).FirstOrDefault() != null)
            {
                agentType = ResourceValues.AgentTypes.VSphereHypervisor;
            }
            else if (agent.AgentCapabilities.Where(ac => ac.AgentCapabilityName == ResourceValues.AgentTypes.EvteToHypervisor).FirstOrDefault() != null)
            {
                agentType = ResourceValues.AgentTypes.EvteToHypervisor;
            }
            else if (agent.AgentCapabilities.Where(ac => ac.AgentCapabilityName == ResourceValues.AgentTypes.WMI).FirstOrDefault() != null)
            {
                agentType = ResourceValues.AgentTypes.WMI;
            }
            else if (agent.AgentCapabilities.Where(ac => ac.AgentCapabilityName == ResourceValues.AgentTypes.HyperVHypervisor).FirstOrDefault() != null)
            {
                agentType = ResourceValues.AgentTypes.HyperVHypervisor;
                
            }
            else if (agent.AgentCapabilities.Where(ac => ac.AgentCapabilityName == ResourceValues.AgentTypes.XenHypervisor).FirstOrDefault() != null)
            {
                agentType = ResourceValues.AgentTypes.XenHypervisor;
            }
            else if (agent.AgentCapabilities.Where(ac => ac.AgentCapabilityName == ResourceValues.AgentTypes.AmazonHypervisor).FirstOrDefault() != null)
            {
                agentType = ResourceValues.AgentTypes.AmazonHypervisor;
            }

            return agentType;
        }
        private string DivideSafely(long dividend, long divisor)
        {
            // Dividing as doubles means a zero divisor gives Infinity or NaN rather than an
            // exception. Math.Round uses banker's rounding by default, so 2.25 becomes 2.2.
            return Math.Round(((double)dividend / ((double)divisor)), 1).ToString();
        }

        /// <summary>
        /// Builds one two-cell table row with label and value; by default a blank spacer row
        /// follows it.
        /// </summary>
        private static string CreateHostInformationPopupRow(string displayName, Object selectedProperty, bool showMargin = true)
        {
            var text = new System.Text.StringBuilder();

            try
            {
                // A null, empty or whitespace value is shown as "N/A". This is how a zero socket
                // count, which DisplayNullOrZeroAsEmptyString turns into an empty string, ends up
                // as "N/A".
                var selectedPropertyStr = (selectedProperty == null ? string.Empty : selectedProperty.ToString());
                selectedPropertyStr = string.IsNullOrWhiteSpace(selectedPropertyStr) ? "N/A" : selectedPropertyStr;
                text.Append("<tr valign=\"top\">");
                // Both label and value are HTML-encoded; the trailing colon is added even when the
                // label is empty.
                text.Append(String.Format("<td style=\"text-align:right;\">{0}:</td>", System.Web.HttpUtility.HtmlEncode(displayName)));
                text.Append(String.Format("<td>&nbsp;{0}</td>", System.Web.HttpUtility.HtmlEncode(selectedPropertyStr)));
                text.Append("</tr>");
                if (showMargin)
                {
                    text.Append("<tr><td colspan=\"2\">&nbsp;</td></tr>");
                }
            }
            catch (Exception) { }

            return text.ToString();
        }
        private string DisplayNullOrZeroAsEmptyString(int? value)
        {
            // Zero is treated as unknown, the same as null.
            if (value == 0 || value == null)
            {
                return String.Empty;
            }
            return value.ToString();
        }
    }
}
