/*
 * Lists management endpoints in a grid, with a drop-down menu of actions on each row. On a
 * non-postback request, OnInit loads the endpoints with their related data, sorts them by name and
 * stores them in session state; postbacks reuse that list. Skills are reloaded and the grid is
 * rebound on every request. OnPreInit shows the skill column when the appearance setting enables
 * it, and HtmlDataCellPrepared builds each row's menu from the session list and fills in the skill
 * name. The menu entries shown depend on the endpoint type, its interface type and whether the
 * user holds the enterprise role.
 */
#region Using statements

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.Web.ASPxMenu;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.Controls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;

#endregion

namespace WellaNor.Web.VMPSAdmin
{
    public partial class ViewEndpoints : WellaNor.Web.Controls.VmpsPage
    {
        #region Constants

        /// <summary>
        /// Session key under which the endpoint list is kept.
        /// </summary>
        private const String EndpointSessionKey = @"{D6733E97-3670-4F9B-B311-9BD98B619369}";
        public const String REPOSITORY_USER = @"REPOSITORY_USER";

        #endregion Constants

        #region protected Methods
        protected void HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.DataColumn.Name == @"MenuColumn")
            {
                // KeyValue is the row's endpoint ID; Single throws unless the session list holds
                // exactly one endpoint with that ID.
                var endpointId = new Guid(e.KeyValue.ToString());
                var endpoint = Endpoints.Single(end => end.ManagementEndpointID == endpointId);
                var menu = e.Cell.FindChildControl<ASPxMenu>("EndpointMenu");

                // Top-level item showing the endpoint name; Edit and Delete are added for every
                // endpoint and carry a return URL.
                var endpointMenuItem = new MenuItem(endpoint.ManagementEndpointName, null, "~/images/icon_endpoint.png");
                endpointMenuItem.Items.Add(new MenuItem(Resources.Titles.Edit, null, "~/Images/icon_edit.png", new UrlBuilder("~/VMPSAdmin/EditEndpoint.aspx").AddParam("EndpointID", e.KeyValue).AddReturnUrl(false).ToString()));
                endpointMenuItem.Items.Add(new MenuItem(Resources.Titles.Delete, null, "~/Images/icon_delete.png", new UrlBuilder("~/VMPSAdmin/ConfirmDeleteEndpoint.aspx").AddParam("EndpointID", e.KeyValue).AddReturnUrl(false).ToString()));

                // Uses the role result that OnInit set.
                if (isEnterpriseAdmin)
                {
                    // Only the first item of the hosts section starts a new menu group.
                    var beginGroup = true;
                    if (endpoint.EndpointTypeT == EndpointTypeT.VirtualMachine || endpoint.EndpointTypeT == EndpointTypeT.Unknown)
                    {
                        endpointMenuItem.Items.Add(new MenuItem(Resources.Titles.ViewHosts, null, "~/Images/icon_host.png", new UrlBuilder("~/EnterpriseAdmin/ViewHosts.aspx").AddParam("EndpointID", endpointId).ToString()) { BeginGroup = beginGroup });
                        endpointMenuItem.Items.Add(new MenuItem(Resources.Titles.ViewReservations, null, "~/Images/icon_reservation.png", new UrlBuilder("~/EnterpriseAdmin/ViewReservations.aspx").AddParam("EndpointID", endpointId).ToString()));
                    }

                    // By type, VirtualMachine and Unknown endpoints get hosts, reservations and
                    // machines, while Host endpoints get only machines.
                    if (endpoint.EndpointTypeT == EndpointTypeT.Host || endpoint.EndpointTypeT == EndpointTypeT.VirtualMachine || endpoint.EndpointTypeT == EndpointTypeT.Unknown)
                    {
                        endpointMenuItem.Items.Add(new MenuItem(Resources.Titles.ViewMachines, null, "~/images/icon_vm.gif", new UrlBuilder("~/EnterpriseAdmin/ManageVirtualMachines.aspx").AddParam("EndpointID", e.KeyValue).ToString()) { BeginGroup = true });
                    }
                }

                // Data recovery is offered for Host and VirtualMachine endpoints and for Scvmm,
                // vCloud or Kvm interfaces, whatever the user's role.
                if (endpoint.EndpointTypeT == EndpointTypeT.Host || endpoint.EndpointTypeT == EndpointTypeT.VirtualMachine  ||
                    endpoint.InterfaceType == "Scvmm" || endpoint.InterfaceType == "vCloud" || endpoint.InterfaceType == "Kvm")
                {
                    endpointMenuItem.Items.Add(new MenuItem(Resources.Titles.StartDataRecovery, null, "~/images/refresh.gif", new UrlBuilder("~/VMPSAdmin/ForceEndpointDataCollection.aspx").AddParam("EndpointID", e.KeyValue).AddReturnUrl(false).ToString()) { BeginGroup = true });
                }

                // Clicking the endpoint name opens the first child item, which is always Edit.
                endpointMenuItem.NavigateUrl = endpointMenuItem.Items[0].NavigateUrl;
                menu.Items.Add(endpointMenuItem);
            }

