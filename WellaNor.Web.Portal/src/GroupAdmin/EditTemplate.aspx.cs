/*
 * Code-behind for a page that creates or edits a machine template, with fields, tabs and options
 * tailored to the interface type and machine type of the request. OnLoad first sets up the data
 * contexts, role flags, interface type, template and memory limits, since most later steps read
 * them. On the first request it prepares the controls for the machine type and fills them from the
 * template. On postbacks it refreshes only the clone rows and resource fields. On every request it
 * then applies permissions, prerequisite warnings and custom controls, and OnPreRender adds
 * client-side approval validation to the submit button.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using WellaNor.AmazonWSModel;
using WellaNor.Common;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.UserControls;
using HelpText = Resources.HelpText;
using Labels = Resources.Labels;
using Messages = Resources.Messages;
using Titles = Resources.Titles;
using UCS = WellaNor.UcsModel;

namespace WellaNor.Web.GroupAdmin
{
	public partial class EditTemplate : VmpsPage
	{
		/// <summary>
		/// Memory spin-box limits, in the same unit as the 2 TB note on the default maximum. KVM
		/// templates get 256 to 20 * 1024 = 20480, and every other interface type gets 1 to
		/// 2097152.
		/// </summary>
		private const int MemoryMin_Default = 1;

		private const int MemoryMax_Default = 2097152; // 2 TB

		private const int MemoryMin_KVM = 256;

		private const int MemoryMax_KVM = 20 * 1024; // 20 GB.

		/// <summary>
		/// The fields from here down to buttonBar are the page's server controls, each assigned by
		/// ASP.NET from the markup control whose ID matches the field name.
		/// </summary>
		protected global::WellaNor.Web.Controls.Panels.TopicPanel heading;
		protected global::WellaNor.Web.Controls.Editors.CopySelector ddlCopyTemplate;
		protected global::WellaNor.Web.Controls.Literal lblDescription;
		protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl BlueprintTabs;
		protected global::System.Web.UI.UpdatePanel BlueprintInfoPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtName;
		protected global::WellaNor.Web.Controls.MemoEx txtDescription;
		protected global::DevExpress.Web.ASPxEditors.ASPxImage DisplayIconImage;
		protected global::System.Web.UI.WebControls.HiddenField DisplayIconImageId;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow GlobalRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxCheckBox chkGlobal;
		protected global::WellaNor.Web.Controls.Literal lblGroup;
		protected global::WellaNor.Web.Controls.MultiSelectComboBox ddlGroup;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow ReservationPolicyRow;
		protected global::WellaNor.Web.Controls.Literal lblHostReservationPolicy;
		protected global::WellaNor.Web.Controls.HostReservationPolicyPicker PolicyPicker;
		protected global::WellaNor.Web.Controls.Literal lblHostnamePrefix;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddPrefixOverride;
		protected global::WellaNor.Web.Controls.Literal lblApprovalPolicy;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddApprovalPolicy;
		protected global::System.Web.UI.HtmlControls.HtmlImage approvalPolicyIcon;
		protected global::System.Web.UI.WebControls.CheckBox chkEnabled;
		protected global::System.Web.UI.WebControls.CheckBox chkMaster;
		protected global::System.Web.UI.WebControls.Panel LocationRow;
		protected global::System.Web.UI.WebControls.CheckBox chkDisplayLocation;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow MaxPerUserRow;
		protected global::WellaNor.Web.Controls.Spinner txtMaxVMsPerUser;
		protected global::WellaNor.Web.Controls.HelpButton MaxMachinesHelpButton;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow ArchiveRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtTombstone;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtCost;
		protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl ApporvalPolicyPopup;
		protected global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl PopupControlContentControl;
		protected global::System.Web.UI.WebControls.Literal ApporvalPolicyContent;
		protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl DisplayIconPopup;
		protected global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl DisplayIconPopupControlContentControl;
		protected global::DevExpress.Web.ASPxEditors.ASPxRadioButtonList DisplayIconList;
		protected global::System.Web.UI.UpdatePanel BuildInfoPanel;
		protected global::System.Web.UI.WebControls.PlaceHolder SingleMachinePanel;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow BlueprintTypeRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddBlueprintType;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow ActionRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddAction;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddWorkflowType;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow CloneFromSnapshotRow;
		protected global::WellaNor.Web.UserControls.PopupPicker CloneSnapshotPicker;
		protected global::System.Web.UI.WebControls.CheckBox chkDeleteCloneSnapshot;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow CloneRow1;
		protected global::WellaNor.Web.Controls.Literal lblClone;
		protected global::WellaNor.Web.UserControls.PopupPicker txtClone;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow CloneRow2;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtSysPrep;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow virtualHardDiskRow;
		protected global::WellaNor.Web.Controls.Literal lblVirtualHardDisk;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddVirtualHardDisk;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow hardwareProfileRow;
		protected global::WellaNor.Web.Controls.Literal lblHardwareProfile;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddHardwareProfile;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow isoRow;
		protected global::WellaNor.Web.Controls.Literal lblIso;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddISO;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow serviceProfileTemplateRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox serviceProfileTemplateDropdown;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow bootPolicyRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox bootPolicyDropdown;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow amazonAmiRow;
		protected global::WellaNor.Web.UserControls.PopupPicker AmazonAmi;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow keypairRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox KeyPairType;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow advancedCloudRow;
		protected global::System.Web.UI.WebControls.CheckBox AdvancedCloud;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow instanceTypeRow;
		protected global::WellaNor.Web.UserControls.InstanceTypesGrid InstanceTypesGrid;
		protected global::System.Web.UI.WebControls.PlaceHolder AppServicePanel;
		protected global::WellaNor.Web.Controls.Literal Literal2;
		protected global::WellaNor.Web.UserControls.ComponentMachinesGrid gridComponentMachines;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow advancedVCloudRow;
		protected global::System.Web.UI.WebControls.CheckBox AdvancedVCloud;
		protected global::WellaNor.Web.Controls.SectionHeader SectionHeader2;
		protected global::WellaNor.Web.Controls.Literal MinimumLabel;
		protected global::WellaNor.Web.Controls.Literal ApprovalAt;
		protected global::WellaNor.Web.Controls.Literal ResourceMatching;
		protected global::System.Web.UI.WebControls.PlaceHolder SingleMachinePanel2;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow CpuRow;
		protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCpuMin;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtCPUCount;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtCPUCountMax;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtCPUApproval;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox MatchCpu;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow MemoryRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtMemory;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtMemoryMax;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtMemoryApproval;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox MatchMemory;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow StorageRow;
		protected global::WellaNor.Web.Controls.Literal lblStorage;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtDiskSize;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtDiskSizeMax;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtDiskSizeApproval;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow EbsStorageRow;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtEbsSize;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtEbsSizeMax;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow LeaseRow;
		protected global::WellaNor.Web.Controls.Literal Literal3;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit speLeaseDays;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit speMaxLeaseDays;
		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit speLeaseDaysApproval;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow LeaseRowDescription;
		protected global::WellaNor.Web.Controls.Literal Literal1;
		protected global::System.Web.UI.WebControls.PlaceHolder MaxResourcesPanel;
		protected global::WellaNor.Web.UserControls.StorageGrid StorageGrid;
		protected global::System.Web.UI.WebControls.CheckBox EnableStoragePolicy;
		protected global::WellaNor.Web.Controls.Spinner MaxDisks;
		protected global::WellaNor.Web.Controls.Spinner MaxNetworks;
		protected global::DevExpress.Web.ASPxClasses.ContentControl ContentControl1;
		protected global::WellaNor.Web.Controls.SectionHeader SectionHeaderProvisioningProcessing;
		protected global::WellaNor.Web.UserControls.ScriptWorkflowSelector PreProvisioning;
		protected global::WellaNor.Web.UserControls.ScriptWorkflowSelector PostProvisioning;
		protected global::WellaNor.Web.Controls.SectionHeader SectionHeaderStartupProcessing;
		protected global::WellaNor.Web.UserControls.ScriptWorkflowSelector PreStartup;
		protected global::WellaNor.Web.UserControls.ScriptWorkflowSelector PostStartup;
		protected global::WellaNor.Web.Controls.SectionHeader SectionHeaderShutdownProcessing;
		protected global::WellaNor.Web.UserControls.ScriptWorkflowSelector PreShutdown;
		protected global::WellaNor.Web.UserControls.ScriptWorkflowSelector PostShutdown;
		protected global::System.Web.UI.UpdatePanel CustomPropertiesPanel;
		protected global::WellaNor.Web.UserControls.OrderableListBox buildProfile;
		protected global::WellaNor.Web.UserControls.PropertyBag propBag;
		protected global::System.Web.UI.UpdatePanel SecurityPanel;
		protected global::WellaNor.Web.Controls.Editors.MultiUserPicker txtMembers;
		protected global::WellaNor.Web.Controls.SectionHeader SectionHeader1;
		protected global::System.Web.UI.WebControls.PlaceHolder pnlDestroy;
		protected global::System.Web.UI.WebControls.CheckBox chkDestroy;
		protected global::System.Web.UI.WebControls.PlaceHolder pnlReprovision;
		protected global::System.Web.UI.WebControls.CheckBox chkReprovision;
		protected global::System.Web.UI.WebControls.PlaceHolder pnlExpire;
		protected global::System.Web.UI.WebControls.CheckBox chkExpire;
		protected global::System.Web.UI.WebControls.CheckBox chkPowerOn;
		protected global::System.Web.UI.WebControls.CheckBox chkPowerOff;
		protected global::System.Web.UI.WebControls.CheckBox chkRebootReset;
		protected global::System.Web.UI.WebControls.PlaceHolder pnlConnectRdp;
		protected global::System.Web.UI.WebControls.CheckBox chkConnect;
		protected global::System.Web.UI.WebControls.PlaceHolder pnlConnectVdi;
		protected global::System.Web.UI.WebControls.CheckBox chkConnectVdi;
		protected global::System.Web.UI.WebControls.PlaceHolder pnlAddMachines;
		protected global::System.Web.UI.WebControls.CheckBox chkAddMachines;
		protected global::System.Web.UI.WebControls.PlaceHolder pnlSnapshotManager;
		protected global::System.Web.UI.WebControls.CheckBox chkSnapshotManager;
		protected global::WellaNor.Web.Controls.Placeholder phCustomMachineOperations;
		protected global::System.Web.UI.WebControls.PlaceHolder ReconfigurePanel;
		protected global::WellaNor.Web.UserControls.OnOffOption AllowReconfigure;
		protected global::DevExpress.Web.ASPxEditors.ASPxCheckBox EnableExecutionSelection;
		protected global::DevExpress.Web.ASPxEditors.ASPxCheckBox EnableForceShutdown;
		protected global::WellaNor.Web.Controls.FormButtonBar buttonBar;

		/// <summary>
		/// Lower memory bound for the current interface type, set in SetResourceDefaultValues and
		/// copied into txtMemory.MinValue.
		/// </summary>
		private int MemoryMin { get; set; }

		/// <summary>
		/// Role flags read in OnLoad: Manage Groups sets the global flag and Manage Templates sets
		/// the group flag.
		/// </summary>
		protected bool canEditGlobalTemplate;
		protected bool canEditGroupTemplate;


		/// <summary>
		/// True only for an existing template with at least one virtual machine pointing at it. For
		/// vCloud it locks the clone picker, and it tells the component grid that deployed machines
		/// exist.
		/// </summary>
		protected bool machinesExist;

		/// <summary>
		/// Any request without a TemplateID value, or with an empty one, counts as a new template.
		/// The Request indexer looks in the query string, form, cookies and server variables.
		/// </summary>
		public bool IsNew
		{
			get { return string.IsNullOrEmpty(Request["TemplateID"]); }
		}

		public bool IsCopy { get; set; }

		/// <summary>
		/// These interface checks compare the interface type ID with a fixed string. They read the
		/// interfaceType field, which OnLoad assigns, so calling them before that point in the page
		/// life cycle would dereference null.
		/// </summary>
		protected bool IsCiscoUCS
		{
			get { return interfaceType.InterfaceTypeId == "CiscoUcs"; }
		}

		protected bool IsHyperV
		{
			get { return interfaceType.InterfaceTypeId == "HyperV"; }
		}

		protected bool IsScvmm
		{
			get { return interfaceType.InterfaceTypeId == "Scvmm"; }
		}

		protected bool IsKvm
		{
			get { return interfaceType.InterfaceTypeId == "Kvm"; }
		}

		protected bool IsVCloud
		{
			get { return interfaceType.InterfaceTypeId == "vCloud"; }
		}

		protected bool IsVCloudComponent
		{
			get { return interfaceType.InterfaceTypeId == "vCloudComponent"; }
		}

		protected bool IsVSphere
		{
			get { return interfaceType.InterfaceTypeId == "vSphere"; }
		}

		protected bool IsXenServer
		{
			get { return interfaceType.InterfaceTypeId == "CitrixXen"; }
		}

		protected bool IsMultiMachine
		{
			get { return interfaceType.InterfaceTypeId == "MultiMachine"; }
		}

		/// <summary>
		/// Groups the interface types whose templates hold component machines: MultiMachine and
		/// vCloud.
		/// </summary>
		protected bool IsContainer { get { return IsMultiMachine || IsVCloud; } }

		/// <summary>
		/// True for a non-AppService template that already has at least one app service component
		/// template. The null check on template comes first, so new templates, which have no
		/// template object, return false instead of throwing.
		/// </summary>
		protected bool IsPartOfMultiMachineOrVApp
		{
			get { return machineType != MachineTypeT.AppService &&
						 template != null && 
						 template.AppServiceComponentTemplates.Count > 0; }

		} 
   
		/// <summary>
		/// Page-wide state filled in OnLoad and shared by the Prepare, Load and Update helpers.
		/// template stays null for new templates, and machineType comes from the interface type or
		/// from the stored template.
		/// </summary>
		protected HashSet<Guid> accessibleGroupIDs;
		protected VirtualMachineTemplate template;
		protected ManagementModelEntities ctx;
		protected AmazonWSModelEntities amazonContext;
		protected MachineTypeT machineType;
		protected InterfaceType interfaceType;
		protected bool isGlobal;
		protected AppAppearance appAppearance;

		/// <summary>
		/// Visibility flags for the storage grid and reconfigure options, kept for the life of one
		/// request.
		/// </summary>
		private bool showStorageGrid;
		private bool showReconfigure;

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			// Runs on every render, so the submit handler carries approvalValidateOnClientClick()
			// after postbacks too. The call goes through AddToStringIfMissing with the handler's
			// current script.
			buttonBar.OnClientSubmit = buttonBar.OnClientSubmit.AddToStringIfMissing("approvalValidateOnClientClick();", true);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// pre-cache settings
			ctx = this.Context.GetServiceContext<ManagementModelEntities>("Manage Templates", "Manage Global Templates");
			amazonContext = this.Context.GetServiceContext<AmazonWSModelEntities>();
			canEditGlobalTemplate = User.IsInRole("Manage Groups");
			canEditGroupTemplate = User.IsInRole("Manage Templates");

			// The interface type must be resolved before SetResourceDefaultValues and the Is*
			// properties, which all read it.
			interfaceType = Helper.ToInterfaceType(Request, ctx);
			appAppearance = ManagementModelCache.GetAppAppearance();
			// Only existing templates are loaded, so every later step that receives template must
			// accept null for a new one.
			template = this.IsNew ? null : LoadExistingTemplate();
			// Global mode is on only when the query string has Global exactly equal to "1"; any
			// other value, or none, leaves it off.
			isGlobal = Request.QueryString["Global"] == "1";
			machinesExist =
				!this.IsNew &&
				ctx.VirtualMachines.Where(vm => vm.VirtualMachineTemplate.VirtualMachineTemplateID == template.VirtualMachineTemplateID).
					Count() > 0;
			// Memory limits depend on IsKvm, so this step follows the interface type lookup.
			SetResourceDefaultValues();

			if (this.IsNew)
			{
				lblDescription.Text = Resources.SiteMap.GroupAdmin_EditTemplate_DescNew;

				// A new template takes its machine type from the interface type and hides storage
				// controls. An existing one sets up storage controls and uses the machine type
				// saved on the template.
				this.machineType = Helper.ToMachineType(this.interfaceType);
				ShowStorageControls(false);
			}
			else
			{
				InitStorageControls();
				this.machineType = this.template.MachineTypeT;
			}

			this.heading.Type = this.interfaceType.DisplayName;

			// Cloud, AppService and vCloud templates drop the required marker on the minimum
			// column, while Physical and Virtual keep it.
			if (machineType == MachineTypeT.Cloud || machineType == MachineTypeT.AppService || IsVCloud)
				this.MinimumLabel.IsRequired = false;

			// Points the build profile popup at the global profile preview page and stores the
			// LinkID to ProfileID mapping in the control's hidden field.
			buildProfile.Popup.ContentUrl = "~/GroupAdmin/PreviewGlobalProfile.aspx?";
			buildProfile.Popup.HeaderText = HelpText.BuildProfileProperties;
			buildProfile.HiddenField.Set("LinkID", "ProfileID");

			InitializeDisplayIcons();

			// Controls are filled only on the first request; on postbacks they keep the values the
			// user posted. The else-if chain calls exactly one Prepare method per machine type,
			// and none for any other type.
			if (!IsPostBack)
			{
				this.txtName.Focus();
				if (machineType == MachineTypeT.Physical)
					this.PreparePhysical();
				else if (machineType == MachineTypeT.Cloud)
					this.PrepareCloud();
				else if (machineType == MachineTypeT.AppService)
					this.PrepareAppService();
				else if (machineType == MachineTypeT.vApp)
					this.PrepareVapp();
				else if (machineType == MachineTypeT.Virtual)
					this.PrepareVirtual();

				// Resets ComponentMachinesGrid.ComponentMachines and the storage grid before the
				// template's data loads into the controls, so both start from their initial state
				// on first load.
				ComponentMachinesGrid.ComponentMachines = null;
				StorageGrid.InitStorages();

				LoadActionDropDown();
				LoadHostnamePrefixes();

				// Both loaders receive null for a new template.
				LoadTemplateDataIntoControls(template);

				LoadCustomControlsFromTemplate(template);
			}
			else
			{
				// On postbacks only the clone rows and resource fields are refreshed, passing
				// false to UpdateResourceFields.
				UpdateCloneRows();
				UpdateResourceFields(false);
			}

			if (machineType == MachineTypeT.Physical)
			{
				ResourceMatching.Visible = true;
			}


			// From here on, steps run on every request, both first loads and postbacks, after the
			// controls hold their values.
			UpdateMachinePrefix();

			this.DisableUnauthorizedControls(template);
			this.GetCustomMachineOperations(template);

			EnableReconfigureControls();

			List<ProvisioningGroup> availableGroups = LoadGroups();

			// App service templates switch the component grid to MultiMachine mode, relabel
			// power-off and swap the max-machines help text.
			if (machineType == MachineTypeT.AppService)
			{
				gridComponentMachines.GridType = ComponentMachineGridType.MultiMachine;
				chkPowerOff.Text = Labels.PowerOffApplicationService;
				MaxMachinesHelpButton.Content = Resources.HelpText.MaxAppServicesHelp;
				gridComponentMachines.AppServicesExist = machinesExist;
				UpdateComponentMachineGrid();
			}

			// vCloud templates use the vApp grid mode. Once machines exist, the clone source can
			// no longer be changed.
			if (IsVCloud)
			{
				gridComponentMachines.GridType = ComponentMachineGridType.vApp;

				if (machinesExist)
				{
					txtClone.Enabled = false;
				}

				gridComponentMachines.AppServicesExist = machinesExist;
				UpdateComponentMachineGrid();
			}

			// Copying is offered only for new templates. When nothing can be copied, the
			// description set earlier in OnLoad is replaced by the no-copy text.
			if (this.IsNew)
			{
				LoadCopySelector();
				if (ddlCopyTemplate.Items.Count == 0)
				{
					lblDescription.Text = Resources.SiteMap.GroupAdmin_EditTemplate_DescNewNoCopy;
				}
			}

			// Warns when the prefix dropdown holds at most one item: a count of 1 shows the
			// banner, a count of 2 does not. It links to the hostname prefix admin page.
			if (ddPrefixOverride.Items.Count <= 1)
			{
				Banner.AddPrerequisiteWarning(Messages.NoHostNamePrefixesToCreateTemplate,
					Titles.ManageHostnamePrefixes,
					"~/EnterpriseAdmin/EditHostnamePrefixes.aspx",
                    Messages.NoHostNamePrefixesToCreateTemplateContactEnterpriseAdmin);
			}

			// Warns and links to group creation when LoadGroups returns an empty list.
			if (availableGroups.Count == 0)
			{
				Banner.AddPrerequisiteWarning(Messages.NoProvisioningGroupsToCreateTemplate,
					Resources.SiteMap.EnterpriseAdmin_EditGroup_New,
					"~/EnterpriseAdmin/EditGroup.aspx",
					Messages.NoProvisioningGroupsToCreateTemplateContactEnterpriseAdmin);
			}

            // Unlike LoadCustomControlsFromTemplate, which runs only on the first request, this
            // call runs on every request.
            LoadCustomControls();
		}

		private void SetResourceDefaultValues()
		{
			// For a KVM template, txtMemory gets a range of 256 to 20480 and txtMemoryMax a
			// maximum of 20480. For all others the values are 1, 2097152 and 2097152.
			// txtMemoryMax's minimum is not set here.
			MemoryMin = IsKvm ? MemoryMin_KVM : MemoryMin_Default;
			var statMemMaxVal = IsKvm ? MemoryMax_KVM : MemoryMax_Default;

			txtMemory.MinValue = MemoryMin;
			txtMemory.MaxValue = statMemMaxVal;
			txtMemoryMax.MaxValue = statMemMaxVal;
		}

		private void InitializeDisplayIcons()
		{
			// On the first request, every icon's content goes into Session under its ID string,
			// where it stays for later requests. Each icon is also added to the picker with empty
			// text, its ID as the value and a dynamic image URL built from that ID.
			if (!IsPostBack)
			{
				//this assumes there are less than ~100 icons in the db, for performance. Better to put a max cap on icons than try to optimize the few database queries here.
				var serviceContext = Context.GetServiceContext<ManagementModelEntities>();
				var displayIcons = serviceContext.DisplayIcons.ToList();
				var displayIconIds = displayIcons.Select(di => di.DisplayIconId).ToList();
				displayIcons.ForEach(icon => Session[icon.DisplayIconId.ToString()] = icon.Content);
				displayIconIds.ForEach(id => DisplayIconList.Items.Add(string.Empty, id, UrlUtility.MakeDynamicImageUrl(Context, id.ToString())));
			}
			else
			{
				// On postbacks the list is not rebuilt. The preview image URL is rebuilt from the
				// icon ID held in the hidden field.
				DisplayIconImage.ImageUrl = UrlUtility.MakeDynamicImageUrl(Context, DisplayIconImageId.Value);
			}
		}
	}
}
