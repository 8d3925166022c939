/*
 * Backs the page that creates, edits or copies a host reservation for virtual, vApp, physical or
 * cloud machine types. OnInit resolves the host, the reservation or the interface type from the
 * query string and fixes machineType, which then decides which panels are prepared, loaded and
 * saved. On the first request the form is filled from an existing reservation or set up for a new
 * one, and copying fills it from another reservation. btnOK_Click validates the input, then
 * CreateReservation writes the reservation, its alert, resource links and properties through
 * managementContext, and the cloud settings through amazonContext, before redirecting to the
 * reservation list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using WellaNor.AmazonWSModel;
using WellaNor.AmazonWSModel.Client;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Common.Constants;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using WellaNor.Web.UserControls;
using HostReservation = WellaNor.ManagementModel.HostReservation;
using InterfaceType = WellaNor.ManagementModel.InterfaceType;
using Region = WellaNor.AmazonWSModel.Region;
using System.Security;
using System.Collections;
using System.Text.RegularExpressions;
using System.Text;

namespace WellaNor.Web.EnterpriseAdmin
{
    /// <summary>
    /// Page for a single host reservation; the private fields below hold per-request state that
    /// OnInit sets and every later step reads.
    /// </summary>
    public class EditReservation : VmpsPage
    {
        /// <summary>
        /// SessionKey value needs be random
        /// </summary>
        private const string SessionKey = "F52EBF5A-CE5B-46BB-BD94-3B5DFE58C7A5";

        /// <summary>
        /// Machine type of the reservation, derived once per request in OnInit; it decides which of
        /// the physical, cloud or virtual paths run in load, copy and save, and vApp follows the
        /// virtual path throughout.
        /// </summary>
        private MachineTypeT machineType;
        /// <summary>
        /// Interface type resolved in OnInit from the host, the reservation or the request; its id
        /// filters the host and copy lists, and its display name titles the panel.
        /// </summary>
        private InterfaceType interfaceType;
        /// <summary>
        /// Context for hosts, reservations, alerts and properties; new rows are added to it and
        /// linked through it, and its SaveChanges calls send what was queued.
        /// </summary>
        private ManagementModelEntities managementContext;
        /// <summary>
        /// Separate context for the cloud reservation record, regions, key pairs and network links;
        /// SaveCloud saves it on its own, apart from managementContext.
        /// </summary>
        private AmazonWSModelEntities amazonContext;
        private bool isPhysical;
        /// <summary>
        /// Host named by the hostID query value; when set, a new reservation is created on it and
        /// the host is shown read-only.
        /// </summary>
        private Host specifiedHost;
        /// <summary>
        /// Reservation named by the HostReservationID query value, loaded with its related data;
        /// null when a reservation is being created.
        /// </summary>
        private HostReservation specifiedReservation;
        /// <summary>
        /// Client script for the zone list box: {{ and }} are escaped braces for string.Format, and
        /// {0} receives the list box UniqueID, so selecting zones posts back as its
        /// SelectedIndexChanged event.
        /// </summary>
        private const string LoadBalancersCallback = @"function(s, e) {{ __doPostBack('{0}','SelectedIndexChanged'); }}";

        protected WellaNor.Web.Controls.Panels.TopicPanel pnlTopic;
        protected CopySelector ddReservations;
        protected WellaNor.Web.Controls.Literal lblDescription;
        protected DevExpress.Web.ASPxTabControl.ASPxPageControl ReservationTabs;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl1;
        protected UpdatePanel ReservationUpdatePanel;
        protected HtmlTableRow HostRow;
        protected WellaNor.Web.Controls.Literal HostLabel;
        protected WellaNor.Web.Controls.Literal txtHost;
        protected ASPxComboBox cmbHostName;
        protected DevExpress.Web.ASPxHiddenField.ASPxHiddenField hostValidation;
        protected HtmlTableRow trAllocationModel;
        protected WellaNor.Web.Controls.Literal Literal1;
        protected WellaNor.Web.Controls.Literal txtAllocationModel;
        protected ASPxTextBox txtHostReservationName;
        protected WellaNor.Web.Controls.Literal GroupLabel;
        protected WellaNor.Web.Controls.Literal txtGroup;
        protected ASPxComboBox dropGroups;
        protected HostReservationPolicyPicker policyPicker;
        protected HtmlTableRow QuotaRow;
        protected Spinner txtQuota;
        protected HelpButton txtQuotaHelpButton;
        protected ASPxSpinEdit txtPriority;
        protected System.Web.UI.WebControls.CheckBox chkEnabled;
        protected PropertyBag propBag;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl2;
        protected UpdatePanel ResourceUpdatePanel;
        protected PlaceHolder VirtualResources;
        protected HtmlTableRow TrFlexClone;
        protected ASPxCheckBox cboEnableFlexCloning;
        protected WellaNor.Web.Controls.Literal Literal5;
        protected HostMemorySelector hms1;
        protected HostStoragePathSelector hsps1;
        protected HostNetworkSelector hns1;
        protected HtmlTableRow TrResourcePool;
        protected ASPxComboBox cboResourcePool;
        protected PlaceHolder PhysicalResources;
        protected ServerBag serverBag;
        protected PlaceHolder CloudResources;
        protected ASPxSpinEdit StorageQuota;
        protected UpdatePanel KeyPairUpdatePanel;
        protected ASPxComboBox KeyPairType;
        protected HtmlGenericControl KeyPairRow;
        protected PopupPicker KeyPair;
        protected ASPxCheckBox UseVpc;
        protected HtmlTableRow LocationsRow;
        protected ListBoxPicker Locations;
        protected HtmlTableRow SecurityGroupsRow;
        protected ListBoxPicker SecurityGroups;
        protected HtmlTableRow LoadBalancersRow;
        protected UpdatePanel LoadBalancersPanel;
        protected ListBoxPicker LoadBalancers;
        protected HtmlTableRow VpcRow;
        protected VpcGrid VpcGrid;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl3;
        protected UpdatePanel HostReservationAlertsPanel;
        protected DevExpress.Web.ASPxGlobalEvents.ASPxGlobalEvents ASPxGlobalEvents1;
        protected WellaNor.Web.Controls.Literal InformationOnAlerts;
        protected System.Web.UI.WebControls.CheckBox EnableAlertByEmailCheckBox;
        protected HtmlTableRow StorageLimitRow;
        protected ASPxTrackBar StorageLimit;
        protected ASPxLabel StorageThersholdValue;
        protected HtmlTableRow MemoryLimitRow;
        protected ASPxTrackBar MemoryLimit;
        protected ASPxLabel MemoryThersholdValue;
        protected HtmlTableRow CpuLimitRow;
        protected ASPxTrackBar CpuLimit;
        protected ASPxLabel CpuThersholdValue;
        protected HtmlTableRow MachineLimitRow;
        protected ASPxTrackBar MachineLimit;
        protected ASPxLabel MachineThersholdValue;
        protected ASPxMemo Emails;
        protected System.Web.UI.WebControls.CheckBox SendEmailToGroupAdmin;
        protected HtmlTableRow AlertFrequencyRow;
        protected WellaNor.Web.Controls.Literal Literal2;
        protected ASPxSpinEdit SendingFrequency;
        protected FormButtonBar buttonBar;

        /// <summary>
        /// ElasticLoadBalancers available for specified cloud host.
        /// This is stored in session in case user calls user control 
        /// web reset that destroys view state
        /// </summary>
        private List<WellaNor.AmazonWSModel.ElasticLoadBalancer> AvailableLoadBalancers
        {
            get
            {
                // Returns null when nothing has been stored in this session yet or the stored
                // object is not such a list, for example before RefreshRegionDependencies has run.
                return Session[SessionKey] as List<ElasticLoadBalancer>;
            }
            set
            {
                // The key is constant, so every open copy of this page in the same session reads
                // and writes the same list.
                Session[SessionKey] = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Both contexts are taken before any lookup below, because GetHost and
            // GetHostReservation query managementContext.
            managementContext = this.Context.GetServiceContext<ManagementModelEntities>("Manage Virtual Reservations");
            amazonContext = this.Context.GetServiceContext<AmazonWSModelEntities>();

            // hostID wins when both ids are present; a value that is not a valid GUID makes new
            // Guid throw a FormatException.
            if (!string.IsNullOrEmpty(Request.QueryString["hostID"]))
            {
                specifiedHost = GetHost(new Guid(Request.QueryString["hostID"]));
                interfaceType = specifiedHost.HostExt.InterfaceType;
            }
            else if (!string.IsNullOrEmpty(Request.QueryString["HostReservationID"]))
            {
                // The reservation is loaded through GetHostReservation, which redirects away when
                // no reservation has that id.
                specifiedReservation = GetHostReservation(new Guid(Request.QueryString["HostReservationID"]));
                interfaceType = specifiedReservation.ToInterfaceType(managementContext);
            }
            else
            {
                // With neither id given the type comes from the request itself, the case of
                // creating a reservation without a preset host.
                interfaceType = Request.ToInterfaceType(managementContext);
            }

            // A null interface type falls back to Virtual.
            machineType = (interfaceType == null) ? MachineTypeT.Virtual : interfaceType.ToMachineType();

            if (machineType == MachineTypeT.Cloud)
            {
                // The zone handler, client script and async trigger are wired on every request
                // here in OnInit, so they exist before postback events are raised and before the
                // update panels render.
                InitCloud();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs on every request, so the panel title always follows the interface type resolved
            // in OnInit.
            pnlTopic.Type = interfaceType.DisplayName;

            // Form values are filled only on the first request; on postbacks the controls keep
            // their posted and view-state values.
            if (!IsPostBack)
            {
                //Preparation is to load different default values aligned with the machine type
                if (machineType == MachineTypeT.Physical)
                {
                    PreparePhysical();
                }
                else if (machineType == MachineTypeT.Cloud)
                {
                    PrepareCloud();
                    cmbHostName.Focus();
                }
                else
                {
                    PrepareVirtual();
                    cmbHostName.Focus();
                }

                // Editing: the host, group and numeric fields are filled from the reservation and
                // the copy selector is hidden.
                if (specifiedReservation != null)
                {
                    UpdateHostNameProvisionGroup(specifiedReservation);

                    ddReservations.Visible = false;
                    // A reservation without a policy leaves the picker at Guid.Empty, which
                    // UpdateMain maps back to no policy.
                    policyPicker.SelectedPolicyGuid = specifiedReservation.HostReservationPolicy != null ? specifiedReservation.HostReservationPolicy.id : Guid.Empty;
                    // A list copy is taken because FilterHiddenProperties removes entries from it
                    // before the bag is bound.
                    var properties = specifiedReservation.HostReservationProperties.ToList();

                    if (machineType == MachineTypeT.Virtual || machineType == MachineTypeT.vApp)
                    {
                        cboEnableFlexCloning.Checked = specifiedReservation.IsFileLevelCloningEnabled.GetValueOrDefault();
                        UpdateHostDisplay(specifiedReservation.Host, specifiedReservation);
                    }
                    else if (machineType == MachineTypeT.Physical)
                    {
                        // Physical reservations show their assigned servers, which
                        // GetHostReservation loaded in a separate query with their endpoints.
                        serverBag.Servers = specifiedReservation.VirtualMachines.ToList();
                    }
                    else if (machineType == MachineTypeT.Cloud)
                    {
                        UpdateHostDisplay(specifiedReservation.Host, specifiedReservation);
                        // UpdateHostDisplay binds the region lists first, so LoadCloudProperties
                        // can select the saved zones, groups and balancers among them.
                        LoadCloudProperties(specifiedReservation);
                    }

                    // Names starting with "__" and two exact names are taken out before binding,
                    // so the bag never shows them.
                    FilterHiddenProperties(properties);
                    propBag.Properties = properties.Select(hrp => (CustomProperty)hrp).ToList();
                }
                else
                {
                    // Groups are listed only for new reservations; editing shows the saved group
                    // as fixed text.
                    InitGroups(); //Load gourps
                    //This will update form with machine type specified host parameter
                    if (specifiedHost != null)
                    {
                        //Host info is in readonly mode and the name is cloned from the host
                        UpdateHostDisplayItems(specifiedHost, true);
                    }
                    else
                    {
                        // Without a preset host the combo replaces the read-only text and is
                        // filled with the matching hosts.
                        txtHost.Visible = false;
                        cmbHostName.Visible = true;

                        InitHosts();
                    }

                    dropGroups.Visible = true;
                    txtGroup.Visible = false;
                }
                // Runs for both cases; a null reservation switches alerts off and clears the
                // frequency.
                LoadAlert(specifiedReservation);
            }
            /*********************************Control alert settings if enable e-mail alert******************************/
            EnableController(machineType, EnableAlertByEmailCheckBox.Checked);

            // Only the create-without-host case offers copying; its source list is rebuilt on
            // every request, postbacks included.
            if (specifiedReservation == null && specifiedHost == null)
            {
                if (ddReservations.Visible)
                {
                    // A context is fetched here under the same name as in OnInit.
                    var context = this.Context.GetServiceContext<ManagementModelEntities>("Manage Virtual Reservations");

                    List<HostReservation> existing = null;
                    // Interface types listed in ConstTestAgent.SupportedInterfaceTypes also offer
                    // reservations on "Test" hosts; reservations on hosts of the one excluded
                    // interface type id never appear in either branch.
                    if (ConstTestAgent.SupportedInterfaceTypes.Contains(interfaceType.InterfaceTypeId))
                    {
                        existing = context.HostReservations
                        .Where(hr => (hr.Host.HostExt.InterfaceTypeId != "vCloud"))
                        .Where(hr => hr.Host.HostExt.InterfaceTypeId == interfaceType.InterfaceTypeId || hr.Host.HostExt.InterfaceTypeId == "Test").ToList();
                    }
                    else
                    {
                        existing = context.HostReservations
                        .Where(hr => (hr.Host.HostExt.InterfaceTypeId != "vCloud"))
                        .Where(hr => hr.Host.HostExt.InterfaceTypeId == interfaceType.InterfaceTypeId).ToList();
                    }
                    // A null icon leaves the copy items without images.
                    PopulateDropdown(ddReservations, existing, null); // Load existing reservations for copy
                }

                // The description differs when there is nothing to copy, that is when no
                // reservation of this interface type exists.
                lblDescription.Text = ddReservations.Items.Count > 0
                        ? Resources.SiteMap.EnterpriseAdmin_EditReservation_New_Desc
                        : Resources.SiteMap.EnterpriseAdmin_EditReservation_NewFirst_Desc;

                // Physical reservations need no host selection, so only the other types warn when
                // the host list is empty.
                if (machineType != MachineTypeT.Physical && cmbHostName.Items.Count == 0)
                {
                    Banner.AddPrerequisiteWarning(
                        Resources.Messages.NoHostsToCreateReservation, null, null, null
                    );
                }
            }
            else //Modify on the existing host reservation.
            {
                // The host is fixed in this branch, so its label is not marked required; the group
                // label stays required only when a host was given, because then the group is still
                // picked from the dropdown.
                HostLabel.IsRequired = false;
                GroupLabel.IsRequired = specifiedHost != null;
            }

            // The warning links to the group editor; it applies whenever the group dropdown is
            // shown, that is for any new reservation.
            if (dropGroups.Visible && dropGroups.Items.Count == 0)
            {
                Banner.AddPrerequisiteWarning(
                    Resources.Messages.NoProvisioningGroupsToCreateReservation,
                    Resources.SiteMap.EnterpriseAdmin_EditGroup_New,
                    "~/EnterpriseAdmin/EditGroup.aspx",
                    null,
                    true
                );
            }
        }

        /// <summary>
        /// Events handled by control valuesChanged. Control the alert contect Enable or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void SendAlertCheckChange(object sender, EventArgs e)
        {
            // Validating on the change shows address errors as soon as alerts are switched on;
            // switching them off skips the check.
            if (EnableAlertByEmailCheckBox.Checked)
            {
                CheckEmails();
            }
            // Brings the alert inputs in line with the checkbox, with the resource sliders toggled
            // only for the types that show them.
            EnableController(machineType, EnableAlertByEmailCheckBox.Checked);
        }

        /// <summary>
        /// Load alert information from database and show to HRIs.
        /// </summary>
        /// <param name="hostReservation">the current Host Reservation</param>
        private void LoadAlert(HostReservation hostReservation)
        {

            // With no reservation the form starts with alerts off and no frequency; the sliders
            // and the email box keep their markup defaults.
            if (hostReservation != null)
            {
                // A reservation without an alert leaves every alert control as it was.
                if (hostReservation.Alert != null)
                {
                    EnableAlertByEmailCheckBox.Checked = hostReservation.Alert.EnableAlert;
                    if (hostReservation.Alert.AlertItems.Count() > 0)
                    {
                        // Each item is matched by PropertyName: storage, memory and cpu are
                        // applied only for virtual and vApp, machine applies to every type, and
                        // any other name is ignored.
                        foreach (AlertItem item in hostReservation.Alert.AlertItems)
                        {
                            if (ShouldShowResourceAlerts(machineType))
                            {
                                if (item.PropertyName == "storage")
                                {
                                    StorageLimit.Value = item.ValueLimit;
                                }
                                else if (item.PropertyName == "memory")
                                {
                                    MemoryLimit.Value = item.ValueLimit;
                                }
                                else if (item.PropertyName == "cpu")
                                {
                                    CpuLimit.Value = item.ValueLimit;
                                }
                            }

                            if (item.PropertyName == "machine")
                            {
                                MachineLimit.Value = item.ValueLimit;
                            }
                        }
                    }

                    // Stored addresses are joined one per line, each followed by a newline, so two
                    // addresses give the first address, a newline, the second and a trailing
                    // newline.
                    string emailsOnWeb = string.Empty;

                    // Decide if should send email to group admin.
                    SendEmailToGroupAdmin.Checked = hostReservation.Alert.SendEmailToAdmin;

                    if (hostReservation.Alert.AlertEmailAddresses.Count() > 0)
                    {
                        foreach (AlertEmailAddress existEmails in hostReservation.Alert.AlertEmailAddresses)
                        {
                            emailsOnWeb = string.Format("{0}{1}{2}", emailsOnWeb, existEmails.EmailAddress, System.Environment.NewLine);
                        }
                    }

                    Emails.Value = emailsOnWeb;

                    // A stored frequency of 0 shows as an empty spin edit; EditAlert turns an
                    // empty value back into 0, so the value round-trips.
                    if (hostReservation.Alert.SendingFrequency == 0)
                    {
                        SendingFrequency.Value = null;
                    }
                    else
                    { 
                        SendingFrequency.Value= hostReservation.Alert.SendingFrequency;
                    }
                }
            }
            else
            {
                EnableAlertByEmailCheckBox.Checked = false;
                SendingFrequency.Value = null;
            }
        }

        /// <summary>
        /// Load the Amazon specific properties.
        /// </summary>
        /// <param name="hostReservation">Selected or new host reservation</param>
        protected void LoadCloudProperties(HostReservation hostReservation)
        {
            // A reservation without a cloud record leaves the cloud controls as UpdateHostDisplay
            // and RefreshRegionDependencies set them.
            var amazonReservation = GetAmazonReservation(hostReservation.HostReservationID);
            if (amazonReservation == null)
            {
                return;
            }

            // A missing quota shows as an empty box; SaveCloud turns an empty box back into null.
            StorageQuota.Text = amazonReservation.StorageQuota.HasValue ? amazonReservation.StorageQuota.ToString() : string.Empty;

            // The stored selection string is mapped back to the enum and written as its byte
            // value, matching the byte items RefreshRegionDependencies put in the combo.
            var setting = amazonReservation.KeyPairSelection.ToEnumType<KeyPairSelection>();
            KeyPairType.Value = (byte)setting;
            // Only the specific key pair choice shows the picker; it gets both the name to display
            // and the id that SaveCloud parses back.
            if (setting == KeyPairSelection.SpecificKeyPair)
            {
                KeyPairRow.Visible = true;
                var kp = amazonReservation.KeyPair;
                if (kp != null)
                {
                    KeyPair.SetValue(kp.Name, kp.Id.ToString());
                }
            }

            // A reservation counts as VPC when it has any subnet link; calling the handler
            // directly applies the matching row visibility without a postback.
            UseVpc.Checked = amazonReservation.Subnets.Count > 0;
            UseVpc_CheckedChanged(null, null);

            var securityGroupIds = amazonReservation.SecurityGroups.Select(sg => sg.Id).ToList();
            var loadBalancerIds = amazonReservation.ElasticLoadBalancers.Select(lb => lb.Id).ToList();

            // VPC mode hands subnets, groups and balancers to VpcGrid; otherwise zones, groups and
            // balancers go to their separate pickers.
            if (UseVpc.Checked)
            {
                var subnetIds = amazonReservation.Subnets.Select(sn => sn.Id).ToList();
                VpcGrid.SetValues(subnetIds, securityGroupIds, loadBalancerIds);
            }
            else
            {
                var zoneIds = amazonReservation.AvailabilityZones.Select(az => az.Id).ToList();
                Locations.SetValues(zoneIds);
                SecurityGroups.SetValues(securityGroupIds);
                // Zones must be selected before balancers: the handler rebinds the balancer list
                // to balancers in the selected zones, and only then can the saved balancer ids be
                // found and selected.
                Locations_SelectedIndexChanged(null, null);
                LoadBalancers.SetValues(loadBalancerIds);
            }
        }

        /// <summary>
        /// This event runs when region-specific controls have their values changed.
        /// </summary>
        protected void RefreshRegionDependencies(Guid hostId)
        {
            // The region is looked up by host id in amazonContext; a host with no region leaves
            // every cloud control unchanged.
            Region region = GetAmazonRegion(hostId);
            if (region == null)
            {
                return;
            }
            // Items are rebuilt on each call, with byte values to match the casts in
            // KeyPair_SelectedIndexChanged and SaveCloud.
            KeyPairType.Items.Clear();
            KeyPairType.ValueType = typeof (byte);

            KeyPairType.Items.Add(new ListEditItem(KeyPairSelection.UseVirtualMachineSetting.Localize(), (byte) KeyPairSelection.UseVirtualMachineSetting));
            KeyPairType.Items.Add(new ListEditItem(KeyPairSelection.SpecificKeyPairPerProvisioningGroup.Localize(), (byte) KeyPairSelection.SpecificKeyPairPerProvisioningGroup));
            KeyPairType.Items.Add(new ListEditItem(KeyPairSelection.SpecificKeyPairPerMachine.Localize(), (byte)KeyPairSelection.SpecificKeyPairPerMachine));
            KeyPairType.Items.Add(new ListEditItem(KeyPairSelection.SpecificKeyPair.Localize(), (byte) KeyPairSelection.SpecificKeyPair));

            // Index 1 is the second item added above, the per-provisioning-group choice, so a
            // region refresh resets to it and the handler hides the picker row; the picker value
            // is then cleared and its popup URL pointed at this host.
            KeyPairType.SelectedIndex = 1;
            KeyPair_SelectedIndexChanged(null, null);
            KeyPair.Clear();
            UpdateKeyPairUrl(hostId);

            // Zones and groups are bound with the id as value and the name as text, sorted by
            // name.
            var zones = region.AvailabilityZones.OrderBy(az => az.Name);
            Locations.DataBind<int>(zones, "Id", "Name", null);

            var groups = region.SecurityGroups.OrderBy(sg => sg.Name);
            SecurityGroups.DataBind<int>(groups, "Id", "Name", null);

            // Only balancers with a zone list are kept, because Locations_SelectedIndexChanged
            // reads each balancer's zones; keeping them in session makes them available on later
            // postbacks.
            AvailableLoadBalancers = region.ElasticLoadBalancers.Where(lb => lb.AvailabilityZones != null).ToList();

            // The VPC grid is filled from the same expanded region, including subnets, their
            // balancers and groups.
            VpcGrid.DataBind(region.VirtualPrivateClouds.ToList());
        }

        private void UpdateKeyPairUrl(Guid hostId)
        {
            // The popup page receives the host id in its query string.
            KeyPair.GridPageUrl = string.Format("EditKeyPairs.aspx?HostId={0}", hostId);
        }

        protected void KeyPair_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the combo value straight to the enum; the combo's items hold byte values from
            // RefreshRegionDependencies.
            var type = (KeyPairSelection) KeyPairType.Value;
            KeyPairRow.Visible = (type == KeyPairSelection.SpecificKeyPair);
        }

        /// <summary>
        /// Gets the host reservation with the specified ID for the context of
        /// the current user session.
        /// </summary>
        /// <param name="hostReservationId">The unique identifier for the host reservation you want.</param>
        /// <returns>Host reservation with the specified ID for the context of the current user session.</returns>
        protected HostReservation GetHostReservation(Guid hostReservationId)
        {
            // A first plain query checks that the reservation exists and reads its machine type
            // before deciding which related data to load.
            HostReservation res =
                managementContext.HostReservations.Where(hr => hr.HostReservationID == hostReservationId).SingleOrDefault();
            // Response.Redirect with one argument ends the response, so an unknown id never
            // reaches the lines below.
            if (res == null)
                Response.Redirect(DataHelper.GetReturnUrl(this.Context));
            // Physical reservations load their group, policy, properties and alert data but no
            // host data.
            if (res.MachineTypeT == MachineTypeT.Physical)
            {
                // Include the provisioning group and the physical machines 
                res =
                    managementContext.HostReservations
                    .Expand(hr => hr.ProvisioningGroup)
                    .Expand(hr => hr.HostReservationPolicy)
                    .Expand(hr => hr.HostReservationProperties)
                    .Expand(hr => hr.Alert)
                    .Expand(hr => hr.Alert.AlertEmailAddresses)
                    .Expand(hr => hr.Alert.AlertItems)
                    .Where(hr => hr.HostReservationID == hostReservationId)
                    .Single();

                // Servers are fetched in their own query with extension and controller endpoint,
                // then attached as the reservation's VirtualMachines collection, which the edit
                // view and SavePhysical read.
                List<VirtualMachine> vms = managementContext.VirtualMachines
                    .Expand(vm => vm.VirtualMachineExt)
                    .Expand(vm => vm.PhysicalMachine.PhysicalController.ManagementEndpoint)
                    .Where(vm => vm.HostReservation.HostReservationID == res.HostReservationID).ToList();
                res.VirtualMachines = new Collection<VirtualMachine>(vms);
            }
            else
            {
                // Eager load more expensive objects that are commonly accessed in this page
                var x = managementContext.HostReservations
                    .Expand(hr => hr.HostReservationStats)
                    .Expand(hr => hr.Host.HostExt.InterfaceType)
                    .Expand(hr => hr.ProvisioningGroup)
                    .Expand(hr => hr.HostReservationPolicy)
                    .Expand(hr => hr.HostNicToReservations.First().HostNic)
                    .Expand(hr => hr.ResourcePool)
                    .Expand(hr => hr.HostReservationProperties)
                    .Expand(hr => hr.Alert)
                    .Expand(hr => hr.Alert.AlertEmailAddresses)
                    .Expand(hr => hr.Alert.AlertItems)
                    .Where(hr => hr.HostReservationID == hostReservationId)
                    .Single();

                // Detach the host forcing lazy load from the API on the cpu core counts
                managementContext.Detach(x.Host);
                // The host is replaced by a fresh GetHost result so it carries nics, pools,
                // endpoint, cost profile and interface type for UpdateHostDisplay and SaveVirtual.
                x.Host = GetHost(x.Host.HostID);
                res = x;
            }
            return res;
        }

        /// <summary>
        /// Gets the host with the specified ID for the context of
        /// the current user session.
        /// </summary>
        /// <param name="hostId">The unique identifier for the host you want.</param>
        /// <returns>Host with the specified ID for the context of the current user session.</returns>
        protected Host GetHost(Guid hostId)
        {
            // Include the host nics
            return
                managementContext.Hosts
                                 .Expand(h => h.HostNics)
                                 .Expand(h => h.ResourcePools)
                                 .Expand(h => h.HostReservations.First().HostReservationStats)
                                 .Expand(h => h.CostProfile)
                                 .Expand(h => h.ManagementEndpoint)
                                 .Expand(h => h.HostExt.InterfaceType)
                                 .Where(h => h.HostID == hostId)
                                 .FirstOrDefault();
        }

        /// <summary>
        /// Create a dummy host object to save the information of physical host
        /// that has no real data stored in DB.
        /// </summary>
        protected Host GetDummyHost()
        {
            // Returns null when no such host row exists; CreateReservation attaches the result to
            // every new physical reservation.
            return
                managementContext.Hosts
                                 .Where(h => h.HostID == Guid.Empty)
                                 .FirstOrDefault();
        }

        /// <summary>
        /// Gets the host reservation policy with the specified ID for the context of
        /// the current user session.
        /// </summary>
        /// <param name="policyId">The unique identifier for the host reservation policy you want.</param>
        /// <returns>Host reservation policy with the specified ID for the context of the current user session.</returns>
        protected HostReservationPolicy GetHostReservationPolicy(Guid policyId)
        {
            // FirstOrDefault gives null for an unknown id, and UpdateMain then stores no policy.
            return
                managementContext.HostReservationPolicies
                                 .Where(hrp => hrp.id == policyId)
                                 .FirstOrDefault();
        }

        /// <summary>
        /// Gets the provisioning group with the specified ID for the context of
        /// the current user session.
        /// </summary>
        /// <param name="groupId">The unique identifier for the provisioning group you want.</param>
        /// <returns>Provisioning group with the specified ID for the context of the current user session.</returns>
        protected ProvisioningGroup GetProvisioningGroup(Guid groupId)
        {
            // Null for an unknown id, in which case UpdateMain skips the group link.
            return
                managementContext.ProvisioningGroups
                                 .Where(pg => pg.GroupID == groupId)
                                 .FirstOrDefault();
        }

        protected void PrepareVirtual()
        {
            // Virtual and vApp show only the virtual resources panel; every alert row stays
            // visible.
            VirtualResources.Visible = true;
        }

        protected void PreparePhysical()
        {
            //Do not show virtual properties
            PhysicalResources.Visible = true;
            // Physical reservations hide the host, flex cloning and the three resource alert rows,
            // leaving the machine limit as their only resource alert.
            TrFlexClone.Visible = false;
            HostRow.Visible = false;
            StorageLimitRow.Visible = false;
            MemoryLimitRow.Visible = false;
            CpuLimitRow.Visible = false;
        }

        protected void InitCloud()
        {
            // Wires the server-side zone handler, a client script that posts back on selection,
            // and an async trigger so that only LoadBalancersPanel refreshes.
            Locations.ListBox.SelectedIndexChanged += Locations_SelectedIndexChanged;
            Locations.ListBox.ClientSideEvents.SelectedIndexChanged = 
                string.Format(LoadBalancersCallback, Locations.ListBox.UniqueID);
            LoadBalancersPanel.Triggers.Add(new AsyncPostBackTrigger { 
                ControlID = Locations.ListBox.UniqueID, 
                EventName = "SelectedIndexChanged" });
        }

        protected void PrepareCloud()
        {
            //Do not show storage properties
            CloudResources.Visible = true;
            // The key pair row starts hidden; KeyPair_SelectedIndexChanged and LoadCloudProperties
            // show it for the specific key pair choice.
            KeyPairRow.Visible = false;
            TrFlexClone.Visible = false;
            StorageLimitRow.Visible = false;
            MemoryLimitRow.Visible = false;
            CpuLimitRow.Visible = false;
        }

        protected void Locations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A balancer is listed when any of its zones is selected: with zones 1 and 2 chosen, a
            // balancer in zones 2 and 5 stays while one in zone 3 is dropped; with no zone
            // selected the list is empty.
            var selectedZoneIds = Locations.GetValues<int>();
            var lbs = AvailableLoadBalancers
                .Where(lb => lb.AvailabilityZones.Select(az => az.Id).Intersect(selectedZoneIds).Count() > 0)
                .OrderBy(lb => lb.Name);

            this.LoadBalancers.DataBind<int>(lbs, "Id", "Name", null);
        }
        
        protected void btnOK_Click(object sender, EventArgs e)
        {
            //Validate the data and end the process
            if (IsValid)
            {
                // A missing HostReservationID means create; CreateReservation reads the same query
                // value again to decide.
                bool isNew = string.IsNullOrEmpty(Request.QueryString["HostReservationID"]);
                string name = txtHostReservationName.Text.Trim();
                // On edit the reservation's own id is passed, so keeping its current name is
                // allowed.
                if (!IsNameAvailable(name, !isNew ? new Guid(Request.QueryString["HostReservationID"]) : Guid.Empty))
                {
                    Banner.AddError(Resources.Messages.DuplicateReservationName);
                    ActivateTab("Info");
                    return;
                }

                // The VPC check applies only to cloud reservations.
                if (machineType == MachineTypeT.Cloud && !ValidateCloud())
                {
                    return;
                }

                // CheckEmails runs before the checkbox test, so bad addresses mark the memo and
                // switch to the Alerts tab even when alerts are off, but only stop the save when
                // alerts are on.
                if (!CheckEmails() && EnableAlertByEmailCheckBox.Checked)
                {
                    return;
                }

                CreateReservation(isNew, name);
            }
        }

        protected HashSet<string> GetEmails()
        {
            string emails = Emails.Value == null ? string.Empty : Emails.Text.Replace("\r", string.Empty);
            string firstEmails = emails.Replace(" ", "\n");
            string secondEmails = firstEmails.Replace(",", "\n");
            string thirdEmails = secondEmails.Replace("\t", "\n");
            string fourthEmails = thirdEmails.Replace(";", "\n");
            // An empty text gives an empty set; text made only of separators still yields the
            // empty string as an entry.
            HashSet<string> newEmails = fourthEmails == string.Empty ? new HashSet<string>() : new HashSet<string>(fourthEmails.ToLower().Split('\n'));

            return newEmails;
        }

        /// <summary>
        /// Validates the alert email addresses entered in the text box.
        /// </summary>
        /// <returns></returns>
        private bool CheckEmails()
        {
            // Works on the same normalized set that EditAlertEmailAddress saves.
            var newEmails = GetEmails();

            var errorTextString = new StringBuilder();
            foreach (var newEmail in newEmails)
            {
                // Empty entries from adjacent separators are skipped; every other entry goes
                // through Helper.CheckEmail, and each failure adds its own line.
                if (newEmail != string.Empty && newEmail != System.Environment.NewLine && !Helper.CheckEmail(newEmail))
                {
                    errorTextString.AppendLine(String.Format(Resources.Messages.EmailNotValid, newEmail));
                }
            }

            // The length rule adds a single message however many entries are longer than 256
            // characters.
            if (newEmails.Any(newEmail => newEmail.Length > 256))
            {
                errorTextString.AppendLine(Resources.Messages.EmailMaxLength);
            }

            if (!string.IsNullOrWhiteSpace(errorTextString.ToString()))
            {
                // On any error the memo is marked invalid with HTML-encoded text, because the
                // message quotes the entered addresses, and the Alerts tab is brought forward.
                Emails.IsValid = false;
                Emails.ValidationSettings.ErrorText = Server.HtmlEncode(errorTextString.ToString());
                ActivateTab("Alerts");
                return false;
            }

            return true;
        }

        // Create a new AlertItem, and set link between one AlertItem and its correlative Alert.
        protected void CreateAlertItem(Alert alert, string propertyName, int valueLimit)
        {
            // The item is added to the context and then linked to its alert, so both go out with
            // the next SaveChanges.
            AlertItem newAlertItem = new AlertItem();
            newAlertItem.PropertyName = propertyName;
            newAlertItem.ValueLimit = valueLimit;
            managementContext.AddToAlertItems(newAlertItem);
            managementContext.SetLink<AlertItem>(newAlertItem, ai => ai.Alert, alert);
        }

        // Create a new AlertEmailAddress, and set link between one AlertEmailAddress and its correlative Alert.
        protected void CreateAlertEmailAddress(Alert alert, string email)
        {
            // The address is stored exactly as passed; callers lower-case it first.
            AlertEmailAddress newAddress = new AlertEmailAddress();
            newAddress.EmailAddress = email;
            managementContext.AddToAlertEmailAddresses(newAddress);
            managementContext.SetLink(newAddress, aea => aea.Alert, alert);
        }

        // Check if the resource alerts, such as storageAlert, memoryAlert and cpuAlert, should be showed on the page.
        protected bool ShouldShowResourceAlerts(MachineTypeT machType)
        {
            // Single rule for which types get storage, memory and cpu alerts, shared by loading,
            // saving and enabling the controls.
            return machType == MachineTypeT.Virtual || machType == MachineTypeT.vApp;
        }

        protected void EditAlert(bool IsNew, HostReservation hostReservation)
        {
            Alert existingAlert = hostReservation.Alert;
            if (existingAlert == null)
            {
                // A reservation without an alert gets a new one, added to the context and linked
                // to it; the defaults set here are replaced by the form values right below.
                existingAlert = new Alert();
                existingAlert.AlertType = "hostReservation"; //Default for a host reservation.
                existingAlert.EnableAlert = false;
                existingAlert.SendingFrequency = 0;
                existingAlert.NotificationLastSentDate = null;
                existingAlert.SendEmailToAdmin = SendEmailToGroupAdmin.Checked;

                managementContext.AddToAlerts(existingAlert);
                managementContext.SetLink(hostReservation, hr => hr.Alert, existingAlert);
            }

            // An empty frequency box is stored as 0, the value LoadAlert shows as empty.
            int sendingFrequency = SendingFrequency.Value == null ? 0 : Convert.ToInt32(SendingFrequency.Value);
            existingAlert.SendingFrequency = sendingFrequency;
            // The last-sent date is reset on every save, whether the alert is new or not.
            existingAlert.NotificationLastSentDate = null;
            existingAlert.EnableAlert = EnableAlertByEmailCheckBox.Checked;
            existingAlert.SendEmailToAdmin = SendEmailToGroupAdmin.Checked;

            managementContext.UpdateObject(existingAlert);

            // Items and addresses are handled after the alert is in the context, since both are
            // linked to it.
            EditAlertItem(existingAlert, hostReservation);
            EditAlertEmailAddress(existingAlert, hostReservation);
        }

        protected void EditAlertItem(Alert alert, HostReservation hostReservation)
        {
            // The first save creates one item per shown limit: four items for virtual and vApp,
            // only the machine item for other types. The type is read from the reservation's
            // MachineTypeT, not the page field.
            if (alert.AlertItems.Count() == 0)
            {
                if (ShouldShowResourceAlerts(hostReservation.MachineTypeT))
                {
                    CreateAlertItem(alert, "storage", Convert.ToInt32(StorageLimit.Value));
                    CreateAlertItem(alert, "memory", Convert.ToInt32(MemoryLimit.Value));
                    CreateAlertItem(alert, "cpu", Convert.ToInt32(CpuLimit.Value));
                }
                CreateAlertItem(alert, "machine", Convert.ToInt32(MachineLimit.Value));
                managementContext.UpdateObject(alert);
            }
            else
            {
                // Existing items are updated by name; an item whose name this type does not show
                // keeps its old limit, and names missing from the stored items are not added.
                foreach (AlertItem item in alert.AlertItems)
                {
                    if (ShouldShowResourceAlerts(hostReservation.MachineTypeT))
                    {
                        if (item.PropertyName == "storage")
                        {
                            item.ValueLimit = Convert.ToInt32(StorageLimit.Value);
                        }
                        else if (item.PropertyName == "memory")
                        {
                            item.ValueLimit = Convert.ToInt32(MemoryLimit.Value);
                        }
                        else if (item.PropertyName == "cpu")
                        {
                            item.ValueLimit = Convert.ToInt32(CpuLimit.Value);
                        }
                    }
                    if (item.PropertyName == "machine")
                    {
                        item.ValueLimit = Convert.ToInt32(MachineLimit.Value);
                    }
                    managementContext.UpdateObject(item);
                }
            }
        }

        protected void EditAlertEmailAddress(Alert alert, HostReservation hostReservation)
        {
            // Brings the stored addresses in line with the entered set.
            var newEmails = GetEmails();

            // An empty box deletes and unlinks every stored address.
            if (newEmails.Count() == 0)
            {
                foreach (AlertEmailAddress emailAddress in alert.AlertEmailAddresses)
                {
                    managementContext.DeleteObject(emailAddress);
                    managementContext.SetLink(emailAddress, aea => aea.Alert, null);
                }
            }
            else
            {
                if (alert.AlertEmailAddresses.Count() == 0)
                {
                    // With nothing stored, each non-empty entry is added; entries are already
                    // lower case from GetEmails.
                    foreach (string newEmail in newEmails)
                    {
                        if (newEmail != string.Empty)
                        {
                            CreateAlertEmailAddress(alert, newEmail.ToLower());
                        }
                    }
                }
                else
                {
                    // Example: stored a and b, entered b and c gives common b, so a is deleted, c
                    // is added and b stays untouched.
                    var oldEmailList = alert.AlertEmailAddresses.Select(aea => aea.EmailAddress).ToList();
                    var commonEmails = newEmails.Intersect(oldEmailList);

                    foreach (AlertEmailAddress addEmail in alert.AlertEmailAddresses)
                    {
                        if (!commonEmails.Any(ce => addEmail.EmailAddress == ce))
                        {
                            managementContext.DeleteObject(addEmail);
                            managementContext.SetLink(addEmail, aea => aea.Alert, null);
                        }
                    }

                    foreach (string email in newEmails)
                    {
                        // The empty entry is never stored.
                        if (!commonEmails.Any(ce => email == ce) && email != string.Empty)
                        {
                            CreateAlertEmailAddress(alert, email.ToLower());
                        }
                    }
                }
            }
        }

        private bool ValidateCloud()
        {
            // VPC mode requires VpcGrid to report valid data; otherwise a warning appears on the
            // Resources tab and nothing is saved.
            if (UseVpc.Checked && !VpcGrid.HasValidData())
            {
                Banner.AddWarning(Resources.Messages.NeedVpc);
                ActivateTab("Resources");
                return false;
            }
            return true;
        }

        protected void CreateReservation(bool isNew, string name)
        {
            HostReservation hostReservation = null;
            if (!isNew)
            {
                // Editing reloads the reservation with its related data, so the changes below are
                // made on objects read through managementContext.
                hostReservation = GetHostReservation(new Guid(Request.QueryString["HostReservationID"]));
            }
            else
            {
                // A new reservation gets a fresh id, zero network and storage allocation indexes,
                // the even storage policy and the page's machine type.
                hostReservation = new HostReservation
                {
                    HostReservationID = Guid.NewGuid(),
                    CurrentNetworkAllocationIndex = 0,
                    CurrentStorageAllocationIndex = 0,
                    StorageAllocationPolicyID = (byte)WellaNor.VMPS.Model.StorageAllocationPolicy.Even,
                    MachineType = (byte)machineType,
                };

                if (machineType == MachineTypeT.Physical)
                {
                    // Physical reservations are not tied to a chosen host and use the host from
                    // GetDummyHost.
                    hostReservation.Host = GetDummyHost();
                }
                else
                {
                    // Otherwise a host given in the query wins over the combo; the combo value is
                    // cast to Guid, so a host must be selected.
                    hostReservation.Host = specifiedHost ?? managementContext.Hosts.Expand(h => h.HostNics).Where(h => h.HostID == (Guid)cmbHostName.Value && true).FirstOrDefault();
                }

               // The new object is added and its host link recorded before UpdateMain sets the
               // other links on it.
               managementContext.AddToHostReservations(hostReservation);
               managementContext.SetLink(hostReservation, "Host", hostReservation.Host);
                
                // Do an update before saving
               UpdateMain(hostReservation, name, isNew);
            }

            //For modification and existing reservation.
            UpdateMain(hostReservation, name, isNew);
            // The alert is prepared before the virtual resources, so a failed resource check
            // returns before this method's SaveChanges.
            EditAlert(isNew, hostReservation);

            if (machineType == MachineTypeT.Virtual || machineType == MachineTypeT.vApp)
            {
                // Save the virtual machine information
                if (!SaveVirtual(hostReservation, isNew))
                {
                    // SaveVirtual has already shown its error and chosen a tab; returning skips
                    // the redirect so the page shows that error.
                    return;
                }
            }

            managementContext.UpdateObject(hostReservation);
            // The reservation row is saved before servers, properties and cloud data, which are
            // written with their own SaveChanges calls and refer to it.
            managementContext.SaveChanges();

            // Save specific properties for the target reservation type.
            
            var properties = new List<HostReservationProperty>();
            if (machineType == MachineTypeT.Physical)
            {
                // Physical saving may add the hidden pool property to the list, so it runs before
                // the bag properties are appended and the whole list is written.
                SavePhysical(hostReservation, isNew, properties);
            }

            // UpdateProperties replaces every stored property with this list; names filtered out
            // of the bag at load are not in it, so they are removed unless SavePhysical added them
            // back.
            properties.AddRange(propBag.Properties.Select(vmtp => (HostReservationProperty)vmtp));            
            UpdateProperties(hostReservation, properties);


            // Cloud settings are written last through amazonContext, keyed by the reservation id
            // that is now saved.
            if (machineType == MachineTypeT.Cloud)
            {
                // Save the Amazon specific settings
                SaveCloud(hostReservation);
            }

            // Response.Redirect ends the request after a successful save.
            Response.Redirect(new UrlBuilder("~/EnterpriseAdmin/ViewReservations.aspx").ToString());
        }
        
        protected bool SaveVirtual(HostReservation hostReservation, bool isNew)
        {
            // Storage rows are read once and used both for the checks and for the writes further
            // down.
            var settings = hsps1.GetSettings();

            // At least one storage path must be selected.
            if(settings.Where(ss => ss.Selected).Count() == 0)
            {
                hsps1.ShowErrorMessage(Resources.Messages.HostReservationRequiresOneStoragePath);
                ActivateTab("Resources");

                return false;
            }

            // With the flex cloning row visible, every selected path needs a management endpoint
            // when cloning is checked and must have none when it is unchecked; a hidden row skips
            // both checks.
            if (settings.Any(hsps => hsps.ManagementEndpointId == Guid.Empty && cboEnableFlexCloning.Visible && cboEnableFlexCloning.Checked && hsps.Selected))
            {
                hsps1.ShowErrorMessage(Resources.Messages.HostReservationFlexcloneStorageNeedEndpoint);
                ActivateTab("Resources");

                return false;
            }
            
            if (settings.Any(hsps => hsps.ManagementEndpointId != Guid.Empty && cboEnableFlexCloning.Visible && !cboEnableFlexCloning.Checked && hsps.Selected))
            {
                hsps1.ShowErrorMessage(Resources.Messages.HostReservationNoFlexcloneStorageNoEndpoint);
                ActivateTab("Resources");

                return false;
            }
            
            // Selected NICs are resolved against the reservation's host; none selected stops the
            // save.
            var selectedNics = hns1.GetSelectedNetworkPaths(hostReservation.Host);

            if (selectedNics == null || selectedNics.Count == 0)
            {
                hns1.ShowErrorMessage(Resources.Messages.HostReservationRequiresOneNic);
                ActivateTab("Resources");

                return false;
            }

            // Update the resource pool
            if (cboResourcePool.SelectedItem != null)
            {
                // The blank combo entry or an unknown id finds no pool; on create that null link
                // is skipped, on edit it is still written, which clears the pool.
                hostReservation.ResourcePool =
                    managementContext.ResourcePools.Where(rp => rp.ResourcePoolID == (Guid)cboResourcePool.Value && true).FirstOrDefault();
                if (!isNew || (hostReservation.ResourcePool != null))
                    managementContext.SetLink(hostReservation, "ResourcePool", hostReservation.ResourcePool);
            }

            // Handle removed networks
            List<HostNicToReservation> nicsToRemove = new List<HostNicToReservation>();
            // Links whose NIC is no longer selected are collected first and removed afterward,
            // because this loop enumerates the same collection the removal changes.
            foreach (HostNicToReservation hntr in hostReservation.HostNicToReservations)
            {
                if (!selectedNics.Contains(hntr.HostNic))
                {
                    nicsToRemove.Add(hntr);
                }
            }
            foreach (HostNicToReservation hntr in nicsToRemove)
            {
                hostReservation.HostNicToReservations.Remove(hntr);
                managementContext.DeleteLink(hostReservation, "HostNicToReservations", hntr);
            }

            // Handle the changed networks
            List<HostNic> oldList = GetHostNics(hostReservation);
            // Records whether any NIC link was added, which decides the save below.
            bool change = false;
            foreach (HostNic hn in selectedNics)
            {
                if (!oldList.Contains(hn))
                {
                    // Each new link carries both ids and is added to the reservation's collection
                    // and to the context.
                    HostNicToReservation hntr = new HostNicToReservation();
                    hntr.HostReservationID = hostReservation.HostReservationID;
                    hntr.HostNicID = hn.HostNicID;
                    hostReservation.HostNicToReservations.Add(hntr);
                    managementContext.AddObject("HostNicToReservations", hntr);
                    change = true;
                }
            }

            if (ManagementModelCache.GetAppAppearance().EnableStaticIPv4Service)
            {
                if (change)
                {
                    // With the static IPv4 service on, this SaveChanges sends every change queued
                    // on managementContext so far, including the reservation and its alert, before
                    // the network profiles are updated.
                    managementContext.SaveChanges();
                }

                hns1.UpdateNetworkProfiles(managementContext, hostReservation.HostNicToReservations);
            }

            // Get existing storage
            List<HostReservationToStorage> existingStorages =
                managementContext.HostReservationToStorages
                .Expand(hrts => hrts.HostReservationToStorageStats)
                .Expand(hrts => hrts.HostToStorage)
                .Where(hrts => hrts.HostReservation.HostReservationID == hostReservation.HostReservationID).ToList();

            //Handle storage
            foreach (HostStoragePathSelected storageSelected in settings)
            {
                // Each selector row is matched to an existing link by link id: selected with a
                // link is updated, a link no longer selected is deleted, selected without a link
                // is created, and unselected without a link is ignored.
                HostReservationToStorage hrts = existingStorages.FirstOrDefault(hr => hr.HostReservationToStorageID == storageSelected.HostReservationToStorageID);
                if (hrts != null && storageSelected.Selected)
                {   //Update
                    hrts.Enabled = !storageSelected.Disabled;
                    // An empty reserved amount stores no maximum capacity.
                    hrts.MaxCapacity = storageSelected.StorageReservedByCurrentReservation == null ? null : (long?)storageSelected.StorageReservedByCurrentReservation;
                    hrts.ReservationPriority = storageSelected.Priority;
                    managementContext.UpdateObject(hrts);
                }
                else if (hrts != null && !storageSelected.Selected)
                {   //Remove
                    // A link still used by machines cannot be removed; the error names its storage
                    // path and the save stops.
                    if (hrts.HostReservationToStorageStats.MachinesTotal > 0)
                    {
                        hsps1.ShowErrorMessage(string.Format(Resources.Messages.ReservationStorageNoRemove, hrts.HostToStorage.StoragePath));
                        ActivateTab("Resources");
                        return false;
                    }
                    else
                    {
                        managementContext.DeleteObject(hrts);
                    }
                }
                else if (hrts == null && storageSelected.Selected)
                {   //Create
                    // The host-to-storage row is looked up by the id carried on the selector row.
                    HostToStorage hs =
                        managementContext.HostToStorage.Where(hts => hts.HostToStorageID == storageSelected.HostToStorageID && true).FirstOrDefault();
                    HostReservationToStorage newHRTS = new HostReservationToStorage
                    {
                        HostReservationToStorageID = Guid.NewGuid(),
                        HostToStorage = hs,
                        Enabled = !storageSelected.Disabled,
                        MaxCapacity = storageSelected.StorageReservedByCurrentReservation == null ? null : (long?)storageSelected.StorageReservedByCurrentReservation,
                        ReservationPriority = storageSelected.Priority
                    };

                    // The new link is added, attached to the reservation's collection and given
                    // its storage link.
                    managementContext.AddToHostReservationToStorages(newHRTS);
                    managementContext.AddLink(hostReservation, "HostReservationToStorages", newHRTS);
                    managementContext.SetLink(newHRTS, "HostToStorage", newHRTS.HostToStorage);
                }
            }
            // Endpoints are updated only when flex cloning is offered for this host.
            if (cboEnableFlexCloning.Visible)
            {
                // Update the endpoints of all the storage paths at once - slightly more efficient
                hsps1.UpdateEndpoints(hostReservation.Host.HostID);
            }
            return true;
        }

        protected void SavePhysical(HostReservation hostReservation, bool isNew, List<HostReservationProperty> properties)
        {
            // Check for a change of cisco existing cisco servers
            bool oldCisco = false;
            if (!isNew)
            {
                // Read before UpdateServers changes the assignment, so removing the last server of
                // that endpoint interface type still triggers the pool update.
                oldCisco = hostReservation.VirtualMachines.Any(vm => vm.PhysicalMachine.PhysicalController.ManagementEndpoint.InterfaceType == "CiscoUcs");
            }

            // Update the servers
            UpdateServers(hostReservation, serverBag.Servers);

            // The same test on the newly chosen servers.
            bool newCisco = serverBag.Servers.Any(vm => vm.PhysicalMachine.PhysicalController.ManagementEndpoint.InterfaceType == "CiscoUcs");
            if (newCisco || oldCisco)
            {
                // Construct the UCS pool name and add the workflow operation
                string ciscoPoolName = WellaNor.UcsModel.Pool.GenerateUcsPoolName(hostReservation.HostReservationID);
                // The generated pool name becomes a hidden "__" property; FilterHiddenProperties
                // keeps it out of the bag on reload, so it is added again on each such save.
                AddProperty(properties, "__cisco.Pool.ID", ciscoPoolName, true);

                // The pool workflow operation is queued on another context and saved at once.
                UpdateCiscoPool(hostReservation);
            }
        }

        protected void SaveCloud(HostReservation hostReservation)
        {
            // Region and existing cloud record are both looked up from the saved reservation.
            Region region = GetAmazonRegion(hostReservation.Host.HostID);
            AmazonHostReservation amazonReservation = GetAmazonReservation(hostReservation.HostReservationID);

            if (amazonReservation == null)
            {
                // The first save creates the cloud record keyed by the reservation id.
                amazonReservation = new AmazonHostReservation { HostReservationId = hostReservation.HostReservationID };
                amazonContext.AddToAmazonHostReservations(amazonReservation);
            }

            // The storage quota is read back from StorageQuota; an empty box stores no quota.
            amazonReservation.StorageQuota = StorageQuota.Value == null ? null : (int?)Convert.ToInt32(StorageQuota.Value);
            KeyPair keyPair = null;
            
            // Only the specific key pair choice reads the picker; an id that does not parse leaves
            // keyPairId at 0.
            var type = (KeyPairSelection) KeyPairType.Value;
            amazonReservation.KeyPairSelection = type.ToEnumString();
            if (type == KeyPairSelection.SpecificKeyPair)
            {
                int keyPairId = 0;
                int.TryParse(KeyPair.ValueId, out keyPairId);
                keyPair = amazonContext.KeyPairs.Where(kp => kp.Id == keyPairId).FirstOrDefault();
            }

            // The link is written when there is a pair to set or an old one to clear, so switching
            // away from a specific pair unlinks the old one, while both being null writes nothing.
            if (keyPair != null || amazonReservation.KeyPair != null)
            {
                amazonContext.SetLink(amazonReservation, ahr => ahr.KeyPair, keyPair);
            }

            List<int> newZones;
            List<int> newSubnets;
            List<int> newGroups;
            List<int> newBalancers;
            List<Subnet> subnets;
            List<SecurityGroup> groups;
            List<ElasticLoadBalancer> balancers;

            // VPC mode takes subnets, groups and balancers from VpcGrid and an empty zone list;
            // the other mode takes zones, groups and balancers from the pickers and an empty
            // subnet list.
            if (UseVpc.Checked)
            {
                newZones = new List<int>();
                newSubnets = VpcGrid.GetSubnets();
                newGroups = VpcGrid.GetSecurityGroups();
                newBalancers = VpcGrid.GetLoadBalancers();
                subnets = region.VirtualPrivateClouds.SelectMany(v => v.Subnets).ToList();
                groups = region.VirtualPrivateClouds.SelectMany(v => v.SecurityGroups).ToList();
                // Balancers reachable through several subnets are reduced to one each with
                // IdComparer.
                balancers = subnets.SelectMany(sn => sn.ElasticLoadBalancers).Distinct(new IdComparer<ElasticLoadBalancer>()).ToList();
            }
            else
            {
                newZones = this.Locations.GetValues<int>();
                newSubnets = new List<int>();
                newGroups = this.SecurityGroups.GetValues<int>();
                newBalancers = this.LoadBalancers.GetValues<int>();
                subnets = new List<Subnet>();
                groups = region.SecurityGroups.ToList();
                balancers = region.ElasticLoadBalancers.ToList();
            }

            // Each collection is diffed by id: new ids absent from the record are linked when
            // found among the region candidates, and linked items missing from the new list are
            // unlinked. Example: stored zones 1 and 2, selected 2 and 3: 3 is linked, 1 unlinked,
            // 2 kept.
            foreach (int value in newZones.Where(nz => !amazonReservation.AvailabilityZones.Any(oz => oz.Id == nz)))
            {
                var az = region.AvailabilityZones.FirstOrDefault(oz => oz.Id == value);
                // Ids not found in the region are skipped.
                if (az != null)
                {
                    amazonContext.AddLink(amazonReservation, ahr => ahr.AvailabilityZones, az);
                }
            }

            foreach (AvailabilityZone oz in amazonReservation.AvailabilityZones.Where(oz => !newZones.Any(nz => oz.Id == nz)))
            {
                amazonContext.DeleteLink(amazonReservation, ahr => ahr.AvailabilityZones, oz);
            }

            // Same diff for subnets; in non-VPC mode newSubnets is empty, so every subnet link is
            // removed.
            foreach (int value in newSubnets.Where(ns => !amazonReservation.Subnets.Any(os => os.Id == ns)))
            {
                var sn = subnets.FirstOrDefault(os => os.Id == value);
                if (sn != null)
                {
                    amazonContext.AddLink(amazonReservation, ahr => ahr.Subnets, sn);
                }
            }

            foreach (Subnet os in amazonReservation.Subnets.Where(os => !newSubnets.Any(ns => os.Id == ns)))
            {
                amazonContext.DeleteLink(amazonReservation, ahr => ahr.Subnets, os);
            }

            // Groups come from the VPCs in VPC mode and from the region otherwise.
            foreach (int value in newGroups.Where(ng => !amazonReservation.SecurityGroups.Any(og => og.Id == ng)))
            {
                var sg = groups.FirstOrDefault(og => og.Id == value);
                if (sg != null)
                {
                    amazonContext.AddLink(amazonReservation, ahr => ahr.SecurityGroups, sg);
                }
            }

            foreach (SecurityGroup og in amazonReservation.SecurityGroups.Where(og => !newGroups.Any(ng => og.Id == ng)))
            {
                amazonContext.DeleteLink(amazonReservation, ahr => ahr.SecurityGroups, og);
            }

            // Balancers come from the subnets in VPC mode and from the whole region otherwise.
            foreach (int value in newBalancers.Where(nb => !amazonReservation.ElasticLoadBalancers.Any(ob => ob.Id == nb)))
            {
                var lb = balancers.FirstOrDefault(ob => ob.Id == value);
                if (lb != null)
                {
                    amazonContext.AddLink(amazonReservation, ahr => ahr.ElasticLoadBalancers, lb);
                }
            }

            foreach (ElasticLoadBalancer ob in amazonReservation.ElasticLoadBalancers.Where(ob => !newBalancers.Any(nb => ob.Id == nb)))
            {
                amazonContext.DeleteLink(amazonReservation, ahr => ahr.ElasticLoadBalancers, ob);
            }

            amazonContext.UpdateObject(amazonReservation);
            // All link changes and the record update go out in one SaveChanges on amazonContext.
            amazonContext.SaveChanges();
        }

        private AmazonHostReservation GetAmazonReservation(Guid hostReservationId)
        {
            // Loads the cloud record with its key pair and every link collection, so the diffs in
            // SaveCloud and the loads in LoadCloudProperties see complete lists; null when none
            // exists.
            return amazonContext.AmazonHostReservations
                .Expand(ahr => ahr.KeyPair)
                .Expand(ahr => ahr.AvailabilityZones)
                .Expand(ahr => ahr.SecurityGroups)
                .Expand(ahr => ahr.ElasticLoadBalancers)
                .Expand(ahr => ahr.Subnets)
                .Where(ahr => ahr.HostReservationId == hostReservationId)
                .FirstOrDefault();
        }

        private Region GetAmazonRegion(Guid hostId)
        {
            // One query brings the region with zones, groups, balancers with their zones, and VPCs
            // with subnets, subnet balancers and groups; null when the host has no region.
            return amazonContext.Regions
                .Expand(r => r.AvailabilityZones)
                .Expand(r => r.SecurityGroups)
                .Expand(r => r.ElasticLoadBalancers.First().AvailabilityZones)
                .Expand(r => r.VirtualPrivateClouds.First().Subnets.First().AvailabilityZone)
                .Expand(r => r.VirtualPrivateClouds.First().Subnets.First().ElasticLoadBalancers)
                .Expand(r => r.VirtualPrivateClouds.First().SecurityGroups)
                .Where(r => r.HostId == hostId)
                .FirstOrDefault();
        }

        protected void AddProperty(List<HostReservationProperty> properties, string name, string value, bool isHidden)
        {
            // A null or empty value adds nothing, so such a property is never written.
            if (!String.IsNullOrEmpty(value))
            {
                HostReservationProperty property = new HostReservationProperty
                {
                    PropertyName = name,
                    PropertyValue = value,
                    IsHidden = isHidden,
                };

                properties.Add(property);
            }
        }

        private void UpdateCiscoPool(HostReservation hostReservation)
        {
            // This context is taken without the name passed elsewhere and saved immediately, apart
            // from managementContext.
            ManagementModelEntities ctx = this.Context.GetServiceContext<ManagementModelEntities>();

            // The operation has a single argument named HostReservationID holding the reservation
            // id as a string.
            WorkflowOperation opt = new WorkflowOperation { OperationName = "CiscoUcsManageResourcePool" };
            WorkflowOperationArgument arg1 = new WorkflowOperationArgument
            {
                Name = "HostReservationID",
                Value = hostReservation.HostReservationID.ToString(),
                WorkflowOperation = opt,
            };
            ctx.AddToWorkflowOperations(opt);
            ctx.AddToWorkflowOperationArguments(arg1);
            ctx.SetLink(arg1, a => a.WorkflowOperation, opt);

            ctx.SaveChanges();
        }

        protected void UpdateMain(HostReservation hostReservation, string name, bool isNew)
        {
            // The name is the trimmed text already checked by IsNameAvailable; memory comes from
            // hms1.GetReservedMemory.
            hostReservation.HostReservationName = name;
            hostReservation.ReservationMemorySizeMB = hms1.GetReservedMemory();

            // Update the provisioning group
            if (isNew)
            {
                // The group is set only on create, since editing shows it as fixed text; the
                // dropdown value is cast to Guid, so a group must be selected.
                ProvisioningGroup group = GetProvisioningGroup((Guid)dropGroups.Value);
                hostReservation.ProvisioningGroup = group;
                if (group != null)
                    managementContext.SetLink(hostReservation, "ProvisioningGroup", group);
            }

            // Update reservation policy
            HostReservationPolicy hrPolicy = (policyPicker.SelectedPolicyGuid != Guid.Empty) ? GetHostReservationPolicy(policyPicker.SelectedPolicyGuid) : null;
            // On edit the link is written even when null, which clears a removed policy; on create
            // a null policy needs no link.
            hostReservation.HostReservationPolicy = hrPolicy;
            if (!isNew || (hrPolicy != null))
                managementContext.SetLink(hostReservation, "HostReservationPolicy", hrPolicy);

            // Update FileLevelCloning
            hostReservation.IsFileLevelCloningEnabled = cboEnableFlexCloning.Checked;

            // Update max vm power on
            hostReservation.MaxVMsPowerOn = txtQuota.GetIntValue().GetValueOrDefault();
            // Update reservation priority
            hostReservation.ReservationPriority = txtPriority.GetIntValue();
            // Update enabled
            hostReservation.Enabled = chkEnabled.Checked;
        }

        protected void UpdateServers(HostReservation hostReservation, List<VirtualMachine> newMachines)
        {
            // A snapshot list is taken before any reassignment can change the collection.
            List<VirtualMachine> existingMachines = hostReservation.VirtualMachines.ToList();

            // Handle removed severs
            foreach (VirtualMachine oldMachine in existingMachines)
            {
                // Machines dropped from the server bag lose their reservation.
                if (!newMachines.Exists(vm => vm.VirtualMachineID == oldMachine.VirtualMachineID))
                {
                    SetReservationMachine(oldMachine, null);
                }
            }

            // Handle the added servers
            foreach (VirtualMachine newMachine in newMachines)
            {
                if (!existingMachines.Exists(vm => vm.VirtualMachineID == newMachine.VirtualMachineID))
                {
                    // Machines new to the reservation are reloaded by id so the object updated is
                    // the one read through the context; First throws if the id no longer exists.
                    VirtualMachine oldMachine = managementContext.VirtualMachines.Where(vm => vm.VirtualMachineID == newMachine.VirtualMachineID).First();
                    SetReservationMachine(oldMachine, hostReservation);
                }
            }

            // All reassignments are sent in one SaveChanges.
            managementContext.SaveChanges();
        }

        private void SetReservationMachine(VirtualMachine machine, HostReservation hostReservation)
        {
            // Both the navigation property and the link are set and the machine is marked
            // modified; a null reservation unlinks it.
            machine.HostReservation = hostReservation;
            managementContext.SetLink(machine, vm => vm.HostReservation, hostReservation);
            managementContext.UpdateObject(machine);
        }

        protected void UpdateProperties(HostReservation hostReservation, IEnumerable<HostReservationProperty> newProperties)
        {
            // Every stored property is deleted and saved before the new list is inserted, so an
            // unchanged name is written again as a new row rather than updated.
            Collection<HostReservationProperty> existingProperties = hostReservation.HostReservationProperties;

            foreach (HostReservationProperty prop in existingProperties)
            {
                managementContext.DeleteObject(prop);
            }
            managementContext.SaveChanges();

            foreach (HostReservationProperty prop in newProperties)
            {
                // Each new property points at the reservation through both the property and the
                // link before the final save.
                prop.HostReservation = hostReservation;
                managementContext.AddToHostReservationProperties(prop);
                managementContext.SetLink(prop, "HostReservation", hostReservation);
            }

            managementContext.SaveChanges();
        }

        protected void cmbHostName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared combo does nothing.
            if (cmbHostName.Value != null)
            {
                Guid hostID = (Guid)cmbHostName.Value;
                // The chosen host is reloaded with GetHost and shown editable, and the reservation
                // name is regenerated for it.
                UpdateHostDisplayItems(GetHost(hostID), false);

                if (machineType == MachineTypeT.Virtual || machineType == MachineTypeT.vApp)
                {
                    // Virtual and vApp also rebind the network list and refresh the memory display
                    // for the new host.
                    hns1.RebindDataSource();
                    hms1.InitDisplay();
                }
            }
        }

        protected void CopyReservation(object sender, CopySelector.CopyEventArgs e)
        {
            // The source id arrives as a string; a malformed id throws and an unknown one
            // redirects away.
            Guid hostReservationID = new Guid(e.Value);
            HostReservation hostReservation = GetHostReservation(hostReservationID);

            // Copy the non-parent picker fields
            List<HostReservationProperty> properties = hostReservation.HostReservationProperties.ToList();
            // Settings are copied into the form only; nothing is saved until OK is pressed.
            dropGroups.Value = hostReservation.ProvisioningGroup.GroupID;
            txtPriority.Text = hostReservation.ReservationPriority.ToString();
            // A quota of 0 or none shows as empty.
            txtQuota.Text = hostReservation.MaxVMsPowerOn.GetValueOrDefault() != 0 ? hostReservation.MaxVMsPowerOn.GetValueOrDefault().ToString() : string.Empty;
            policyPicker.SelectedPolicyGuid = hostReservation.HostReservationPolicy != null ? hostReservation.HostReservationPolicy.id : Guid.Empty;
            cboEnableFlexCloning.Checked = hostReservation.IsFileLevelCloningEnabled.GetValueOrDefault();
            chkEnabled.Checked = hostReservation.Enabled.GetValueOrDefault();

            // Handle host-type-specific properties
            if (machineType != MachineTypeT.Physical)
            {
                // The source's host is selected and the host-specific controls rebuilt with the
                // source reservation's values.
                cmbHostName.Value = hostReservation.Host.HostID;
                UpdateHostDisplay(hostReservation.Host, hostReservation);

                if (machineType == MachineTypeT.Virtual || machineType == MachineTypeT.vApp)
                {
                    hms1.InitDisplay();
                    // Runs after UpdateHostDisplay has bound the storage selector with the source
                    // reservation's id.
                    hsps1.RemoveHostReservationIDAndRebind();
                    hns1.RebindDataSource();
                }
                else if (machineType == MachineTypeT.Cloud)
                {
                    // Cloud copies load the source's quota, key pair and network settings.
                    LoadCloudProperties(hostReservation);
                }
            }

            // Filter and bind the properties
            FilterHiddenProperties(properties);
            // The bag is cleared first so properties from an earlier copy do not remain.
            propBag.Properties.Clear();
            propBag.AddProperties(properties.Select(hrp => (CustomProperty)hrp));

            // Update the name with the new generated name
            txtHostReservationName.Text = GenerateNewReservationName(hostReservation.Host);
            // Alert settings follow, with controls enabled by the source's machine type.
            CopyAlert(hostReservation);
        }

        private void CopyAlert(HostReservation existingReservation)
        {
            // A source without an alert only switches alerts off; limits, addresses and frequency
            // keep whatever the form held.
            if (existingReservation.Alert != null)
            {
                LoadAlert(existingReservation);
            }
            else
            {
                EnableAlertByEmailCheckBox.Checked = false;
                
            }
            EnableController(existingReservation.MachineTypeT, EnableAlertByEmailCheckBox.Checked);
        }

        /// <summary>
        /// Removes entries in place, so callers pass a list copy they own: every name starting with
        /// "__" and two exact names. Those entries stay stored only until the next save replaces
        /// all properties.
        /// </summary>
        private void FilterHiddenProperties(List<HostReservationProperty> properties)
        {
            //cisco defaults
            properties.RemoveAll(nv => nv.PropertyName.StartsWith("__"));
            //vcloud pod defaults
            properties.RemoveAll(nv => nv.PropertyName == "VirtualMachine.Admin.ClusterName");
            //vcloud remote hosts
            properties.RemoveAll(nv => nv.PropertyName == "Vrm.DataCenter.Location");
        }

        protected bool IsNameAvailable(string name, Guid hostReservationID)
        {
            // Exact-name lookup over all reservations of any type; a match that is the reservation
            // being edited is allowed.
            var existing = this.Context.GetServiceContext<ManagementModelEntities>("Manage Virtual Reservations")
                .HostReservations.Where(hr => hr.HostReservationName == name).FirstOrDefault();
            // Example: editing reservation R named "Res-1" finds R itself and passes; creating
            // another "Res-1" finds R and fails.
            if (existing == null || existing.HostReservationID == hostReservationID)
            {
                return true;
            }
            return false;
        }
        
        private void SetupStorageSelector(HostStoragePathSelector selector, Host host, Guid hostReservationID)
        {
            ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>("Manage Virtual Reservations");

            // Loads every storage row of the host with its endpoint, reservation links and their
            // stats, and the cost profile.
            List<HostToStorage> htss =
                context.HostToStorage.Expand(h => h.Storage.ManagementEndpoint)
                .Expand(h => h.HostReservationToStorages.First().HostReservationToStorageStats)
                .Expand(h => h.HostReservationToStorages.First().HostReservation)
                .Expand(h => h.StorageCostProfile)
                .Where(hts => hts.Host.HostID == host.HostID)
                .ToList();

            // Update connections
            foreach (var hts in htss)
            {
                // Each row's Host is pointed at the passed host object, so the selector works with
                // the fully loaded host.
                hts.Host = host;
            }

            // Reservation id, rows and host are set before DataBind, which uses them.
            selector.HostReservationID = hostReservationID;
            selector.HostToStorages = htss;
            selector.Host = host;
            selector.DataBind();
        }

        private void InitGroups()
        {
            // Only provisioning groups of the Group type, sorted by name.
            var provisioningGroups = managementContext.ProvisioningGroups
                .Where(p => p.GroupType == (short)ProvisioningGroupTypeT.Group)
                .OrderBy(p => p.GroupName)
                .ToList();
            PopulateDropdown(dropGroups, provisioningGroups, "~/images/icon_group.png");
        }

        private void InitHosts()
        {
            // Hosts with a ClusterHost are listed only when the machine type's numeric value is 4;
            // for every other type only hosts without one are listed.
            IQueryable<Host> hostQuery = managementContext.Hosts.Where(h => (h.ClusterHost == null && (int)machineType != 4) || (h.ClusterHost != null && (int)machineType == 4));
            // Same "Test" host rule as the copy list in OnLoad.
            if (ConstTestAgent.SupportedInterfaceTypes.Contains(interfaceType.InterfaceTypeId))
            {
                hostQuery = hostQuery.Where(h => h.HostExt.InterfaceTypeId == interfaceType.InterfaceTypeId || h.HostExt.InterfaceTypeId == "Test");
            }
            else
            {
                hostQuery = hostQuery.Where(h => h.HostExt.InterfaceTypeId == interfaceType.InterfaceTypeId);
            }
            var hosts = hostQuery.ToList();

            // Virtual gets the host icon; every other type, vApp included, gets the cloud icon.
            PopulateDropdown(cmbHostName, hosts, 
                machineType == MachineTypeT.Virtual ? "~/images/icon_host.png" : "~/images/icon_cloud.png");
        }

        private void PopulateDropdown(ASPxComboBox dropdown, object dataSource, string icon)
        {
            // Binds, then sets the same icon on every item; a null icon leaves the items as bound.
            dropdown.DataSource = dataSource;
            dropdown.DataBind();
            if (icon != null)
            {
                foreach (ListEditItem item in dropdown.Items)
                {
                    item.ImageUrl = icon;
                }
            }
        }

        private void UpdateHostNameProvisionGroup(HostReservation hostReservation)
        {
            // Fills the name, quota, priority and enabled flag, and turns the host and group into
            // fixed text.
            txtHostReservationName.Text = hostReservation.HostReservationName;

            // Physical reservations have no host row.
            if (machineType != MachineTypeT.Physical)
            {
                txtHost.Text = hostReservation.Host.HostName;
                txtHost.Visible = true;
                cmbHostName.Visible = false;
            }

            txtGroup.Text = hostReservation.ProvisioningGroup.GroupName;
            txtGroup.Visible = true;
            dropGroups.Visible = false;
            // A quota of 0 shows as empty, while an unset priority shows 0.
            txtQuota.Text = hostReservation.MaxVMsPowerOn.GetValueOrDefault() != 0 ? hostReservation.MaxVMsPowerOn.GetValueOrDefault().ToString() : string.Empty;
            txtPriority.Text = hostReservation.ReservationPriority.GetValueOrDefault().ToString();
            chkEnabled.Checked = hostReservation.Enabled.GetValueOrDefault();
        }

        private void UpdateHostDisplayItems(WellaNor.ManagementModel.Host hostFull, bool hostReadOnly)
        {
            //Get the basic host information

            if (hostFull != null)
            {
                // Read-only hides the combo and shows the name as text; otherwise the combo
                // selects the host.
                if (hostReadOnly)
                {
                    cmbHostName.Visible = false;
                    txtHost.Text = hostFull.HostName;
                }
                else
                {
                    cmbHostName.Value = hostFull.HostID;
                }

                // No reservation is passed, so the display starts as for a new reservation.
                UpdateHostDisplay(hostFull, null);
                txtHostReservationName.Text = GenerateNewReservationName(hostFull);

            }
        }

        /// <summary>
        /// Updates host information
        /// </summary>
        /// <param name="host">Host to use</param>
        /// <param name="hr">Host reservation to use</param>
        private void UpdateHostDisplay(Host host, HostReservation hr)
        {
            if (machineType == MachineTypeT.Virtual || machineType == MachineTypeT.vApp)
            {
                // Update host-provided values
                bool frost = host.AllocationTypeT == AllocationTypeT.AllocationVApp && host.AllocationTypeT.HasValue;
                double? reservedMemory = frost ? null : (double?)0;

                // See if we have existing reservations
                if (hr != null)
                {
                    // An existing reservation overrides both with its stored size converted to GB:
                    // 3072 MB becomes 3.0, and no stored size gives null.
                    reservedMemory = hr.ReservationMemorySizeMB == null
                        ? null
                        : (double?)(hr.ReservationMemorySizeMB.Value/1024.0);
                }

                hms1.SelectedHost = host;
                hms1.ReservedMemory = reservedMemory;

                // The storage selector gets the reservation's id, or Guid.Empty for a new
                // reservation.
                SetupStorageSelector(hsps1, host, hr != null ? hr.HostReservationID : Guid.Empty);

                // For a new reservation GetHostNics returns null.
                hns1.reservationNicList = GetHostNics(hr);
                hns1.nicList = host.HostNics.ToList();

                // Update resource pools
                List<ResourcePool> rps = host.ResourcePools.OrderBy(rp => rp.ResourcePoolName).ToList();

                PopulateDropdown(cboResourcePool, rps, null);
                // A blank first entry lets no pool be chosen; it stays selected unless the
                // reservation has a pool.
                cboResourcePool.Items.Insert(0, new ListEditItem(String.Empty, Guid.Empty));
                cboResourcePool.Value = hr != null && hr.ResourcePool != null ? hr.ResourcePool.ResourcePoolID : Guid.Empty;

                // esx depends on the host's endpoint interface type; the resource pool row needs
                // it, and the flex cloning row needs it plus the app appearance setting.
                bool esx = host.ManagementEndpoint != null && host.ManagementEndpoint.InterfaceType == "vSphere";

                // Disable FLC for hvm hosts unless eable flex cloning provision on appearance is on
                TrFlexClone.Visible = ManagementModelCache.GetAppAppearance().EnableFlexCloneProvisioning ? esx : false;
                TrResourcePool.Visible = esx;

                // For the interface type id tested here the allocation model row shows the host's
                // type; Value throws if the host has none.
                if (interfaceType.InterfaceTypeId == "vCloud")
                {
                    trAllocationModel.Visible = true;

                    txtAllocationModel.Text = host.AllocationTypeT.Value.Localize();
                }
            }
            else if (machineType == MachineTypeT.Cloud)
            {
                // Cloud hosts rebuild the key pair, zone, group, balancer and VPC lists from their
                // region.
                RefreshRegionDependencies(host.HostID);
            }
        }

        /// <summary>
        /// Gets the default reservation name based on current host data.
        ///     Name format: <host name>-Res-<new reservation count+ 1>
        /// </summary>
        /// <param name="selectedHost">Selected host to use</param>
        /// <returns> Extended name for the reservation.</returns>
        private string GenerateNewReservationName(Host selectedHost)
        {
            // Stays empty when no host is given or anything below throws.
            string newHostReservationName = string.Empty;

            try
            {
                if (selectedHost != null)
                {
                    //Format: <host name>-Res-<new reservation count+ 1>
                    string autoGeneratedPrefix = string.Format("{0}-Res-", selectedHost.HostName);
                    // Example: host "web" with reservations "web-Res-1", "web-Res-3" and
                    // "web-Res-x": the regex keeps the first two, their numbers are 1 and 3, so
                    // the result is "web-Res-4"; with no match it is "web-Res-1".
                    var autoNameRegex = new Regex(string.Format(@"^{0}\d+$", autoGeneratedPrefix));

                    var filteredHostReservations = selectedHost.HostReservations
                        .Where(hr => autoNameRegex.IsMatch(hr.HostReservationName))
                        .Select(hr => hr.HostReservationName).ToList();

                    var newNames = filteredHostReservations
                        .Select(name => name.Replace(autoGeneratedPrefix, string.Empty)).ToList();

                    // A number beyond the int range makes int.Parse throw, and the catch leaves
                    // the name empty.
                    var largestNumber = newNames.Count > 0 ? newNames.Max(i => int.Parse(i)) : 0;

                    newHostReservationName = string.Format("{0}{1}", autoGeneratedPrefix, largestNumber + 1);
                }
            }
            catch (Exception) { }

            return newHostReservationName;
        }

        /// <summary>
        /// Gets the reservation nics.
        /// </summary>
        /// <param name="hr">The host reservation to use.</param>
        /// <returns>List of HostNics that are used by the reservation.</returns>
        private List<HostNic> GetHostNics(HostReservation hr)
        {
            // Null for a null reservation, so callers handling new reservations must accept a
            // missing list.
            if (hr == null)
            {
                return null;
            }

            List<HostNic> list = new List<HostNic>();
            // One entry per link, in link order.
            foreach (HostNicToReservation hntr in hr.HostNicToReservations)
            {
                list.Add(hntr.HostNic);
            }

            return list;
        }

        protected void EnableController(MachineTypeT machineType, bool enableAlert)
        {
            // Resource sliders are toggled only for types that show them; the other alert inputs
            // follow the flag for every type.
            if (ShouldShowResourceAlerts(machineType))
            {
                StorageLimit.Enabled = enableAlert;
                MemoryLimit.Enabled = enableAlert;
                CpuLimit.Enabled = enableAlert;
            }
            MachineLimit.Enabled = enableAlert;
            Emails.Enabled = enableAlert;
            SendEmailToGroupAdmin.Enabled = enableAlert;
            SendingFrequency.Enabled = enableAlert;
        }

        private void ActivateTab(string name)
        {
            // Tabs are matched by name, such as "Info", "Resources" or "Alerts".
            ReservationTabs.ActiveTabPage = ReservationTabs.TabPages.FindByName(name);
        }

        protected void UseVpc_CheckedChanged(object sender, EventArgs e)
        {
            // VPC mode shows only the VPC grid; otherwise the zone, group and balancer rows show.
            var useVpc = UseVpc.Checked;
            LocationsRow.Visible = !useVpc;
            SecurityGroupsRow.Visible = !useVpc;
            LoadBalancersRow.Visible = !useVpc;
            VpcRow.Visible = useVpc;
        }
    }
}