            if (e.DataColumn.FieldName == "VirtualDataCentreSkillId")
            {
                // The skill ID is read from the row values; a value of zero or less leaves the
                // literal untouched.
                Int32 skillId = Convert.ToInt32(endpointGrid.GetRowValues(e.VisibleIndex, e.DataColumn.FieldName));
                
                if (skillId > 0)
                {
                    Literal lblSkillName = endpointGrid.FindRowCellTemplateControl(e.VisibleIndex, e.DataColumn, "lblSkillName") as Literal;
                    if (lblSkillName != null)
                    {
                        // A skill ID that is not in the loaded list shows an empty name.
                        var skill = skills.Where(sk => sk.Id == skillId).FirstOrDefault();
                        lblSkillName.Text = (skill != null) ? skill.Name : string.Empty;
                    }
                }
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Returns null when the session holds no list under the key or holds another type there.
        /// </summary>
        internal List<ManagementEndpointView> Endpoints
        {
            get { return Session[EndpointSessionKey] as List<ManagementEndpointView>; }
            set { Session[EndpointSessionKey] = value; }
        }
        #endregion Internal Methods

        #region Private Methods
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Read on each request and used by the cell handler to decide whether to add the
            // enterprise entries.
            isEnterpriseAdmin = User.IsInRole("Manage Enterprise Virtual Machines");

            var context = Context.GetServiceContext<ManagementModelEntities>();

            // Only non-postback requests query the service; postbacks reuse the session list, so
            // changes made elsewhere appear only after a fresh load.
            if (!IsPostBack)
            {          
                // The InterfaceTypeInfo expand is what the Interface property reads; the other
                // expands load related data together with the endpoints.
                Endpoints = context.CreateQuery<ManagementEndpointView>("ManagementEndpoints")
                    .Expand(me => me.InterfaceTypeInfo)
                    .Expand(me => me.PhysicalController)
                    .Expand(me => me.Credential)
                    .Expand(me => me.Storages)
                    .Expand(me => me.Hosts.First().ClusterHost)
                    .OrderBy(me => me.ManagementEndpointName).ToList();
            }

            // Reloaded on each request rather than kept in session, and assigned before binding so
            // that the cell handler can look up skill names.
            skills = ModelContextFactory.CreateModelContext<RepositoryModelEntities>().Skills.ToList();

            // Binds in Init, after the role flag, the endpoint list and the skills are ready.
            BindDataGrid();
            BuildCreateMenu(context);
        }

        private bool isEnterpriseAdmin;
        private ManagementModel.AppAppearance appAppearance;
        private List<Skill> skills;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            appAppearance = ManagementModelCache.GetAppAppearance();
            // The column is made visible in PreInit, before Init binds the grid.
            if (appAppearance.EnableVirtualDataCenterSkill)
            {
                this.PrepareChildControlsDuringPreInit();
                endpointGrid.Columns[@"VirtualDataCentreSkillId"].Visible = true;
            }            
        }

        private void BuildCreateMenu(ManagementModelEntities context)
        {
            // Only interface types that have endpoints are offered in the create drop-down.
            var interfaceTypes = context.InterfaceTypes.Where(it => it.HasEndpoints).ToList();
            Helper.BuildNewTypesMenu(HeaderDropDown, interfaceTypes);
        }

        private void BindDataGrid()

        {   
            endpointGrid.DataSource = Endpoints;
            endpointGrid.DataBind();
        }

        #endregion Private Methods
    }

    #region Model

    /// <summary>
    /// Instances are held in Session, and out-of-process session state needs serializable types.
    /// </summary>
    [Serializable]
    internal class ManagementEndpointView : ManagementEndpoint
    {
        public String Interface
        {
            get
            {
                // Throws NullReferenceException when InterfaceTypeInfo was not loaded with the
                // endpoint.
                return InterfaceTypeInfo.DisplayName;
            }
        }
    }
    #endregion Model
}
