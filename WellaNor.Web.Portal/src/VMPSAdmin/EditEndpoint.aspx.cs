/*
 * Creates or edits a management endpoint through a data-service context and branches on its
 * interface type: physical controller, AmazonEC2, vCO, vSphere or vCloud. On the first request
 * OnInit loads or builds the endpoint and keeps it in session, so every later postback works on
 * that same object, and OnLoad fills the form from it. OKButton_Click first checks the form
 * against all stored endpoints. It then commits the common fields and deletes the old properties,
 * gathers the property-bag entries plus type-specific ones, and inserts them in a second commit
 * before redirecting. Data-service query errors go to the banner and the user stays on the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Data.Services.Client;

using DevExpress.Web.ASPxEditors;

using WellaNor.Common;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.VCNSModel;
using WellaNor.VcoModel.Common;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.UserControls;

namespace WellaNor.Web.VMPSAdmin
{
    public partial class EditEndpoint : VmpsPage
    {
        /// <summary>
        /// A missing or empty EndpointID query value means a new endpoint; EndpointId and the
        /// session key read the same query value.
        /// </summary>
        private bool IsNew
        {
            get { return String.IsNullOrEmpty(Request.QueryString["EndpointID"]); }
        }

        private bool IsPhysical
        {
            get { return Endpoint.EndpointTypeT == EndpointTypeT.PhysicalController; }
        }

        private bool IsAmazon
        {
            get { return Endpoint.InterfaceType == "AmazonEC2"; }
        }

        private bool IsVco
        {
            get { return Endpoint.InterfaceType == "vCO"; }
        }

        private bool IsVSphere
        {
            get { return Endpoint.InterfaceType == "vSphere"; }
        }

        /// <summary>
        /// Read only when creating: it sets the new endpoint's InterfaceType and selects its
        /// InterfaceTypeInfo row.
        /// </summary>
        private string EndpointInterfaceType
        {
            get { return Request.QueryString["Type"]; }
        }

        /// <summary>
        /// Valid only when IsNew is false; the Guid constructor throws on a missing or malformed
        /// value.
        /// </summary>
        private Guid EndpointId
        {
            get { return new Guid(Request.QueryString["EndpointID"]); }
        }

        private ManagementEndpoint Endpoint
        {
            // One slot per session for each EndpointID, so the value holds whichever endpoint this
            // session opened last under that id.
            get { return Session[EndpointSessionKey + Request.QueryString["EndpointID"]] as ManagementEndpoint; }
            set { Session[EndpointSessionKey + Request.QueryString["EndpointID"]] = value; }
        }

        /// <summary>
        /// Prefix of the session key; the EndpointID query value is appended to it, and for a new
        /// endpoint that suffix is empty.
        /// </summary>
        const string EndpointSessionKey = "{F161414F-088E-4C0C-86B8-EB62397C2461}";
        /// <summary>
        /// Set only on the first request in OnLoad and read right after by FillVirtualDataCenter;
        /// it is not kept across postbacks.
        /// </summary>
        AppAppearance appAppearance;

        /// <summary>
        /// The endpoint is fetched or built only on the first request; postbacks use the session
        /// copy. The heading, credential picker URL and row visibility below are reapplied on every
        /// request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ProxyInfoUpdatePanel.Unload += UpdatePanel_Unload;

            if (!IsPostBack)
            {
                var managementContext = this.Context.GetServiceContext<ManagementModelEntities>();
                if (IsNew)
                {
                    // The id is assigned here, before any save, so properties, the physical
                    // controller and the vCNS record can all link to it. Single throws unless
                    // exactly one interface type matches the Type query value.
                    Endpoint = new ManagementEndpoint
                    {
                        ManagementEndpointID = Guid.NewGuid(),
                        InterfaceType = EndpointInterfaceType,
                        InterfaceTypeInfo = managementContext.InterfaceTypes.Where(it => it.InterfaceTypeId == EndpointInterfaceType).Single(),
                    };
                }
                else
                {
                    // Expand loads hosts, controller, credential and properties in the same query,
                    // and the fill and save methods read these navigation properties without
                    // querying again. Single throws if no endpoint has this id.
                    Endpoint = managementContext.ManagementEndpoints
                        .Expand(me => me.InterfaceTypeInfo)
                        .Expand(me => me.Hosts)
                        .Expand(me => me.PhysicalController)
                        .Expand(me => me.Credential)
                        .Expand(me => me.ManagementEndpointProperties)
                        .Where(me => me.ManagementEndpointID == EndpointId).Single();
                }
            }


            EndpointTopicPanel.Type = Endpoint.InterfaceTypeInfo.DisplayName;
            EndpointCredential.GridPageUrl = String.Format("EditCredentials.aspx?Type={0}", Endpoint.InterfaceType);

            // Only physical controllers show the details tab, which holds data center, row and
            // rack.
            if (!IsPhysical)
            {
                EndpointTabControl.TabPages.FindByName("DetailsTab").Visible = false;
            }

            // Amazon endpoints have no address field; SaveCommon stores an empty ManagementUri for
            // them.
            if (IsAmazon)
                AddressRow.Visible = false;

            if (Endpoint.InterfaceType == "vCloud")
                vCloudRow.Visible = true;
        }

        /// <summary>
        /// On the first request an existing endpoint is filled in this order: common fields, custom
        /// properties, then type-specific fields. A new endpoint only gets focus on its name.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!IsPostBack)
            {
                if (IsNew)
                {
                    EndpointName.Focus();
                }
                else
                {
                    FillCommon();
                    FillProperties();

                    if (IsPhysical)
                    {
                        FillPhysicalDetails();
                    }

                    if (IsAmazon)
                    {
                        FillAmazonDetails();
                        // Shown only when the endpoint already has hosts; Amazon gets the
                        // credentials text, every other type the credentials-and-address text.
                        DisplayWarningIfHostsExist(Resources.Messages.EndpointDataCollectionWarningCredentials);
                    }
                    else
                        DisplayWarningIfHostsExist(Resources.Messages.EndpointDataCollectionWarningCredentialsAndAddress);

                    if (Endpoint.InterfaceType == "vCloud")
                        FillVCloudDetails();

                    if (IsVSphere)
                        FillVCNSDetails();
                }

                // Must be set before FillVirtualDataCenter, which reads
                // EnableVirtualDataCenterSkill from it.
                appAppearance = ManagementModelCache.GetAppAppearance();
                FillVirtualDataCenter();
            }


            // Recomputed on every request, so ticking or clearing a checkbox on a postback shows
            // or hides the matching fields.
            ProxyCheckboxRow.Visible = IsAmazon;
            ProxyDataRow.Visible = chkUseProxy.Checked;

            VCNSCheckboxRow.Visible = IsVSphere;
            VCNSDataRow.Visible = chkUseVCNS.Checked;
        }

        /// <summary>
        /// The credential is looked up first because IsEndpointValid compares the Amazon access key
        /// with Endpoint.Credential.UserName. FirstOrDefault leaves Credential null when no row
        /// matches the picked id.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                var managementSaveContext = this.Context.GetServiceContext<ManagementModelEntities>();
                Endpoint.Credential = managementSaveContext.ConnectionCredentials.Where(c => c.CredentialID == new Guid(EndpointCredential.ValueId)).FirstOrDefault();

                if (IsEndpointValid())
                {
                    // SaveCommon attaches or adds the endpoint, deletes its stored properties and
                    // commits. It returns the property-bag list, which the Amazon and vCloud steps
                    // extend and SaveProperties inserts, so stored properties are replaced, not
                    // merged.
                    var properties = SaveCommon(managementSaveContext);
                    if (IsPhysical)
                    {
                        SavePhysical(managementSaveContext);
                    }
                    else if (IsAmazon)
                    {
                        SaveAmazon(managementSaveContext, properties);
                    }
                    else if (IsVSphere)
                    {
                        SaveVSphere(managementSaveContext);
                    }

                    // Checked outside the if/else chain, so the organization property is added
                    // after whichever type branch ran.
                    if (Endpoint.InterfaceType == "vCloud")
                        SaveVCloud(managementSaveContext, properties);

                    SaveProperties(managementSaveContext, properties);

                    // Second commit, for the controller changes and the new property rows queued
                    // after SaveCommon's commit.
                    managementSaveContext.SaveChanges();

                    // Reached only when both commits succeed. Response.Redirect ends the request
                    // with a ThreadAbortException, which the catch below does not handle.
                    Response.Redirect(DataHelper.GetReturnUrl(this.Context));
                }
            }
            catch (DataServiceQueryException dsqex)
            {
                Banner.AddLine(dsqex.GetBaseException());
            }
        }

        /// <summary>
        /// Loads every endpoint and checks them in memory. Each failed check adds its own banner
        /// error but the checks go on, so all conflicts show at once. Names are compared after
        /// trimming and ignoring case, and an existing endpoint skips its own record by id:
        /// renaming endpoint A to "LAB " fails if another endpoint is named "lab", but passes if
        /// only A has that name.
        /// </summary>
        private bool IsEndpointValid()
        {
            var valid = true;
            var isNew = IsNew;
            var managementContext = this.Context.GetServiceContext<ManagementModelEntities>();
            var endpoints = managementContext.ManagementEndpoints
                .Expand(ep => ep.InterfaceTypeInfo)
                .Expand(ep => ep.ManagementEndpointProperties)
                .Expand(ep => ep.Credential).ToList();

            if (endpoints.Any(e => String.Compare(e.ManagementEndpointName, EndpointName.Text.Trim(), true) == 0 && (isNew || e.ManagementEndpointID != EndpointId)))
            {
                Banner.AddError(Resources.Messages.NameAlreadyInUse);
                valid = false;
            }

            if (IsVco)
            {
                try
                {
                    //Make sure endpoint is valid while adding missing like port number and protocol and suffix
                    var newVcoEndpointUri = VcoClient.PrepareVcoAddress(EndpointAddress.Text);
                    // The normalised address goes back into the textbox, so the duplicate-address
                    // check below and SaveCommon both use it.
                    EndpointAddress.Text = newVcoEndpointUri.ToString();

                }
                catch (UriFormatException urlEx)
                {
                    Banner.AddError(urlEx.Message);
                    valid = false;
                }

                // Short-circuits: when an earlier check has already failed, the priority is not
                // checked and no priority error appears.
                valid = valid && IsVcoPriorityValid();
            }

            var address = EndpointAddress.Text.Trim();
            if (IsAmazon)
            {
                // An Amazon conflict needs both the same address and the same credential user
                // name, each compared ignoring case.
                if (endpoints.Where(e => e.InterfaceType == "AmazonEC2").Any(e => (String.Compare(e.ManagementUri, address, true) == 0 && String.Compare(e.Credential.UserName, Endpoint.Credential.UserName, true) == 0) && (isNew || e.ManagementEndpointID != EndpointId)))
                {
                    Banner.AddError(Resources.Messages.AccessKeyAlreadyInUse);
                    valid = false;
                }
            }
            else if (Endpoint.InterfaceType == "vCloud")
            {
                // Without an organization, any other vCloud endpoint at the same address
                // conflicts. With one, a conflict is another endpoint at that address whose
                // organization is blank or equal ignoring case. Example: if one exists at a given
                // address with organization "A", a new one there with "b" passes, while "a" or a
                // blank one fails.
                var organization = Organization.Text.Trim();
                if (String.IsNullOrEmpty(organization))
                {
                    if (endpoints.Where(e => e.InterfaceType == "vCloud").Any(e => (String.Compare(e.ManagementUri, address, true) == 0) && (isNew || e.ManagementEndpointID != EndpointId)))
                    {
                        Banner.AddError(Resources.Messages.AddressAlreadyInUse);
                        valid = false;
                    }
                }
                else if (endpoints.Where(e => e.InterfaceType == "vCloud").Any(e =>
                    {
                        if (String.Compare(e.ManagementUri, address, true) == 0)
                        {
                            if (isNew || e.ManagementEndpointID != EndpointId)
                            {
                                return String.IsNullOrEmpty(e.ManagementEndpointProperties.GetProperty("__vcloud.director.organization.name")) ||
                                    String.Equals(e.ManagementEndpointProperties.GetProperty("__vcloud.director.organization.name"), organization, StringComparison.OrdinalIgnoreCase);
                            }
                        }

                        return false;
                    }))
                {
                    Banner.AddError(Resources.Messages.AddressOrganizationAlreadyInUse);
                    valid = false;
                }
            }
            else if (endpoints.Where(e => e.InterfaceType == Endpoint.InterfaceType).Any(e => String.Compare(e.ManagementUri, address, true) == 0 && (isNew || e.ManagementEndpointID != EndpointId)))
            {
                Banner.AddError(Resources.Messages.AddressAlreadyInUse);
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Exactly one priority entry must be in the property bag, and its value must be an integer
        /// above zero. A failed parse leaves 0, so "abc", "0" and "-1" fail and "5" passes; zero or
        /// two entries also fail.
        /// </summary>
        private bool IsVcoPriorityValid()
        {
            bool valid = true;
            var priorityPropertyList = EndpointProperties.Properties.Where(x => x.PropertyName == "EvteTo.VCenterOrchestrator.Priority").ToList();
            if (priorityPropertyList.Count != 1)
            {
                Banner.AddError(Resources.Messages.EndpointPriorityError);
                valid = false;
            }
            else
            {
                string propertyValue = priorityPropertyList.Single().PropertyValue;
                int numericValue;
                Int32.TryParse(propertyValue, out numericValue);
                valid = numericValue > 0;
                if (!valid)
                {
                    Banner.AddError(Resources.Messages.EndpointPriorityError);
                }
            }
            return valid;
        }

        /// <summary>
        /// Proxy settings are stored as reserved "__Proxy." properties, which FillProperties skips
        /// and FillAmazonDetails reads back. With the box unchecked nothing is added, and the
        /// deletion in SaveCommon drops any stored proxy settings.
        /// </summary>
        private void SaveAmazon(ManagementModelEntities managementSaveContext, List<ManagementEndpointProperty> properties)
        {
            if (chkUseProxy.Checked)
            {
                AddProperty(properties, "__Proxy.Address", EndpointProxyAddress.Text);
                AddProperty(properties, "__Proxy.Port", EndpointProxyPort.Text);
                AddProperty(properties, "__Proxy.CredentialId", EndpointProxyCredential.ValueId);
            }
        }

        /// <summary>
        /// Builds the vCNS record keyed by the endpoint id; an unchecked box sends it with deleted
        /// set to true. First throws if no credential matches the picked id.
        /// </summary>
        private void SaveVSphere(ManagementModelEntities managementSaveContext)
        {
            var vcnsContext = Context.GetServiceContext<VCNSModelEntities>();
            var vcns = new VCNSEndpoint { ManagementEndpointId = Endpoint.ManagementEndpointID };
            var deleted = false;
            if (chkUseVCNS.Checked)
            {
                var credential = managementSaveContext.ConnectionCredentials.Where(c => c.CredentialID == new Guid(EndpointVCNSCredential.ValueId)).First();
                vcns.Address = EndpointVCNSAddress.Text;
                vcns.ConnectionCredentialId = credential.CredentialID;
            }
            else
            {
                deleted = true;
            }
            vcnsContext.AddOrUpdateVCNSEndpoint(managementSaveContext, vcns, deleted);
        }

        private void SaveVCloud(ManagementModelEntities managementSaveContext, List<ManagementEndpointProperty> properties)
        {
            // A blank organization is not stored, because AddProperty skips blank values.
            AddProperty(properties, "__vcloud.director.organization.name", Organization.Text.Trim());
        }

        /// <summary>
        /// Null, empty or whitespace values are dropped, so clearing a field removes that property
        /// instead of storing an empty one.
        /// </summary>
        private void AddProperty(List<ManagementEndpointProperty> properties, string name, string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                properties.Add(new ManagementEndpointProperty { Name = name, Value = value });
            }
        }

        /// <summary>
        /// Called only for existing endpoints, whose Hosts were expanded in OnInit.
        /// </summary>
        protected void DisplayWarningIfHostsExist(string msg)
        {
            if (Endpoint.Hosts.Count > 0)
            {
                Banner.AddInfo(msg);
            }
        }

        /// <summary>
        /// A new controller gets its own id and is linked to the endpoint in both directions. An
        /// existing one, loaded in OnInit, is attached so the field changes below are tracked. The
        /// address field is saved as the controller's ManagementWebUri.
        /// </summary>
        private void SavePhysical(ManagementModelEntities managementSaveContext)
        {
            if (IsNew)
            {
                var physical = new PhysicalController { PhysicalControllerID = Guid.NewGuid() };
                managementSaveContext.AddToPhysicalControllers(physical);

                Endpoint.PhysicalController = physical;
                managementSaveContext.SetLink(physical, pc => pc.ManagementEndpoint, Endpoint);

            }
            else
            {
                managementSaveContext.AttachTo("PhysicalControllers", Endpoint.PhysicalController);
            }

            Endpoint.PhysicalController.ManagementWebUri = EndpointAddress.Text.Trim();
            Endpoint.PhysicalController.DataCenter = EndpointDataCenter.Text.Trim();
            Endpoint.PhysicalController.Rack = EndpointRack.Text.Trim();
            Endpoint.PhysicalController.Row = EndpointRow.Text.Trim();

            managementSaveContext.UpdateObject(Endpoint.PhysicalController);
        }

        /// <summary>
        /// The endpoint must be added or attached before its fields change so the context tracks
        /// the update. Old properties are attached so DeleteObject can queue their removal. This
        /// method's SaveChanges commits those deletions before SaveProperties adds the
        /// replacements.
        /// </summary>
        private List<ManagementEndpointProperty> SaveCommon(ManagementModelEntities managementSaveContext)
        {
            if (IsNew)
            {
                managementSaveContext.AddToManagementEndpoints(Endpoint);
            }
            else
            {
                managementSaveContext.AttachTo("ManagementEndpoints", Endpoint);
            }

            Endpoint.ManagementEndpointName = EndpointName.Text.Trim();
            Endpoint.ManagementEndpointDescription = EndpointDescription.Text.Trim();
            if (IsAmazon)
            {
                Endpoint.ManagementUri = String.Empty;
            }
            else
            {
                Endpoint.ManagementUri = EndpointAddress.Text.Trim();
            }

            // Null when the skill row is hidden or no item is selected; the blank first item also
            // carries a null value.
            Endpoint.VirtualDataCentreSkillId = VirtualDataCenterSkills.Visible == false || VirtualDataCenterSkills.SelectedItem == null ? null : (int?)VirtualDataCenterSkills.SelectedItem.Value;

            managementSaveContext.SetLink(Endpoint, end => end.Credential, Endpoint.Credential);

            // Clear properties
            Endpoint.ManagementEndpointProperties.ToList().ForEach(prop => managementSaveContext.AttachTo("ManagementEndpointProperties", prop));
            // Both ForEach calls run over ToList copies of the collection, which Clear then
            // empties.
            Endpoint.ManagementEndpointProperties.ToList().ForEach(prop => managementSaveContext.DeleteObject(prop));
            Endpoint.ManagementEndpointProperties.Clear();

            managementSaveContext.UpdateObject(Endpoint);

            managementSaveContext.SaveChanges();

            return EndpointProperties.Properties.Select(p => (ManagementEndpointProperty)p).ToList();
        }

        /// <summary>
        /// Every row gets a fresh id and a link to the endpoint, since the previous rows were
        /// deleted in SaveCommon.
        /// </summary>
        private void SaveProperties(ManagementModelEntities managementSaveContext, List<ManagementEndpointProperty> properties)
        {
            // Add new properties
            foreach (var prop in properties)
            {
                prop.ManagementEndpointPropertyID = Guid.NewGuid();
                managementSaveContext.AddToManagementEndpointProperties(prop);
                managementSaveContext.SetLink(prop, p => p.ManagementEndpoint, Endpoint);
            }
        }

        private void FillCommon()
        {
            EndpointName.Text = Endpoint.ManagementEndpointName;
            EndpointDescription.Text = Endpoint.ManagementEndpointDescription;

            // The picker stays empty when the endpoint has no credential.
            if (Endpoint.Credential != null)
                EndpointCredential.SetValue(Endpoint.Credential.CredentialName, Endpoint.Credential.CredentialID.ToString());

            if (!IsAmazon)
            {
                EndpointAddress.Text = Endpoint.ManagementUri;
            }
        }

        /// <summary>
        /// Lists the virtual machines whose physical machine belongs to this controller into
        /// serverBag, then shows the server row.
        /// </summary>
        private void FillPhysicalDetails()
        {
            EndpointDataCenter.Text = Endpoint.PhysicalController.DataCenter;
            EndpointRow.Text = Endpoint.PhysicalController.Row;
            EndpointRack.Text = Endpoint.PhysicalController.Rack;

            var managementContext = this.Context.GetServiceContext<ManagementModelEntities>();
            var physicalVms = managementContext.VirtualMachines
                .Expand(vm => vm.VirtualMachineExt)
                .Expand(vm => vm.PhysicalMachine)
                .Where(vm => vm.PhysicalMachine.PhysicalController.PhysicalControllerID == Endpoint.PhysicalController.PhysicalControllerID)
                .ToList();

            serverBag.Servers = physicalVms;
            ServerRow.Visible = true;
        }

        private void FillAmazonDetails()
        {
            // Unknown "__Proxy" names fall to the default case and are ignored.
            var props = Endpoint.ManagementEndpointProperties.Where(p => p.Name.StartsWith("__Proxy")).ToList();
            foreach (var proxyProp in props)
            {
                switch (proxyProp.Name)
                {
                    case "__Proxy.Address":
                        EndpointProxyAddress.Text = proxyProp.Value;
                        break;
                    case "__Proxy.Port":
                        EndpointProxyPort.Text = proxyProp.Value;
                        break;
                    case "__Proxy.CredentialId":
                        var managementContext = this.Context.GetServiceContext<ManagementModelEntities>();
                        var credential = managementContext.ConnectionCredentials.Where(c => c.CredentialID == new Guid(proxyProp.Value)).FirstOrDefault();
                        if (credential != null)
                            EndpointProxyCredential.SetValue(credential.CredentialName, credential.CredentialID.ToString());
                        break;
                    default:
                        break;
                }
            }

            // The proxy box is ticked only when both address and port are non-blank; a stored
            // credential id alone does not tick it.
            chkUseProxy.Checked = !(String.IsNullOrWhiteSpace(EndpointProxyAddress.Text) || String.IsNullOrWhiteSpace(EndpointProxyPort.Text));
        }

        private void FillVCloudDetails()
        {
            Organization.Text = Endpoint.ManagementEndpointProperties.GetProperty("__vcloud.director.organization.name") ?? string.Empty;
        }

        private void FillVCNSDetails()
        {
            var vcnsContext = this.Context.GetServiceContext<VCNSModelEntities>();
            var vcns = vcnsContext.VCNSEndpoints.Where(e => e.ManagementEndpointId == Endpoint.ManagementEndpointID && true).FirstOrDefault();
            // With no vCNS record the fields stay empty and the box unticked.
            if (vcns != null)
            {
                EndpointVCNSAddress.Text = vcns.Address;
                var managementContext = this.Context.GetServiceContext<ManagementModelEntities>();
                var credential = managementContext.ConnectionCredentials.Where(c => c.CredentialID == vcns.ConnectionCredentialId).FirstOrDefault();
                if (credential != null)
                {
                    EndpointVCNSCredential.SetValue(credential.CredentialName, credential.CredentialID.ToString());
                }
                // Ticked whenever a vCNS record exists, even when its credential is not found.
                chkUseVCNS.Checked = true;
            }
        }

        /// <summary>
        /// Only names without the "__" prefix go to the property bag. Reserved ones are kept on
        /// save only when a save step adds them again, as the proxy and organization steps do.
        /// </summary>
        private void FillProperties()
        {
            if (Endpoint.ManagementEndpointProperties.Any())
            {
                var customProperties = Endpoint.ManagementEndpointProperties.Where(p => !p.Name.StartsWith("__")).Select(p => (CustomProperty)p);

                EndpointProperties.Properties = customProperties.ToList();
            }
        }

        /// <summary>
        /// Skills come from the VirtualDataCenter group. The row is hidden when there are none or
        /// the feature is off, yet the blank first item is inserted either way. The stored skill is
        /// then selected by value if it is among the items.
        /// </summary>
        private void FillVirtualDataCenter()
        {
            var ctxSkill = WellaNor.Repository.ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            var skillsList = ctxSkill.Skills.Where(s => s.SkillGroup.Id == (int)DefaultSkillGroup.VirtualDataCenter).ToList();
            VirtualDataCenterSkills.Items.Clear();
            if (skillsList.Count < 1 || !appAppearance.EnableVirtualDataCenterSkill)
            {
                dataCenterRow.Visible = false;
            }
            else
            {
                // bind data source to combobox
                VirtualDataCenterSkills.DataBind<int>(skillsList, "Id", "Name");
            }

            // add an empty item
            VirtualDataCenterSkills.Items.Insert(0, new ListEditItem(string.Empty, null));

            if (Endpoint.VirtualDataCentreSkillId != null)
            {
                var foundItem = VirtualDataCenterSkills.Items.FindByValue(Endpoint.VirtualDataCentreSkillId);
                if (foundItem != null)
                {
                    foundItem.Selected = true;
                }
            }
        }
    }
}
