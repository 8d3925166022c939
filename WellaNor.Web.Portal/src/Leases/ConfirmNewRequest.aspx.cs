/*
 * Builds and submits the machine request form for a single blueprint, an import or
 * physical-machine request, or an AppService (a container template plus component templates, new
 * or added to an existing AppService machine). OnInit resolves the provisioning group and builds
 * the Templates list, which lives in Session together with CurrentTemplateId and
 * AmazonReservations so that per-template edits survive postbacks. For each template,
 * GetRequestInfo, RequestFormInit and RequestFormLoad set up the controls, and StoreRequestValues
 * copies the control values back into the template. When another grid row is focused, the edits
 * are stored and the form is reloaded for that template. btnOK_Click validates the owner, limits
 * and components, then registers an import, provisions extra components or submits new requests,
 * and finally PostRequestAction clears the session state and redirects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxTabControl;
using WellaNor.AmazonWSModel;
using WellaNor.Common.Utils;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Common.Enums;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.ManagementModel.Shim;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Common.Utilities;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.Model;
using WellaNor.Web.UserControls;
using Resources;
using GridView = WellaNor.Web.Controls.GridView;
using Literal = WellaNor.Web.Controls.Literal;

namespace WellaNor.Web.Leases
{
	public partial class ConfirmNewRequest : VmpsPage
	{
		/// <summary>
		/// These three constants serve only as Session keys for the template list, the reservations
		/// and the current template ID; CleanUpSessionObjects removes all three.
		/// </summary>
		private const string ReservationsSessionKey = "5E8DEE83-24CB-4008-8862-36E7BAD910FE";
		private const string TemplatesSessionKey = "8CFC57D4-D167-4EF6-BCEA-10E5C8894182";
		private const string CurrentTemplateIdSessionKey = "7C6798D4-586D-4A3B-9500-B2236E2A222E";
		/// <summary>
		/// Request property that carries the notes text; GetProperties writes it from txtNotes and
		/// LoadRequestValues reads it back when a template is revisited.
		/// </summary>
		private const string RequestPropertyName_Notes = "__Notes";
		private const string SoftwarePropertyPrefix = "Vrm.Software.Id";
		/// <summary>
		/// Path of the software list in the application base directory; whether it exists decides
		/// ShowSoftware, and LoadSoftwareControl reads "text=value" lines from it.
		/// </summary>
		private readonly string filename = AppDomain.CurrentDomain.BaseDirectory + "software.txt";

		protected TopicPanel topicPanel;
		protected Literal lblTemplateName;
		protected Literal lblWorkflowName;
		protected UpdatePanel ComponentsPanel;
		protected HtmlGenericControl TemplateGridContainer;
		protected GridView TemplateGrid;
		protected HtmlGenericControl pnlDisplayTemplate;
		protected ASPxPageControl MachineRequestTabs;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl1;
		protected UpdatePanel RequestPanel;
		protected HtmlTableRow trMachineCount;
		protected Literal lblMachineCount;
		protected ASPxSpinEdit txtMachineCount;
		protected Literal lblMachineCountHelpText;
		protected HtmlTableRow trLeaseDays;
		protected Literal txtLeaseDays;
		protected ASPxSpinEdit speLeaseDays;
		protected Literal lblLeaseDaysHelpText;
		protected ASPxCalendar leaseCalendar;
		protected HtmlTableRow trInstanceType;
		protected ASPxComboBox ddInstanceTypes;
		protected HtmlTableRow trCpu;
		protected Literal CpuLabel;
		protected ASPxSpinEdit txtCpu;
		protected Literal lblCpuHelpText;
		protected HtmlTableRow trMemory;
		protected Literal MemoryLabel;
		protected ASPxSpinEdit txtMemory;
		protected Literal lblMemoryHelpText;
		protected HtmlTableRow trStorage;
		protected Literal StorageLabel;
		protected ASPxSpinEdit txtStorage;
		protected Literal lblStorageHelpText;
		protected HtmlTableRow trMachineName;
		protected ASPxTextBox MachineName;
		protected HtmlTableRow trDescription;
		protected MemoEx txtNotes;
		protected HtmlTableRow trAssignTo;
		protected Literal lblAssignTo;
		protected ASPxTextBox txtAssignTo;
		protected HtmlTableRow trProvisionInto;
		protected ASPxComboBox ProvisionInto;
		protected HtmlTableRow trLocation;
		protected Literal lblLocation;
		protected UpdatePanel LocationPanel;
		protected ASPxComboBox ddlLocation;
		protected ASPxTextBox LocationMain;
		protected HtmlTableRow trRuntimeProperties;
		protected DynamicPropertyTable RuntimePropertiesContainer;
		protected HtmlTableRow trRequestRow;
		protected MemoEx txtReason;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl4;
		protected PlaceHolder StorageGridPanel;
		protected StorageGrid StorageGrid;
		protected PlaceHolder StorageAmazonPanel;
		protected EbsStorageGrid EbsStorage;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl5;
		protected UpdatePanel NetworkPanel;
		protected PlaceHolder VpcPanel;
		protected ASPxComboBox Subnet;
		protected ASPxTextBox VPC;
		protected ASPxTextBox SubnetLocation;
		protected ListBoxPicker SecurityGroups;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl2;
		protected PropertyBag templatePropertyBag;
        protected DevExpress.Web.ASPxClasses.ContentControl ContentControl3;
		protected UpdatePanel SoftwarePanel;
		protected Literal litAllSoftware;
		protected Literal litSelectedSoftware;
		protected System.Web.UI.WebControls.ListBox listAllSoftware;
		protected CoolButton btnAddSoftware;
		protected CoolButton btnRemoveSoftware;
		protected System.Web.UI.WebControls.ListBox listSelectedSoftware;
		protected FormButtonBar buttonBar;
		/// <summary>
		/// Set in OnInit from the request context and used by every query on this page.
		/// </summary>
		protected ManagementModelEntities ctx;
		protected AmazonWSModelEntities amazonContext;
		/// <summary>
		/// Comes from the GroupID query value, or for an add request from the existing AppService
		/// machine's reservation; group admin rights and property merging depend on it.
		/// </summary>
		protected ProvisioningGroup group;
		/// <summary>
		/// Set only when a MachineID is in the query string; while set, the machine count is fixed
		/// at 1 and its physical machine ID is added to the request properties.
		/// </summary>
		protected VirtualMachine machine;
		/// <summary>
		/// Loaded only for add requests; its existing components decide how many more machines each
		/// component template may add.
		/// </summary>
		protected VirtualMachine appServiceMachine;
		/// <summary>
		/// Filled by GetAmazonInfo, which must run before IsAdvancedCapabilitiesMode is asked about
		/// an IsAmazon template.
		/// </summary>
		protected AmazonVirtualMachineTemplate amazonBlueprint;
		/// <summary>
		/// True when the query string has Import=1; imports skip most of the form and register the
		/// existing machine instead of requesting a new one.
		/// </summary>
		protected bool isImport = false;
		protected bool isGroupAdmin = false;

		protected string templateDisplayName;
		private bool ShowNetwork { get { return CurrentTemplate.IsAmazon && IsAdvancedCapabilitiesMode(); } }
		/// <summary>
		/// Properties tab is hidden for imports and non-admins, and for the container row when
		/// components are added to an existing AppService.
		/// </summary>
		private bool ShowProperties { get { return !isImport && isGroupAdmin && (!IsAppServiceAddRequest || !CurrentTemplate.IsContainerVm); } }
		private bool ShowStorage { get { return CurrentTemplate.IsAmazon || CurrentTemplate.ShowStorageGrid; } }
		/// <summary>
		/// Needs both the software file on disk and a LoadSoftware property set to true on the
		/// current template.
		/// </summary>
		private bool ShowSoftware { get { return !isImport && ShowSoftwarePicker(filename); } }
		/// <summary>
		/// Only users in this role may name another user as owner; everyone else requests for
		/// themselves.
		/// </summary>
		private bool ShowOwner { get { return Context.User.IsInRole("Operate On Behalf Of User"); } }
		/// <summary>
		/// True when the focused row of an AppService request is a component rather than the
		/// container; components get no lease, owner or reason rows.
		/// </summary>
		private bool IsComponent { get { return IsAppServiceRequest && !CurrentTemplate.IsContainerVm; } }

		/// <summary>
		/// Not kept in Session, so GetRequestInfo refills it through GetAmazonInfo on each request
		/// where an IsAmazon template is current.
		/// </summary>
		private List<InstanceTypeView> InstanceTypes { get; set; }

		// Expose the stored current template ID via other variables for convenience
		protected Guid CurrentTemplateId
		{
			// The value is unboxed, so it must have been set earlier in the session before
			// CurrentTemplate or CurrentTemplateId is read.
			get { return (Guid) Session[CurrentTemplateIdSessionKey]; }
			set { Session[CurrentTemplateIdSessionKey] = value; }
		}

		protected int AppServiceTemplateId
		{
			get
			{
				var id = 0;
				// A missing or non-numeric value leaves id at 0, which IsAppServiceRequest reads
				// as "not a new AppService request".
				int.TryParse(Request.QueryString["AppServiceTemplateID"], out id);
				return id;
			}
		}

		protected Guid AppServiceVmId
		{
			get
			{
				var id = Guid.Empty;
				// A missing or malformed value gives Guid.Empty, which means this is not an
				// add-components request.
				Guid.TryParse(Request.QueryString["AppServiceVMID"], out id);
				return id;
			}
		}

		/// <summary>
		/// Either a new AppService (positive template ID) or components added to an existing
		/// AppService machine.
		/// </summary>
		protected bool IsAppServiceRequest { get { return AppServiceTemplateId > 0 || IsAppServiceAddRequest; } }
		protected bool IsAppServiceAddRequest { get { return AppServiceVmId != Guid.Empty; } }

		// The list of templates for this request form.  For component-based requests, this is a collection of
		// RequestTemplates, one for each component.  Note that the first element in the collection (index 0)
		// is the key template (i.e. the parent AppService template)
		protected List<RequestTemplate> Templates
		{
			get { return Session[TemplatesSessionKey] as List<RequestTemplate>; }
			set { Session[TemplatesSessionKey] = value; }
		}

		// Get a list of all RequestTemplates that are enabled for request
		protected List<RequestTemplate> EnabledTemplates
		{
			// Keeps the order of Templates, so the key template comes first whenever it is
			// enabled.
			get { return Templates.Where(t => t.IsEnabled).ToList(); }
		}

		protected List<RequestTemplate> EnabledComponentTemplates
		{
			// Components only: the container template is excluded even though it is always
			// enabled.
			get { return Templates.Where(t => t.IsEnabled && !t.IsContainerVm).ToList(); }
		}


		protected RequestTemplate CurrentTemplate
		{
			// Single throws if no template or more than one template has the current ID, so
			// UniqueId values must be distinct within Templates.
			get { return Templates.Single(mr => mr.UniqueId == CurrentTemplateId); }
		}

		protected RequestTemplate KeyTemplate
		{
			// For single-blueprint requests this is the only template and therefore also the
			// current one.
			get { return Templates[0]; }
		}

		public List<AmazonHostReservation> AmazonReservations
		{
			// Written by GetAmazonInfo and read by location, subnet and security group handling;
			// stays in Session between postbacks.
			get { return Session[ReservationsSessionKey] as List<AmazonHostReservation>; }
			set { Session[ReservationsSessionKey] = value; }
		}

		// Use OnInit instead of page load so RequestTemplate list can be initialized
		// before the grid binds occur in Page_Load
		protected override void OnInit(EventArgs e)
		{
			// The base OnInit runs first, before any session state is cleared or rebuilt.
			base.OnInit(e);

			// Init the session object only the first time to make sure we don't wipe things out when
			// view state is cleared because of validation problems
			if (!IsPostBack)
			{
				// Leftovers from an earlier visit in the same session are removed first, so the
				// first request always starts from an empty template list.
				CleanUpSessionObjects();
				Templates = new List<RequestTemplate>();
			}

			RequestPanel.Unload += this.UpdatePanel_Unload;
			LocationPanel.Unload += this.UpdatePanel_Unload;
			NetworkPanel.Unload += this.UpdatePanel_Unload;
			SoftwarePanel.Unload += this.UpdatePanel_Unload;

			ctx = Context.GetServiceContext<ManagementModelEntities>();
			amazonContext = Context.GetServiceContext<AmazonWSModelEntities>();

			if (IsAppServiceAddRequest)
			{
				// The reservation's group, the blueprint and the components' blueprints are
				// expanded because GetAppServiceTemplate and BuildTemplateList read them.
				this.appServiceMachine = ctx.VirtualMachines
					.Expand(vm => vm.HostReservation.ProvisioningGroup)
					.Expand(vm => vm.VirtualMachineTemplate)
					.Expand(vm => vm.Components.First().VirtualMachine.VirtualMachineTemplate)
					.Where(vm => vm.VirtualMachineID == AppServiceVmId && true)
					.FirstOrDefault();

				// With no machine the page is made read-only and init stops; OnLoad then skips
				// RequestFormLoad because the banner holds an error.
				if (this.appServiceMachine == null)
				{
					AddBannerError(Messages.CannotFindAppService, AppServiceVmId);
					return;
				}

				// For add requests the group is the one owning the existing machine's reservation,
				// not a query value.
				this.group = ctx.ProvisioningGroups
					.Expand(pg => pg.ProvisioningGroupProperties)
					.Where(pg => pg.GroupID == this.appServiceMachine.HostReservation.ProvisioningGroup.GroupID)
					.FirstOrDefault();
					
			}
			else
			{
				// The Guid constructor throws if GroupID is missing or malformed; any request that
				// is not an add request must supply it.
				var groupIdParameter = new Guid(Request.QueryString["GroupID"]);

				// Get config group
				this.group = ctx.ProvisioningGroups
					.Expand(pg => pg.ProvisioningGroupProperties)
					.Where(pg => pg.GroupID == groupIdParameter)
					.FirstOrDefault();
			}

			// Determine if logged in user is a group admin
			this.isGroupAdmin = User.IsInRole(DataHelper.GetGroupScopedTaskName(group.GroupName, "Manage Any Group Virtual Machine"));

			// Compared as text, so only exactly "1" marks an import.
			this.isImport = Request.QueryString["Import"] == "1";

			// Grid handlers are attached on every request, postbacks included, so server events
			// such as FocusedRowChanged keep firing.
			if (IsAppServiceRequest)
			{
				// Grid configuration
				TemplateGrid.ClientSideEvents.FocusedRowChanged = "function(s, e) { TemplateGrid_FocusedRowChanged(s, e) }";
				TemplateGrid.ClientSideEvents.RowClick = "function(s, e) { TemplateGrid_RowClick(s, e) }";
				TemplateGrid.CustomSummaryCalculate += Grid_CustomSummaryCalculate;
				TemplateGrid.CustomColumnDisplayText += Grid_CustomColumnDisplayText;
				TemplateGrid.CustomJSProperties += Grid_CustomJSProperties;
				TemplateGrid.HtmlRowCreated += Grid_HtmlRowCreated;
				TemplateGrid.FocusedRowChanged += Grid_FocusedRowChanged;
				// Each bind goes through BindGridView, so the grid always shows the Session
				// template list.
				TemplateGrid.PreDataBinding += Grid_DataBind;

				// Populate RequestTemplate collection and template controls for the form
				if (!IsPostBack)
				{
					// Only AppService requests show the component grid.
					TemplateGridContainer.Visible = true;

					// Build list of templates (the template's components)
					if (!BuildTemplateList())
						return;

					// Populate template request values for optional values
					foreach (var template in EnabledTemplates.AsEnumerable().Reverse())
					{
						// The reverse walk leaves CurrentTemplateId on the first enabled template,
						// normally the container, and each pass runs full init and load and then
						// stores the resulting defaults into that template, so every row starts
						// with its own values.
						CurrentTemplateId = template.UniqueId;
						GetRequestInfo();
						RequestFormInit();
						RequestFormLoad();
						StoreRequestValues();
					}

					// When no component can take another machine, adding is pointless and the page
					// is locked with an error.
					if (IsAppServiceAddRequest && EnabledComponentTemplates.Count == 0)
					{
						AddBannerError(Resources.Messages.CannotAddComponents, KeyTemplate.Name);
						return;
					}

					// Collects the property names of the container template as loaded, before any
					// request edits.
					var keys = new
					{
						appServicePropertyNames = KeyTemplate.OriginalProperties.Select(p => p.PropertyName)
					};

					foreach (var template in EnabledComponentTemplates)
					{
						// Non-runtime properties that the container also defines are dropped from
						// each component; for example, if both define a property X and it is not
						// runtime, only the container's X is edited and sent. Runtime properties
						// stay editable per component.
						var overlappingProperties = template.Properties.Where(p => keys.appServicePropertyNames.Contains(p.PropertyName) && !p.IsRuntime).ToList();

						// The user shouldn't edit the property value in the component requests; instead, the
						// component requests use the AppService request property value.
						foreach (var property in overlappingProperties)
							template.Properties.Remove(property);
					}
				} // if (!IsPostBack)
				else
				{
					// On postback only the current template is set up again, so the form controls
					// exist before view state and events are processed.
					GetRequestInfo();
					RequestFormInit();
				}

				// Add requests change the titles, lock the owner field and show existing and
				// additional machine columns in the grid.
				if (IsAppServiceAddRequest)
				{
					topicPanel.Title = Resources.SiteMap.Leases_AddComponents;
					lblTemplateName.Text = Resources.Messages.AddingComponentsBasedOnAppServiceBlueprint;
					lblTemplateName.Args.Clear();
					lblTemplateName.Args.Add(new LiteralArg { Bold = true, Value = KeyTemplate.Name });
					txtAssignTo.ReadOnly = true;
					TemplateGrid.Columns["RequiredIcon"].Visible = false;
					TemplateGrid.Columns[Titles.ExistingMachines].Visible = true;
					TemplateGrid.Columns[Titles.NumVMs].Caption = Titles.AdditionalMachines;
				}

			}
			else
			{
				// Single-blueprint path: TemplateID is required and parsed the same way as
				// GroupID.
				var templateIdParameter = new Guid(Request.QueryString["TemplateID"]);

				// Get blueprint to base machine request on
				var blueprint = ctx.VirtualMachineTemplates
					.Expand(vmt => vmt.WorkflowInfo)
					.Expand(vmt => vmt.VirtualMachineTemplateProperties)
					.Expand(vmt => vmt.GlobalProfiles.FirstOrDefault().GlobalProfileProperties)
					.Expand(vmt => vmt.HostReservationPolicy)
					.Where(vmt => vmt.VirtualMachineTemplateID == templateIdParameter)
					.FirstOrDefault();

				if (blueprint == null)
				{
					AddBannerError(Resources.Messages.CannotFindBlueprint, templateIdParameter);
					return;
				}

				// A fresh clone is made on every request, so its Properties start empty and
				// RequestFormInit reloads them; the clone is both the key and the current
				// template.
				var requestBlueprint = CachedInheritanceCloner<VirtualMachineTemplate, RequestTemplate>.Clone(blueprint);

				// Setup the key template as the initial current template (non-component)
				CurrentTemplateId = requestBlueprint.UniqueId;
				Templates = new List<RequestTemplate> { requestBlueprint };

				// If this is an import of an existing machine or provisioning from a physical machine
				if (Request.QueryString["MachineID"] != null)
				{
					// A MachineID means an import of an existing machine, or otherwise
					// provisioning onto the given physical machine.
					var machineId = new Guid(Request.QueryString["MachineID"]);
					if (isImport)
					{
						topicPanel.Title = Resources.SiteMap.EnterpriseAdmin_ConfirmNewImport;
						lblTemplateName.Text = Resources.Messages.ImportMachineBasedOnBlueprint;
					}
					else
					{
						lblTemplateName.Text = Resources.Messages.ProvisionMachineBasedOnBlueprint;

					}
					machine = ctx.VirtualMachines
						.Expand(vm => vm.VirtualMachineProperties)
						.Expand(vm => vm.PhysicalMachine)
						.Expand(vm => vm.HostReservation)
						.Where(vm => vm.VirtualMachineID == machineId)
						.FirstOrDefault();

					// Falls back to the physical machine's service tag when the machine has no
					// name.
					var machineName = !string.IsNullOrWhiteSpace(machine.VirtualMachineName) ? machine.VirtualMachineName : machine.PhysicalMachine.ServiceTag;
					lblTemplateName.Args.Add(new LiteralArg { Bold = true, Value = machineName });
				}

				// Runs on postbacks too, rebuilding the controls for the freshly cloned template.
				GetRequestInfo();
				RequestFormInit();
			}
		}

		/// <summary>
		/// Get the AppService template, either by the requested AppService template ID or, when components
		/// are being added to an existing AppService machine, by that machine's blueprint.
		/// </summary>
		protected AppServiceTemplate GetAppServiceTemplate()
		{
			// Expands everything that BuildTemplateList needs to clone the container and each
			// component blueprint.
			IQueryable<AppServiceTemplate> query = ctx.AppServiceTemplates
				.Expand(ast => ast.AppServiceComponentTemplates.First().VirtualMachineTemplate.WorkflowInfo)
				.Expand(ast => ast.AppServiceComponentTemplates.First().VirtualMachineTemplate.VirtualMachineTemplateProperties)
				.Expand(ast => ast.AppServiceComponentTemplates.First().VirtualMachineTemplate.GlobalProfiles.FirstOrDefault().GlobalProfileProperties)
				.Expand(ast => ast.AppServiceComponentTemplates.First().VirtualMachineTemplate.HostReservationPolicy)
				.Expand(ast => ast.VirtualMachineTemplate.WorkflowInfo)
				.Expand(ast => ast.VirtualMachineTemplate.VirtualMachineTemplateProperties)
				.Expand(ast => ast.VirtualMachineTemplate.GlobalProfiles.FirstOrDefault().GlobalProfileProperties);

			// Add requests find the AppService by the existing machine's blueprint ID; new
			// requests use the ID from the query string.
			if (IsAppServiceAddRequest)
				query = query.Where(ast => ast.VirtualMachineTemplate.VirtualMachineTemplateID == appServiceMachine.VirtualMachineTemplate.VirtualMachineTemplateID);
			else
				query = query.Where(t => t.Id == AppServiceTemplateId && true);

			return query.FirstOrDefault();
		}

		/// <summary>
		/// Build a list of RequestTemplates for an AppService request: the AppService key template first,
		/// followed by one RequestTemplate per component.
		/// </summary>
		protected bool BuildTemplateList()
		{
			// Get and clone the AppService template (key)
			var appServiceTemplate = GetAppServiceTemplate();

			if (appServiceTemplate == null)
			{
				AddBannerError(Resources.Messages.CannotFindAppServiceTemplate, AppServiceTemplateId);
				return false;
			}

			// Component templates are cloned after the key, so index 0 is always the container.
			var componentTemplates = appServiceTemplate.AppServiceComponentTemplates;
			Templates = new List<RequestTemplate>();
			var key = CachedInheritanceCloner<VirtualMachineTemplate, RequestTemplate>.Clone(appServiceTemplate.VirtualMachineTemplate);
			Templates.Add(key);

			// Clone each component's virtual machine template to become a RequestTemplate for the request form
			foreach (var component in componentTemplates.OrderBy(c => c.Name))
			{
				var clone = CachedInheritanceCloner<VirtualMachineTemplate, RequestTemplate>.Clone(component.VirtualMachineTemplate);
				// The component name replaces the blueprint name in the grid, and
				// ComponentTemplate keeps the instance limits and the ID that
				// CombineAppServiceProperties uses.
				clone.Name = component.Name;
				clone.ComponentTemplate = component;
				Templates.Add(clone);
			}

			// Costs are calculated in the context of the request's provisioning group.
			var calc = new Web.Common.Utilities.MachineCostCalculator(ctx, group);

			foreach (var template in Templates)
			{
				// The container row takes its name from the IsVCloud flag or the existing machine,
				// and its cost range is its own Cost as both minimum and maximum.
				if (template.IsContainerVm)
				{
					if (template.IsVCloud)
						template.Name = Resources.Titles.VappRequestDisplayName;
					else
						template.Name = appServiceMachine != null ? appServiceMachine.VirtualMachineName : Titles.AppServiceDisplayName;

					template.CostRange = new Common.Utilities.CostRange();

					if (template.Cost != null)
						template.CostRange.AddToCostRange((decimal)template.Cost, (decimal)template.Cost);
					// The container is always enabled, so EnabledTemplates always contains the key
					// template.
					template.IsEnabled = true;
				}
				else
				{
					// try to attach a component template, for this virtual machine template
					var component = appServiceTemplate.AppServiceComponentTemplates.Where(t => t.VirtualMachineTemplate.VirtualMachineTemplateID == template.VirtualMachineTemplateID).FirstOrDefault();

					// A component is found by blueprint ID; without a match, IsEnabled is left as
					// it came from the clone.
					if (component != null)
					{
						if (IsAppServiceAddRequest)
						{
							// Example for an add request: MinimumInstances 1, MaximumInstances
							// unset, 1 existing machine gives maximum 1, then 1 − 1 = 0, so the
							// row is disabled; with maximum 5 and 2 existing, 3 more may be added.
							// The ComponentTemplate limits are changed in place.
							template.NumberOfExistingMachines = appServiceMachine.Components.Where(c => c.VirtualMachine.VirtualMachineTemplate.VirtualMachineTemplateID == component.VirtualMachineTemplate.VirtualMachineTemplateID).Count();

							// If not specified, the maximum falls back to the minimum number of instances.
							if (!template.ComponentTemplate.MaximumInstances.HasValue)
								template.ComponentTemplate.MaximumInstances = template.ComponentTemplate.MinimumInstances;

							// Turn the limits into the number of additional machines that can still be added.
							template.ComponentTemplate.MaximumInstances = template.ComponentTemplate.MaximumInstances - template.NumberOfExistingMachines;
							// Additional machines are optional, so the minimum drops to 0.
							template.ComponentTemplate.MinimumInstances = 0;

							// ONLY enable if there is a new machine that could be created
							template.IsEnabled = template.ComponentTemplate.MaximumInstances > 0;
						}
						else
						{
							template.IsEnabled = true;
						}
					}
					// Component cost ranges come from the calculator rather than the template's
					// own Cost.
					template.CostRange = calc.CalculateTemplateCost(template);
				}
			}

			// Returning false tells OnInit to stop initialising after the banner error.
			return true;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// RequestFormLoad relies on templates that are set up, so it is skipped once init has
			// reported an error.
			if (!Banner.HasError)
			{
				RequestFormLoad();
			}
		}

		/// <remarks>
		/// Called on initial page load to get request form information, and also on FocusedRowChanged
		/// for multi-form requests.
		/// </remarks>
		protected void GetRequestInfo()
		{
			// AppService rows show the component or container name; other requests show the
			// blueprint name.
			templateDisplayName = IsAppServiceRequest ? CurrentTemplate.Name : CurrentTemplate.VirtualMachineTemplateName;

			// For all cases, grab the key template display name for context
			lblTemplateName.Args.Add(new LiteralArg { Bold = true, Value = KeyTemplate.VirtualMachineTemplateName });

			// IsAmazon templates reload instance types, reservations and subnets, and the EBS grid
			// starts empty; LoadRequestValues later restores any volumes stored for the template.
			if (CurrentTemplate.IsAmazon)
			{
				GetAmazonInfo();
				EbsStorage.Volumes.Clear();
				EbsStorage.Rebind();
			}
		}

		/// <remarks>Initializes the request controls for the current template</remarks>
		protected void RequestFormInit()
		{
			// Properties are loaded once per template; after that, StoreRequestValues keeps the
			// user's edits in Properties.
			if (CurrentTemplate.Properties == null)
				LoadProperties();

			// Validate request and display any necessary warnings to user
			VerifyWorkflowAvailable();
			// An unlicensed server, hypervisor or workstation blueprint locks the page through
			// AddBannerError.
			CheckLicense();
			// Reservation capacity is checked only on first load and never for the container row.
			if (!IsPostBack && !CurrentTemplate.IsContainerVm)
				VerifyReservationAvailable();

			// Initialize visibility for tab pages
			MachineRequestTabs.GetTabPage("Properties").Visible = ShowProperties;
			MachineRequestTabs.GetTabPage("Storage").Visible = ShowStorage;
			MachineRequestTabs.GetTabPage("Network").Visible = ShowNetwork;
			MachineRequestTabs.GetTabPage("Software").Visible = ShowSoftware;

			// The provisioning target list is rebuilt here; for an IsAmazon template this needs
			// amazonBlueprint from GetRequestInfo.
			if (IsAdvancedCapabilitiesMode())
			{
				InitProvisionInto();
			}
			
			// Storage controls visibility
			if (ShowStorage)
			{
				// A template may show the generic storage grid, the EBS grid, or both panels
				// hidden.
				StorageGridPanel.Visible = CurrentTemplate.IsVirtual || CurrentTemplate.IsVCloudComponent;
				StorageAmazonPanel.Visible = CurrentTemplate.IsAmazon;
			}

			// The count label speaks of AppServices for a container that is not IsVCloud, and of
			// machines otherwise.
			lblMachineCount.Text = CurrentTemplate.IsContainerVm && !CurrentTemplate.IsVCloud
				? Labels.NumAppServicesRequested
				: Labels.NumMachinesRequested;

			// Default the "Assign To" textbox to the current user for users who may request on behalf of others
			if (!IsPostBack && Context.User.IsInRole("Operate On Behalf Of User"))
			{
				txtAssignTo.Text = Context.User.Identity.Name;
			}

			// Imports return early, so lease, resource, location, property, software and storage
			// setup are all skipped.
			if (isImport)
			{
				// Machine name is updateable for import machines
				trMachineName.Visible = !machine.VirtualMachineProperties.Any(p => p.PropertyName == "Cisco.ServiceProfile.Dn");
				trMachineCount.Visible = false;
				trDescription.Visible = false;
				return;
			}
			else
			{
				// Get machine name (hostname) if specified
				var machineName = CurrentTemplate.OriginalProperties.Where(ep => ep.IsRuntime && string.Compare(ep.PropertyName, "hostname", true) == 0).FirstOrDefault();

				// A runtime hostname property adds the machine name row, filled from the property
				// value on first load only.
				if (machineName != null)
				{
					trMachineName.Visible = true;
					if (!IsPostBack)
						MachineName.Text = machineName.PropertyValue;
				}
				else
				{
					trMachineName.Visible = false;
				}

				if (!IsComponent)
				{
					// Lease days use the calendar; components skip it because the lease comes from
					// the container.
					InitCounter(trLeaseDays, speLeaseDays, leaseCalendar, CurrentTemplate.LeaseDays, CurrentTemplate.LeaseDaysMax,
						lblLeaseDaysHelpText, "__approval_leasedays", false);
				}

				// Initialize resources for this template
				if (!CurrentTemplate.IsContainerVm)
				{
					// IsAmazon templates lock CPU and memory, because the chosen instance type
					// sets them through ddInstanceType_IndexChanged.
					var hasAvailableBudget = CurrentTemplate.IsAmazon;
					// Storage is locked when the EBS or storage grid supplies the total, as
					// InitStorage does by copying the grid's capacity into txtStorage.
					var usesStorage = CurrentTemplate.IsAmazon || CurrentTemplate.ShowStorageGrid;
					InitCounter(trCpu, txtCpu, null, (long)CurrentTemplate.CPUCount, CurrentTemplate.CPUCountMax,
						lblCpuHelpText, "__approval_cpu", hasAvailableBudget);

					InitCounter(trMemory, txtMemory, null, (long)CurrentTemplate.MemoryMB, CurrentTemplate.MemoryMaxMB,
						lblMemoryHelpText, "__approval_memory", hasAvailableBudget);

					// For the clone workflow there is no maximum and no approval property, so
					// InitCounter locks storage at the blueprint's disk size.
					var isClone = CurrentTemplate.WorkflowInfo.WorkflowName == "CloneWorkflow";
					long? storageMax = isClone
						? null
						: CurrentTemplate.DiskSizeMaxGB;
					var storageApprovalPropertyName = isClone
						? string.Empty
						: "__approval_disksize";
					InitCounter(trStorage, txtStorage, null,
						(long)CurrentTemplate.DiskSize0GB, storageMax,
						lblStorageHelpText, storageApprovalPropertyName, usesStorage);
				}

				// Init remaining custom runtime properties for the template
				if (!IsAppServiceAddRequest || !CurrentTemplate.IsContainerVm)
					CreateRuntimePropertyFields(CurrentTemplate.Properties, CurrentTemplate.RuntimeProperties);
			}

			// The reason row belongs to the whole request, so it is hidden for components and
			// imports.
			trRequestRow.Visible = !isImport && !IsComponent;

			// Hide CPU/Memory/Storage for container requests
			trCpu.Visible = !CurrentTemplate.IsContainerVm && (!CurrentTemplate.IsPhysical || machine == null);
			trMemory.Visible = !CurrentTemplate.IsContainerVm && (!CurrentTemplate.IsPhysical || machine == null);
			trStorage.Visible = !CurrentTemplate.IsContainerVm && !CurrentTemplate.IsPhysical;

			// The owner row appears only for users allowed to request on behalf of others, and not
			// on component rows.
			trAssignTo.Visible = ShowOwner && !IsComponent;
			trDescription.Visible = !IsAppServiceAddRequest || !CurrentTemplate.IsContainerVm;
			trRuntimeProperties.Visible = !IsAppServiceAddRequest || !CurrentTemplate.IsContainerVm;

			// Lease days hidden for components (OR adding to appservice, regardless)
			if (IsComponent || (IsAppServiceAddRequest && CurrentTemplate.IsContainerVm))
				trLeaseDays.Visible = false;

			// Initialize location selection for non-physical machines
			if (!CurrentTemplate.IsPhysical)
			{
				// Location choices are built only for non-physical templates; physical ones hide
				// the row.
				InitLocation();
			}
			else
			{
				trLocation.Visible = false;
			}

			// Initialize custom properties
			if (ShowProperties)
			{
				// Templates with storage grids display disk properties in the storage grid instead
				templatePropertyBag.HideDiskProperties = CurrentTemplate.ShowStorageGrid;

				// On first load the property bag takes the template's properties; on postback it
				// keeps its own state and only rebinds its grid.
				if (!IsPostBack)
					templatePropertyBag.Properties = CurrentTemplate.PropertiesToShow;
				else
					templatePropertyBag.BindGridData();
			}

			// Initialize custom software selections
			if (ShowSoftware)
			{
				// The software lists are rebuilt from the file whenever the form is set up.
				LoadSoftwareControl();
			}

			// Initialize Amazon configuration
			if (CurrentTemplate.IsAmazon)
			{
				// Instance types, security group postbacks and the EBS limit are set up for
				// IsAmazon templates.
				InitAmazon();
			}

			// Configure storage grid, if necessary.
			if (CurrentTemplate.ShowStorageGrid)
			{
				// True if enable storage policy, else true for admin, else false for user
				StorageGrid.ShowStoragePolicy = isGroupAdmin || CurrentTemplate.EnableStoragePolicy;

				// True if admin, else false for user
				StorageGrid.ShowCustomProperties = isGroupAdmin;

				// vCloud components keep all disks in a consistent storage path
				StorageGrid.SameStoragePath = CurrentTemplate.IsVCloudComponent;

				// Initialize storage grid
				if (!IsPostBack)
				{
					// The grid is filled only on first load; when the row changes,
					// LoadRequestValues calls InitStorage again.
					InitStorage();
				}
			}

			// The instance type row is only for IsAmazon templates, and the provisioning target
			// row only in advanced mode.
			trInstanceType.Visible = CurrentTemplate.IsAmazon;
			trProvisionInto.Visible = IsAdvancedCapabilitiesMode();

			// Allow customization hooks for extenders
			InitCustomControls();
		}

		/// <summary>
		/// Loads the template's non-runtime disk properties into the storage grid and copies its
		/// total capacity into the storage editor.
		/// </summary>
		private void InitStorage()
		{
			StorageGrid.InitControls();

			StorageGrid.LoadStorages(CurrentTemplate, CurrentTemplate.Properties.Where(p => !p.IsRuntime), true);
			StorageGrid.Refresh();

			txtStorage.Value = StorageGrid.TotalCapacity;
		}

		protected void RequestFormLoad()
		{
			// Enable auto post back for certain value changes
			if (CurrentTemplate.IsAmazon)
			{
				// Location posts back only for NonVpc provisioning, where the list of security
				// groups depends on the zone.
				ddlLocation.AutoPostBack = GetProvisionInto() == ProvisionIntoT.NonVpc;
				ddlLocation.SelectedIndexChanged += this.Location_SelectedIndexChanged; // Refresh security groups when location changes

				ProvisionInto.AutoPostBack = true;
				ProvisionInto.SelectedIndexChanged += this.ProvisionInto_SelectedIndexChanged;

				// Enable the Network tab on the client when a provisioning target is chosen
				ProvisionInto.ClientSideEvents.SelectedIndexChanged = "function(s, e) { defaultTabs.GetTabByName('Network').SetEnabled(s.GetValue() != 0); }";
			}

			// Sets the machine count limits; for components the range comes from the component's
			// instance limits.
			InitMachineCount(CurrentTemplateId, txtMachineCount, IsComponent);
		}

		// Keeps the form's values in the current template, where LoadRequestValues reads them back: the machine count,
		// the provisioning target and the request properties, merged over the template's own.
		protected void StoreRequestValues()
		{
			// A null provisioning target gives 0 through Convert.ToByte, which matches the blank
			// first item of the list.
			CurrentTemplate.NumberOfMachines = Convert.ToInt32(txtMachineCount.Value);
			CurrentTemplate.ProvisionInto = Convert.ToByte(ProvisionInto.Value);
			// A new list is built from the current properties and the submitted form values are
			// merged over it; OriginalProperties keeps the list as loaded.
			var properties = new List<CustomProperty>(CurrentTemplate.Properties ?? new List<CustomProperty>());
			CustomProperty.MergeProperties(properties, GetProperties(), CustomProperty.PropertyType.Submitted);
			CurrentTemplate.Properties = properties;
		}

		/// <summary>
		/// Reverse of StoreRequestValues: fills the controls from the values stored in the current
		/// template, using the editor minimum where a value is missing.
		/// </summary>
		protected void LoadRequestValues()
		{
			txtNotes.Value = GetPropertyValue(RequestPropertyName_Notes);

			if (ShowProperties)
			{
				templatePropertyBag.Properties = CurrentTemplate.PropertiesToShow;
			}

			var hasCPU = GetPropertyValue("VirtualMachine.CPU.Count");
			var hasMemory = GetPropertyValue("VirtualMachine.Memory.Size");
			var hasStorage = GetPropertyValue("VirtualMachine.Disk0.Size");

			txtMachineCount.Value = CurrentTemplate.NumberOfMachines;
			// Missing values fall back to the editor minimum, which RequestFormInit may then
			// adjust when it runs afterwards.
			txtCpu.Value = hasCPU ?? txtCpu.MinValue.ToString();
			txtMemory.Value = hasMemory ?? txtMemory.MinValue.ToString();
			
			// With a storage grid, the disks are rebuilt from the template properties instead of a
			// single disk size value.
			if (CurrentTemplate.ShowStorageGrid)
			{
				InitStorage();
			}
			else
			{
				txtStorage.Value = hasStorage ?? txtStorage.MinValue.ToString();
			}

			ddlLocation.Value = GetPropertyValue("Vrm.DataCenter.Location");
			ProvisionInto.Value = CurrentTemplate.ProvisionInto;
			if (CurrentTemplate.IsAmazon)
			{
				ddInstanceTypes.Value = GetPropertyValue("__amazon.instanceType");
				
				// Calling the instance type handler overwrites CPU, memory and storage with the
				// figures of the selected type.
				ddInstanceType_IndexChanged(null, null);
				if (IsAdvancedCapabilitiesMode())
				{
					// The value is a byte because InitProvisionInto sets ValueType to byte; any
					// target other than 0 enables the Network tab.
					if ((byte)ProvisionInto.Value != 0)
						MachineRequestTabs.GetTabPage("Network").ClientEnabled = true;
					// Calling the handler directly switches the VPC and location panels and
					// refreshes the security groups, just as a user change would.
					ProvisionInto_SelectedIndexChanged(null, null); // fires subsequent location and sg event updates
				}

				var subnetId = GetPropertyValue("__amazon.subnetId");
				// A stored subnet is reselected and its handler fills in the VPC and zone; without
				// one, the VPC fields are cleared.
				if (subnetId != null)
				{
					Subnet.Value = Convert.ToInt32(subnetId);
					Subnet_SelectedIndexChanged(null, null);
				}
				else
				{
					Subnet.Value = null;
					VPC.Text = string.Empty;
					SubnetLocation.Text = string.Empty;
					LocationMain.Text = string.Empty;
				}

				// Comma-separated security group IDs, in the form AddAmazonProperties writes them.
				var securityGroups = (object)GetPropertyValue("__amazon.securityGroups");
				if (securityGroups != null)
				{
					var groups = ((string)securityGroups).Split(',');
					var list = groups.Select(sg => Convert.ToInt32(sg)).ToList();

					SecurityGroups.SetValues(list);
				}

				// Init EbsVolumes
				if (CurrentTemplate.Properties != null)
				{
                    // Each property named __amazon.volumeAction followed by a number holds one
                    // serialized volume written by AddEbsStorageProperties; all of them are
                    // rebuilt into the EBS grid.
                    var volumeProperties = CurrentTemplate.Properties.Where(p => p.PropertyName.StartsWith("__amazon.volumeAction")).Select(p => p.PropertyValue).ToList();
					var volumes = new List<StorageVolume>();
					volumeProperties.ForEach(p => volumes.Add(SerializeUtils.DeserializeEntity<StorageVolume>(p)));

					EbsStorage.Volumes = CachedInheritanceCloner<StorageVolume, StorageVolumeView>.Clone(volumes).ToList();
					EbsStorage.Rebind();
				}

				// Update security groups
				PopulateSecurityGroups(keepSelection: true);
			}
			else
			{
				// Templates that are not IsAmazon always use the location dropdown, never the
				// read-only location text.
				ddlLocation.Visible = true;
				LocationMain.Visible = false;
			}
		}

		/// <summary>
		/// Order: store the current form values, resolve and check the owner, check each enabled
		/// template, build the properties, run PreRequestAction, submit, then PostRequestAction.
		/// Any check that fails adds a banner error and returns without submitting.
		/// </summary>
		protected void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Gather and store all final request component values
				StoreRequestValues();

				// Validation and Security checks
				var assignTo = ShowOwner ? txtAssignTo.Text : Context.User.Identity.Name;
				// Without the on-behalf role the owner is always the signed-in user; an empty
				// normalized result means the principal could not be resolved.
				var normalizedAssignTo = SecurityModelContext.NormalizePrincipal(assignTo);

				// Validate user exists in authentication if not let the user know by setting error in the banner.
				if (string.IsNullOrEmpty(normalizedAssignTo))
				{
					Banner.AddError(Messages.InvalidUser, assignTo);
					return;
				}

				// Normalize the assign to before saving
				txtAssignTo.Text = normalizedAssignTo;

				// Checks for a named owner: same group, allowed to see the blueprint, and under
				// the per-user machine limit.
				if (ShowOwner)
				{
					// Confirm that the specified user is in the same group
					if (!UserPicker.IsUserInSameGroup(normalizedAssignTo))
					{
						Banner.AddError(string.Format(Messages.UserNotInGroup, normalizedAssignTo));
						return;
					}

					// Confirm that the user may request machines from this template
					var modelContext = ModelContextFactory.CreateModelContext<ManagementModelEntities>(normalizedAssignTo, new[]{"Request New Secured Virtual Machine"});
					// The model context acts as the named owner with the request task, so the
					// blueprint is found only when that user may request from it.
					var templateExists = modelContext.VirtualMachineTemplates.Where(v => v.VirtualMachineTemplateID == KeyTemplate.VirtualMachineTemplateID && true).FirstOrDefault() != null;
					if (!templateExists)
					{
						Banner.AddError(string.Format(Messages.UserNotAllowedMachineFromTemplate, normalizedAssignTo));
						return;
					}

					var userMachineCount = VMCountForUser(normalizedAssignTo);
					// Example: with MaxVMsPerUser 5, an owner who already has 5 is blocked with a
					// warning; an unset limit never blocks.
					if (userMachineCount >= KeyTemplate.MaxVMsPerUser && KeyTemplate.MaxVMsPerUser != null)
					{
						AddVMLimitWarning(txtAssignTo.Text, userMachineCount);
						return;
					}
				}

				// Validate components
				foreach (var template in EnabledTemplates)
				{
					// AppService Request Form Checks
					if (IsAppServiceRequest && template.NumberOfMachines > 0 && template.RequiresAttention)
					{
						// A component with machines requested that still needs attention blocks
						// the request, and its grid row is focused.
						Banner.AddError(Messages.ComponentMachinesRequireAttention, template.Name);
						ShowValidationError(template);
						return;
					}

					if (CurrentTemplate.IsAmazon && TotalEbsStorageExceedsLimit())
					{
						Banner.AddError(string.Format(Messages.TotalEbsStorageExceedsMaxLimit, template.VirtualMachineTemplateName));
						ShowValidationError(template);
						return;
					}


					// Make sure user has a valid license for this computer type
					CheckLicense();
				}

				// The signed-in user is the requester in the token; the owner is passed separately
				// as normalizedAssignTo.
				var token = new IdentityToken
				{
					User = this.Page.User.Identity.Name,
					ImpersonatingUser = string.Empty
				};

				// Relevant parameters for request
				var numMachines = KeyTemplate.NumberOfMachines;
				// A new AppService sends the combined properties of all templates; single
				// blueprints and add requests use the current template's properties.
				var properties = IsAppServiceRequest && !IsAppServiceAddRequest
					                 ? CombineAppServiceProperties()
					                 : CurrentTemplate.Properties;
				// The key blueprint's ID and machine count drive a non-AppService submission.
				var templateId = KeyTemplate.VirtualMachineTemplateID;
				var reason = txtReason.Text;

				// pre request action (can be overridden for different provisioning workflows)
				if (!PreRequestAction(numMachines, normalizedAssignTo, properties))
				{
					return;
				}

				// Stays 0 unless new machines are submitted, so imports and component additions
				// pass 0 to PostRequestAction.
				var opid = 0;
				if (isImport)
				{
					// Imports save a rename only when the name row was shown, then register the
					// machine against its reservation.
					if (trMachineName.Visible)
					{
						this.machine.VirtualMachineName = MachineName.Text;
					}

					ctx.UpdateObject(machine);
					ctx.SaveChanges();

					OperationHelpers.RegisterExistingMachine(ctx, templateId, machine.VirtualMachineID, token, machine.HostReservation.HostReservationID, Guid.Empty, normalizedAssignTo);
				}
				else
				{
					if (this.IsAppServiceAddRequest)
					{
						// An add request needs at least one additional machine across all
						// components.
						if (EnabledComponentTemplates.Sum(et => et.NumberOfMachines) == 0)
						{
							Banner.AddError(string.Format(Messages.NoComponentsAdded));
							return;
						}

						// Each component with a positive count is provisioned under the existing
						// AppService machine with its own properties.
						foreach (var template in EnabledComponentTemplates.Where(t => t.NumberOfMachines > 0))
							AppServiceModel.AppServiceHelpers.ProvisionNewComponentMachines(ctx, appServiceMachine.VirtualMachineID, template.ComponentTemplate.Id, template.Properties.ToNameValueList(), template.NumberOfMachines, token, reason);
					}
					else
					{
						opid = OperationHelpers.SubmitVirtualMachineRequests(ctx, templateId, group.GroupID, token.User, normalizedAssignTo, reason, numMachines, properties.ToNameValueList());
					}
				}

				// post request action (can be overridden for different provisioning workflows)
				PostRequestAction(opid);
			}
			catch (Exception ex)
			{
				// Any exception is shown in the banner and the page stays up without redirecting.
				Banner.AddLine(ex);
			}
		}

		protected void BindGridView()
		{
			// Binds straight to the Session list, so every grid row is a RequestTemplate.
			TemplateGrid.DataSource = Templates;
			TemplateGrid.DataBind();
		}

		/// <summary>
		/// Wired to PreDataBinding, so every grid bind picks up the current template list.
		/// </summary>
		protected void Grid_DataBind(object sender, EventArgs e)
		{
			BindGridView();
		}

		protected void Grid_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			// Totals are set only at the Finalize step of the summary. Machine counts leave out
			// the container row, for example components with 2 and 3 give 5, while the cost total
			// sums every template's daily range.
			if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
			{
				var fieldName = ((ASPxSummaryItem) e.Item).FieldName;
				if (fieldName == "NumberOfExistingMachines")
				{
					e.TotalValue = Templates.Where(t => !t.IsContainerVm).Sum(t => t.NumberOfExistingMachines);
				}

				if (fieldName == "NumberOfMachines")
				{
					e.TotalValue = Templates.Where(t => !t.IsContainerVm).Sum(t => t.NumberOfMachines);
				}

				if (fieldName == "Cost")
				{
					var min = Templates.Sum(mr => mr.TotalMinDailyCost);
					var max = Templates.Sum(mr => mr.TotalMaxDailyCost);
					// Shows the summed minimum and maximum daily costs as one currency range.
					e.TotalValue = Helper.BuildRangeLabel(min, max, "{0:c}");
				}
			}
		}

		protected void Grid_CustomColumnDisplayText(object sender, ASPxGridViewColumnDisplayTextEventArgs e)
		{
			// Uses the visible row index as an index into Templates, so the grid order must match
			// the list order.
			var hideTotalCount = e.Column.FieldName == "NumberOfMachines" || e.Column.FieldName == "NumberOfExistingMachines";
			var hideDisabledTemplateCount = e.Column.FieldName == "NumberOfMachines" && !Templates[e.VisibleRowIndex].IsEnabled;

			// Hide the counts on the first (container) row and for disabled templates
			if (hideTotalCount && e.VisibleRowIndex == 0 || hideDisabledTemplateCount)
			{
				e.DisplayText = string.Empty;
			}
		}

		protected void Grid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
		{
			if (e.RowType == GridViewRowType.Data)
			{
				// The grid key value is the template UniqueId; disabled templates get the
				// "Disabled" row class.
				var template = Templates.Find(t => t.UniqueId == (Guid)e.KeyValue);
				if (!template.IsEnabled) e.Row.CssClass = "Disabled";
			}
		}

		protected void Grid_CustomJSProperties(object sender, ASPxGridViewClientJSPropertiesEventArgs e)
		{
			// Pass a list of enabled indexes during initial load for initial tab (de)activation
			var EnabledIndexes = new List<int>();
			// Sends the visible row indexes of enabled templates to the client as
			// cpEnabledIndexes.
			EnabledTemplates.ForEach(et => EnabledIndexes.Add(TemplateGrid.FindVisibleIndexByKeyValue(et.UniqueId)));

			TemplateGrid.JSProperties["cpEnabledIndexes"] = EnabledIndexes.ToArray();
		}

		protected void MultiMachineNode_Init(object sender, EventArgs e)
		{
			var container = (MultiMachineNode) sender;
			var templateContainer = (GridViewDataItemTemplateContainer) container.NamingContainer;
			// The row's visible index picks the template, so this also relies on grid order
			// matching Templates.
			var template = Templates[templateContainer.VisibleIndex];

			container.Name = template.Name;
			container.IsContainer = template.IsContainerVm;

			// The row icon depends on the template's machine and blueprint types.
			container.IconUrl = VirtualMachineMenu.GetMachineIcon(template.MachineTypeT, template.BlueprintTypeT);
		}

		// Handles a change of the focused template row: stores the edited values, switches the current
		// template and reloads the form for it.
		protected void Grid_FocusedRowChanged(object sender, EventArgs e)
		{
			// CurrentTemplateId still names the template shown in the controls, so
			// StoreRequestValues must run before the ID switches to the template at the focused
			// row.
			if (IsPostBack)
			{
				var oldFocusedRowIndex = TemplateGrid.FocusedRowIndex;
				StoreRequestValues();

				// Save the selected template unique ID outside the grid for persistence across postback
				var tmpl = TemplateGrid.GetRow(oldFocusedRowIndex) as RequestTemplate;
				if (tmpl != null)
					CurrentTemplateId = tmpl.UniqueId;
				GetRequestInfo();

				NetworkPanel.Triggers.Clear();
				// Stored values are loaded before RequestFormInit, and InitCounter does not reset
				// editor values on postback, so the loaded values are kept.
				LoadRequestValues();
				RequestFormInit();
				RequestFormLoad();

				// Ensure default tab is selected at all times
				MachineRequestTabs.ActiveTabPage = MachineRequestTabs.TabPages.FindByName("Request");
				// The grid is rebound and its update panel refreshed so the row totals reflect the
				// stored counts.
				BindGridView();
				ComponentsPanel.Update();
			}
		}

		/// <summary>
		/// Returns the first current property with that exact name, or null when there are no
		/// properties or no match.
		/// </summary>
		protected string GetPropertyValue(string propertyName)
		{
			if (CurrentTemplate.Properties != null)
			{
				var ep = CurrentTemplate.Properties.Where(p => p.PropertyName == propertyName).FirstOrDefault();
				if (ep == null)
					return null;
				else
					return ep.PropertyValue;
			}
			return null;
		}

		// Combines the properties of the AppService template and its components into one request.
		// Component properties are renamed per component, and the number of machines per component
		// is stored as a serialized dictionary.
		protected List<CustomProperty> CombineAppServiceProperties()
		{
			// Example: component 7 asking for 2 machines adds {7: 2} to the instance dictionary
			// and renames each of its properties with GeneratePropertyNameForComponent(7, name).
			// Container properties keep their names. Dictionary.Add throws if two components share
			// an ID.
			var properties = new List<CustomProperty>();
			var components = new Dictionary<int, int>();

			foreach (var template in Templates)
			{
				// The container row keeps componentId 0, and its properties are not renamed.
				var componentId = 0;

				if (!template.IsContainerVm)
				{
					componentId = template.ComponentTemplate.Id;
					components.Add(componentId, template.NumberOfMachines);
				}

				foreach (var property in template.Properties)
				{
					var keyName = property.PropertyName;

					if (!template.IsContainerVm)
					{
						keyName = AppServiceModel.AppServiceHelpers.GeneratePropertyNameForComponent(componentId, property.PropertyName);
					}

					// Lease days are only taken from the AppService container
					if (template.IsContainerVm || property.PropertyName != "VirtualMachine.LeaseDays")
						properties.AddProperty(keyName, property.PropertyValue, property.IsHidden, property.IsRuntime, property.IsEncrypted, true);
				}
			}

			// Add the component dictionary to the request
			properties.AddProperty("__MultiMachine.Provision.NumberOfInstances", SerializeUtils.SerializeEntity(components), false, false, false);

			// For an IsVCloud key template the chosen allocation type byte is sent as text.
			if (KeyTemplate.IsVCloud)
			{
				properties.AddProperty("__requested_allocation_type", KeyTemplate.ProvisionInto.ToString(), true, false, false);
			}

			return properties;
		}

		protected void CleanUpSessionObjects()
		{
			// Called on first load and before the redirect after a submission, so no template
			// state carries over to the next form.
			Session.Remove(TemplatesSessionKey);
			Session.Remove(ReservationsSessionKey);
			Session.Remove(CurrentTemplateIdSessionKey);
			TemplateGrid.ClearSessionObject();
		}

		protected void ShowValidationError(RequestTemplate request)
		{
			// Focuses the failing template's row when the grid is shown; single-blueprint requests
			// have no grid to move.
			if (TemplateGrid.Visible)
			{
				TemplateGrid.FocusedRowIndex = TemplateGrid.FindVisibleIndexByKeyValue(request.UniqueId);
			}
		}

		protected void AddBannerError(string errorMessage, params object[] args)
		{
			// Besides showing the error, the form is made read-only and the template panels and
			// labels are hidden.
			Banner.AddError(errorMessage, args);
			buttonBar.ReadOnly = true;
			pnlDisplayTemplate.Visible = false;
			TemplateGridContainer.Visible = false;
			lblTemplateName.Visible = false;
			lblWorkflowName.Visible = false;
		}

		protected void VerifyWorkflowAvailable()
		{
			// Checks the key template's workflow, not the current row's; group admins see the
			// workflow name except on AppService requests.
			var workflowInfo = KeyTemplate.WorkflowInfo;
			if (workflowInfo != null)
			{
				if (isGroupAdmin)
				{
					var workflow = workflowInfo.WorkflowName;
					lblWorkflowName.Args.Add(new LiteralArg { Bold = true, StringValue = workflow });
					lblWorkflowName.Visible = !IsAppServiceRequest;
				}
				return;
			}
			AddBannerError(Resources.Messages.NoProvisioningWorkflowsAvailableForRequest, templateDisplayName);
		}

		protected void VerifyReservationAvailable()
		{
			// Reservations count when they are in this group, enabled, of the template's machine
			// type, and below their power-on cap, where 0 passes as no cap; for example a cap of
			// 10 with 10 allocated is excluded.
			var hosts = ctx.HostReservations
				.Expand(hr => hr.Host)
				.Where(hr => hr.ProvisioningGroup.GroupID == group.GroupID)
				.Where(hr => hr.MaxVMsPowerOn == 0 || hr.MaxVMsPowerOn > hr.HostReservationStats.MachinesAllocated)
				.Where(hr => hr.Enabled == true)
				.Where(hr => hr.MachineType == CurrentTemplate.MachineType);

			// A blueprint reservation policy further narrows the match to reservations with that
			// policy.
			if (CurrentTemplate.HostReservationPolicy != null)
			{
				hosts = hosts.Where(hr => hr.HostReservationPolicy.id == CurrentTemplate.HostReservationPolicy.id);
			}

			if (hosts.Count() == 0)
			{
				// Add requests disable only this component and inform the user; other requests
				// lock the page.
				if (IsAppServiceAddRequest)
				{
					Banner.AddInfo(Resources.Messages.NoHostReservationsAvailableForRequest, templateDisplayName);
					CurrentTemplate.IsEnabled = false;
				}
				else
				{
					AddBannerError(Resources.Messages.NoHostReservationsAvailableForRequest, templateDisplayName);
				}
			}
		}

		protected void CheckLicense()
		{
			var context = Context.GetServiceContext<ManagementModelEntities>();
			var templateIsLicensed = context.CheckTemplateIsLicensedRequest(CurrentTemplate.VirtualMachineTemplateID);
			if (!templateIsLicensed)
			{
				// Only server, hypervisor and workstation blueprint types produce a license error;
				// other types pass even when unlicensed.
				if (CurrentTemplate.BlueprintTypeT == BlueprintTypeT.GeneralServer || CurrentTemplate.BlueprintTypeT == BlueprintTypeT.Hypervisor)
				{
					AddBannerError(Resources.Messages.ServerNotLicensed);
				}
				else if (CurrentTemplate.BlueprintTypeT == BlueprintTypeT.GeneralWorkstation)
				{
					AddBannerError(Resources.Messages.WorkstationNotLicensed);
				}
			}
		}

		/// <summary>
		/// Returns false when a blocking error was added. An existing machine or a visible name row
		/// fixes the count at 1; otherwise the minimum and maximum come from component limits, the
		/// per-user limit and the blueprint's machine cap, in that order.
		/// </summary>
		protected bool InitMachineCount(Guid templateId, ASPxSpinEdit machineCount, bool isAppServiceComponent = false)
		{
			if (machine != null || trMachineName.Visible)
			{
				trMachineCount.Visible = false;
				txtMachineCount.Value = 1;
			}
			else
			{
				string executed = null;
				trMachineCount.Visible = !IsAppServiceAddRequest || !CurrentTemplate.IsContainerVm;
				lblMachineCountHelpText.Visible = false;
				lblMachineCountHelpText.Args.Clear();
				Helper.ChangeReadOnly(machineCount, false);
				// 999 is the ceiling before any limit narrows it.
				machineCount.MaxValue = 999;

				if (isAppServiceComponent)
				{
					machineCount.MinValue = CurrentTemplate.ComponentTemplate.MinimumInstances;
					SetMaxMachinesForComponent(machineCount, CurrentTemplate.ComponentTemplate.MaximumInstances);
				}
				else
				{
					machineCount.MinValue = 1;
					// Example: MaxVMsPerUser 5 and 2 owned give a maximum of 3 with the "limited
					// with existing" message; 5 owned warns when an owner can be chosen (the owner
					// may change) and otherwise locks the page.
					if (KeyTemplate.MaxVMsPerUser != null)
					{
						var userMachineCount = VMCountForUser(SecurityModelContext.NormalizePrincipal(txtAssignTo.Text));
						if (userMachineCount >= KeyTemplate.MaxVMsPerUser && KeyTemplate.MaxVMsPerUser != null)
						{
							if (ShowOwner)
							{
								AddVMLimitWarning(txtAssignTo.Text, userMachineCount);
							}
							else
							{
								AddBannerError(Resources.Messages.VMRequestCountExceeded, userMachineCount, KeyTemplate.MaxVMsPerUser);
								return false;
							}
						}
						else
						{
							machineCount.MaxValue = (int)(KeyTemplate.MaxVMsPerUser - userMachineCount);
							if (userMachineCount == 0)
							{
								executed = string.Format(Resources.Messages.VMRequestCountLimited, KeyTemplate.MaxVMsPerUser);
							}
							else
							{
								executed = string.Format(Resources.Messages.VMRequestCountLimitedWithExisting, KeyTemplate.MaxVMsPerUser, userMachineCount, machineCount.MaxValue);
							}
						}
					}
				}

				if (!IsPostBack)
				{
					// The count starts at its minimum only on first load; later loads keep the
					// user's value.
					machineCount.Value = machineCount.MinValue;
				}

				// Components use the key template's cap when it has one; the cap is text parsed by
				// int.Parse. With no cap, Linked clones get 20, and -1 means no cap.
				var maxMachinesPerRequest = !IsComponent ? CurrentTemplate.MaxMachines : KeyTemplate.MaxMachines ?? CurrentTemplate.MaxMachines;
				var maxMachinesInt = -1;
				if (maxMachinesPerRequest != null)
				{
					maxMachinesInt = int.Parse(maxMachinesPerRequest);
				}
				else
				{
					var cloneType = CurrentTemplate.CloneType;
					if (cloneType != null && cloneType == "Linked")
					{
						maxMachinesInt = 20;
					}
				}

				if (maxMachinesInt > 0)
				{
					// Counts machines from this blueprint across all users, not only the owner.
					var numberOfMachinesAllocated = ctx.VirtualMachines.Where(vm => vm.VirtualMachineTemplate.VirtualMachineTemplateID == templateId).Count();
					if (numberOfMachinesAllocated >= maxMachinesInt)
					{
						if (IsAppServiceAddRequest)
						{
							CurrentTemplate.IsEnabled = false;
							Banner.AddInfo(Resources.Messages.VMRequestCountExceededForBlueprint, CurrentTemplate.VirtualMachineTemplateName);
						}
						else
						{
							AddBannerError(Resources.Messages.VMRequestCountExceededForBlueprint, CurrentTemplate.VirtualMachineTemplateName);
							return false;
						}
					}
					else
					{
						// Example: cap 20 with 18 allocated leaves 2; a component minimum of 3
						// then locks the page, while a minimum of 1 lowers the maximum to 2.
						var remainingAvailableMachines = maxMachinesInt - numberOfMachinesAllocated;
						if (machineCount.MinValue > remainingAvailableMachines)
						{
							AddBannerError(Resources.Messages.VMRequestCountExceededForBlueprint, CurrentTemplate.VirtualMachineTemplateName);
							return false;
						}

						if (remainingAvailableMachines < machineCount.MaxValue)
						{
							if (isAppServiceComponent)
							{
								SetMaxMachinesForComponent(machineCount, remainingAvailableMachines);
								executed = string.Format(Resources.Messages.VMComponentRequestCountLimitedForAllUsers, CurrentTemplate.VirtualMachineTemplateName, remainingAvailableMachines);
							}
							else
							{
								machineCount.MaxValue = remainingAvailableMachines;
								executed = string.Format(Resources.Messages.VMRequestCountLimitedForAllUsers, remainingAvailableMachines);
							}
						}
					}
				}

				// An info message that is set later replaces an earlier one, and none is shown
				// once the banner holds an error.
				if (!string.IsNullOrWhiteSpace(executed) && !Banner.HasError)
				{
					Banner.AddInfo(executed);
				}
			}
			return true;
		}

		protected void SetMaxMachinesForComponent(ASPxSpinEdit machineCount, int? maxMachineLimit)
		{
			// Example: minimum 0 and limit 3 allow 0 to 3 with a range hint; an unset limit, or
			// one at or below the minimum, fixes the count at the minimum and locks the editor.
			if (maxMachineLimit.HasValue && maxMachineLimit.Value > machineCount.MinValue)
			{
				machineCount.MaxValue = maxMachineLimit.Value;
				lblMachineCountHelpText.Text = Resources.HelpText.SpecifyValueWithinRange;
				lblMachineCountHelpText.Visible = true;
				lblMachineCountHelpText.Args.Clear();
				lblMachineCountHelpText.Args.Add(new LiteralArg { Bold = true, Value = machineCount.MinValue });
				lblMachineCountHelpText.Args.Add(new LiteralArg { Bold = true, Value = machineCount.MaxValue });
			}
			else
			{
				machineCount.MaxValue = machineCount.MinValue;
				Helper.ChangeReadOnly(machineCount, true);
				lblMachineCountHelpText.Visible = false;
				lblMachineCountHelpText.Args.Clear();
			}
		}

		protected int VMCountForUser(string userName)
		{
			// Counts only non-component machines of the key blueprint owned by that user.
			return ctx.VirtualMachines.Where(vm => vm.Owner.UserName == userName && !vm.IsComponent && vm.VirtualMachineTemplate.VirtualMachineTemplateID == KeyTemplate.VirtualMachineTemplateID).Count();
		}

		protected void AddVMLimitWarning(string assignToUser, int userMachineCount)
		{
			// Trimmed names are compared exactly; a self request gets the shorter message without
			// a user name.
			if (assignToUser.Trim() == Context.User.Identity.Name.Trim())
			{
				Banner.AddWarning(Resources.Messages.VMRequestCountExceeded, userMachineCount, KeyTemplate.MaxVMsPerUser);
			}
			else
			{
				Banner.AddWarning(Resources.Messages.VMRequestCountExceededForUser, assignToUser, userMachineCount, KeyTemplate.MaxVMsPerUser);
			}
		}

		/// <summary>
		/// Three cases: locked with a help text, an editable min–max range, or, without a calendar,
		/// locked at the minimum with no help. Example: CPU 2 with maximum 4 edits from 2 to 4;
		/// with no maximum, or a maximum of 2, it is locked at 2. A calendar row with no range is
		/// left unchanged.
		/// </summary>
		protected void InitCounter(HtmlTableRow row, ASPxSpinEdit editor, ASPxCalendar calendar, long minValue, long? maxValue, Literal helpText, string approvalPropertyName, bool readOnly)
		{
			if (readOnly || (maxValue.HasValue && maxValue.Value > minValue))
			{
				row.Visible = true;
				helpText.Args.Clear();
				helpText.Args.Add(new LiteralArg { Bold = true, Value = minValue });
				helpText.Args.Add(new LiteralArg { Bold = true, Value = maxValue });
				helpText.Visible = true;

				// An approval property with the given name adds its value as a third argument and
				// switches to the approval help text.
				var approvalProperty = CurrentTemplate.OriginalProperties.Where(ep => ep.PropertyName == approvalPropertyName).FirstOrDefault();
				if (approvalProperty != null)
				{
					helpText.Text = Resources.HelpText.SpecifyValueWithinRangePlusApproval;
					helpText.Args.Add(new LiteralArg { Bold = true, Value = approvalProperty.PropertyValue });
				}
				else
				{
					helpText.Text = Resources.HelpText.SpecifyValueWithinRange;
				}

				if (calendar != null)
				{
					// Example with lease days 7 to 30: MinDate is today plus 6, the selected date
					// today plus 7, and MaxDate today plus 30.
					calendar.MinDate = DateTime.Now.AddDays(minValue - 1);
					calendar.MaxDate = DateTime.Now.AddDays(maxValue.Value);
					calendar.SelectedDate = calendar.MinDate.AddDays(1);
					calendar.ShowTodayButton = false;
				}

				if (readOnly)
				{
					Helper.SetReadOnly(editor);
					// A locked editor shows help only when an approval threshold exists.
					helpText.Text = approvalProperty != null ? Resources.HelpText.SpecifyValueWithApproval : string.Empty;
				}
				else
				{
					Helper.ChangeReadOnly(editor, false, false);
					editor.MinValue = minValue;
					editor.MaxValue = maxValue.Value;
					if (!IsPostBack)
					{
						editor.Value = editor.MinValue;
					}
				}
			}
			else if (calendar == null)
			{
				row.Visible = true;
				Helper.SetReadOnly(editor);
				helpText.Visible = false;
				if (!IsPostBack)
				{
					editor.Value = minValue;
				}
			}
		}

		/// <summary>
		/// Location is offered only for non-container rows, and only to group admins or when
		/// __displayLocationToUser is "True" in any letter case. Choices are host locations with an
		/// enabled reservation in this group, or reservation availability zones for IsAmazon
		/// templates. The row is hidden when no choice exists.
		/// </summary>
		protected void InitLocation()
		{
			CustomProperty approvalProperty = null;
			if (CurrentTemplate.OriginalProperties != null)
			{
				approvalProperty = CurrentTemplate.OriginalProperties.Where(ep => ep.PropertyName == "__displayLocationToUser").FirstOrDefault();
			}

			if (!CurrentTemplate.IsContainerVm)
			{
				if (isGroupAdmin || (approvalProperty != null && approvalProperty.PropertyValue.Equals("True", StringComparison.OrdinalIgnoreCase)))
				{
					var locations = new HashSet<string>();
					if (!CurrentTemplate.IsAmazon)
					{
						// Hosts are fetched by property name and then filtered in memory by the
						// host's reservations in this group.
						var hostProperties = ctx.HostProperties
							.Expand(ep => ep.Host.HostReservations.First().ProvisioningGroup)
							.Where(ep => ep.PropertyName == "Vrm.DataCenter.Location")
							.ToList()
							.Where(hp => hp.Host.HostReservations.Any(hr => hr.Enabled.GetValueOrDefault() && hr.ProvisioningGroup.GroupID == group.GroupID));
						locations.UnionWith(hostProperties.Select(hp => hp.PropertyValue));
					}
					else
					{
						foreach (var ahr in AmazonReservations)
						{
							locations.UnionWith(ahr.AvailabilityZones.Select(az => az.Name));
							// Subnet zones are added too when the provisioning target is 0.
							if ((byte)GetProvisionInto() == 0)
							{
								locations.UnionWith(ahr.Subnets.Select(sn => sn.AvailabilityZone.Name));
							}
						}
					}

					ddlLocation.Items.Clear();
					foreach (var loc in locations.OrderBy(l => l))
					{
						ddlLocation.Items.Add(new ListEditItem(loc, loc, "~/Images/icon_host_cluster_new.png"));
					}
					// A blank item with a null value goes first after sorting;
					// PopulateSecurityGroups treats a null location as any zone.
					ddlLocation.Items.Insert(0, new ListEditItem(string.Empty, null));
					if (!IsPostBack)
					{
						ddlLocation.SelectedIndex = 0;
					}
					trLocation.Visible = locations.Count > 0;
					return;
				}
			}
			trLocation.Visible = false;
		}

		protected void InitAmazon()
		{
			if (IsAdvancedCapabilitiesMode())
			{
				// In advanced mode, changing the security group selection posts back so the group
				// list can be narrowed.
				SecurityGroups.ListBox.AutoPostBack = true;
				SecurityGroups.ListBox.SelectedIndexChanged += this.SecurityGroups_SelectedIndexChanged;
				SecurityGroups.ListBox.ClientSideEvents.SelectedIndexChanged = "SecurityGroups_SelectedIndexChanged";
			}

			Helper.DataBind<string>(ddInstanceTypes, InstanceTypes, "ApiName", null, null);
			// A single instance type is preselected and its CPU, memory and storage applied at
			// once.
			if (ddInstanceTypes.Items.Count == 1)
			{
				ddInstanceTypes.SelectedIndex = 0;
				ddInstanceType_IndexChanged(null, null);
			}

			var approvalProperty = CurrentTemplate.VirtualMachineTemplateProperties.Where(ep => ep.PropertyName == "__max_ebssize").FirstOrDefault();
			// __max_ebssize sets the EBS limit, and Convert.ToInt32 throws on non-numeric text;
			// without it the limit is int.MaxValue, and a limit of 0 makes the EBS grid read-only.
			var storageLimit = approvalProperty != null ? Convert.ToInt32(approvalProperty.PropertyValue) : int.MaxValue;
			EbsStorage.StorageLimit = (int)storageLimit;
			EbsStorage.ReadOnly = storageLimit == 0;
		}

		private void InitProvisionInto()
		{
			// Items are rebuilt on every call with byte values; the first, blank item is 0 for
			// IsAmazon templates and Any for IsVCloud.
			ProvisionInto.Items.Clear();
			ProvisionInto.ValueType = typeof(byte);
			if (CurrentTemplate.IsAmazon)
			{
				ProvisionInto.Items.Add(new ListEditItem(string.Empty, (byte)0));
				ProvisionInto.Items.Add(new ListEditItem(ControlUtility.Localize(ProvisionIntoT.NonVpc), (byte)ProvisionIntoT.NonVpc));
				ProvisionInto.Items.Add(new ListEditItem(ControlUtility.Localize(ProvisionIntoT.Subnet), (byte)ProvisionIntoT.Subnet));
			}

			if (CurrentTemplate.IsVCloud)
			{
				ProvisionInto.Items.Add(new ListEditItem(string.Empty, (byte)RequestedAllocationType.Any));
				ProvisionInto.Items.Add(new ListEditItem(ControlUtility.Localize(RequestedAllocationType.Fixed), (byte)RequestedAllocationType.Fixed));
				ProvisionInto.Items.Add(new ListEditItem(ControlUtility.Localize(RequestedAllocationType.Flex), (byte)RequestedAllocationType.Flex));
				ProvisionInto.Items.Add(new ListEditItem(ControlUtility.Localize(RequestedAllocationType.PAYG), (byte)RequestedAllocationType.PAYG));
			}
		}

		private ProvisionIntoT GetProvisionInto()
		{
			// An empty selection counts as All, which AddAmazonProperties treats as advanced mode
			// off.
			if (ProvisionInto.Value == null)
			{
				return ProvisionIntoT.All;
			}
			else
			{
				return (ProvisionIntoT)ProvisionInto.Value;
			}
		}

		private RequestedAllocationType GetVCloudProvisionInto()
		{
			if (ProvisionInto.Value == null)
			{
				// An empty selection counts as Any.
				return RequestedAllocationType.Any;
			}
			else
			{
				return (RequestedAllocationType)ProvisionInto.Value;
			}
		}

		protected void GetAmazonInfo()
		{
			// Single throws unless exactly one IsAmazon blueprint record matches the current
			// template.
			amazonBlueprint = amazonContext.AmazonVirtualMachineTemplates
				.Expand(abp => abp.Image.Regions.First().AvailabilityZones)
				.Expand(abp => abp.InstanceTypes)
				.Where(abp => abp.VirtualMachineTemplateId == CurrentTemplate.VirtualMachineTemplateID && true)
				.Single();

			InstanceTypes = CachedInheritanceCloner<InstanceType, InstanceTypeView>.Clone(amazonBlueprint.InstanceTypes.OrderBy(it => it.Id)).ToList();

			// Same reservation filters as VerifyReservationAvailable, plus the AmazonEC2 interface
			// type and the optional policy.
			var reservations = ctx.HostReservations
				.Expand(hr => hr.Host)
				.Where(hr => hr.ProvisioningGroup.GroupID == group.GroupID)
				.Where(hr => hr.MaxVMsPowerOn == 0 || hr.MaxVMsPowerOn > hr.HostReservationStats.MachinesAllocated)
				.Where(hr => hr.Enabled == true);

			reservations = reservations.Where(hr => hr.Host.HostExt.InterfaceTypeId == "AmazonEC2");

			if (CurrentTemplate.HostReservationPolicy != null)
			{
				reservations = reservations.Where(hr => hr.HostReservationPolicy.id == CurrentTemplate.HostReservationPolicy.id);
			}

			var hosts = amazonBlueprint.Image.Regions.Select(r => r.HostId).ToList();
			// Only reservations whose host is one of the image's region hosts are kept; this
			// filter runs in memory.
			var hostReservations = reservations.ToList().Where(hr => hosts.Contains(hr.Host.HostID));

			var amazonreservations = new List<AmazonHostReservation>();
			foreach (var reservation in hostReservations)
			{
				// One query per host reservation loads its zones, security groups and subnets with
				// their VPCs.
				amazonreservations.AddRange(amazonContext.AmazonHostReservations
					.Expand(ahr => ahr.AvailabilityZones)
					.Expand(ahr => ahr.SecurityGroups.First().VirtualPrivateCloud)
					.Expand(ahr => ahr.Subnets.First().AvailabilityZone)
					.Expand(ahr => ahr.Subnets.First().VirtualPrivateCloud)
					.Where(ahr => ahr.HostReservationId == reservation.HostReservationID));
			}
			AmazonReservations = amazonreservations;

			// Subnets are deduplicated by ID and listed by VPC, then by "subnet (CIDR)" text, with
			// the subnet ID as value.
			var subnets = AmazonReservations
				.SelectMany(ahr => ahr.Subnets)
				.Distinct(new IdComparer<Subnet>())
				.Select(sn => new
				{
					Id = sn.Id,
					Subnet = string.Format("{0} ({1})", sn.AmazonSubnetId, sn.CidrBlock),
					Vpc = sn.VirtualPrivateCloud.AmazonVpcId,
					AvailabilityZone = sn.AvailabilityZone.Name
				})
				.OrderBy(sn => sn.Vpc)
				.ThenBy(sn => sn.Subnet);

			Helper.DataBind<int>(Subnet, subnets, "Id", null, null);
		}

		protected virtual void ddInstanceType_IndexChanged(object sender, EventArgs e)
		{
			// No match, for example with no type selected, leaves the editors unchanged.
			var instanceType = InstanceTypes.Where(it => it.ApiName == (string)ddInstanceTypes.Value).FirstOrDefault();
			if (instanceType != null)
			{
				txtCpu.Text = instanceType.VirtualCores.ToString();
				// Example: a Memory value of 3.75 gives 3840 in the memory editor.
				txtMemory.Text = Math.Round(instanceType.Memory * 1024, 0).ToString();
				txtStorage.Text = Math.Round(instanceType.InstanceStorage, 0).ToString();
			}
		}

		protected virtual void Location_SelectedIndexChanged(object sender, EventArgs e)
		{
			PopulateSecurityGroups();
		}

		protected virtual void ProvisionInto_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Subnet mode shows the VPC panel and the read-only location text; other modes rebuild
			// the location dropdown.
			var provisionInto = GetProvisionInto() == ProvisionIntoT.Subnet;
			VpcPanel.Visible = provisionInto;
			ddlLocation.Visible = !provisionInto;
			LocationMain.Visible = provisionInto;
			if (!provisionInto)
			{
				InitLocation();
			}
			PopulateSecurityGroups();
		}

		protected virtual void Subnet_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The subnet's availability zone fills both location boxes, and LocationPanel is
			// refreshed so the client sees it.
			var subnet = GetSelectedSubnet();
			if (subnet != null)
			{
				var location = subnet.AvailabilityZone.Name;
				VPC.Text = subnet.VirtualPrivateCloud.AmazonVpcId;
				SubnetLocation.Text = location;
				LocationMain.Text = location;
				LocationPanel.Update();
			}
			PopulateSecurityGroups();
		}

		protected virtual void SecurityGroups_SelectedIndexChanged(object sender, EventArgs e)
		{
			PopulateSecurityGroups(keepSelection: true);
		}

		protected void PopulateSecurityGroups(bool keepSelection = false)
		{
			// A provisioning target of 0 leaves no security groups to choose.
			if ((byte)GetProvisionInto() == 0)
			{
				SecurityGroups.ListBox.Items.Clear();
				return;
			}

			var selectedGroups = default(List<string>);
			IEnumerable<AmazonHostReservation> reservations;
			if (keepSelection)
			{
				selectedGroups = SecurityGroups.GetTextFields();
				// With keepSelection, only reservations that contain every selected group name
				// stay; for example, with web and db selected, a reservation having only web is
				// dropped.
				reservations = AmazonReservations.Where(ahr => ahr.SecurityGroups.Select(sg => sg.Name).Intersect(selectedGroups).Count() == selectedGroups.Count);
			}
			else
			{
				SecurityGroups.ListBox.UnselectAll();
				reservations = AmazonReservations;
			}

			IEnumerable<SecurityGroup> groups;
			if (GetProvisionInto() == ProvisionIntoT.Subnet)
			{
				var subnet = GetSelectedSubnet();
				// With no subnet selected the VPC ID is 0, and only groups in that VPC are listed.
				var vpcId = subnet != null ? subnet.VirtualPrivateCloud.Id : 0;
				groups = reservations
					.SelectMany(ahr => ahr.SecurityGroups.Where(sg => sg.VirtualPrivateCloud != null && sg.VirtualPrivateCloud.Id == vpcId))
					.Distinct(new IdComparer<SecurityGroup>());
			}
			else
			{
				// Outside subnet mode, only reservations without subnets in the chosen zone count
				// (any zone when none is chosen), and groups are deduplicated by name.
				var location = (string)ddlLocation.Value;
				groups = reservations
					.Where(ahr => ahr.Subnets.Count == 0)
					.Where(ahr => location == null || ahr.AvailabilityZones.Any(az => az.Name == location))
					.SelectMany(ahr => ahr.SecurityGroups)
					.Distinct(new NameComparer<SecurityGroup>());
			}

			var sgs = groups.OrderBy(sg => sg.Name);
			// Rebinding clears the selection, so the previously selected names are restored
			// afterwards.
			SecurityGroups.DataBind<int>(sgs, "Id", "Name", null);
			if (keepSelection && selectedGroups != null)
			{
				SecurityGroups.SetTextFields(selectedGroups);
			}
		}

		protected Subnet GetSelectedSubnet()
		{
			// A null selection becomes ID 0, which matches no listed subnet unless one has that
			// ID.
			var subnetId = Convert.ToInt32(Subnet.Value ?? 0);
			return AmazonReservations.SelectMany(ahr => ahr.Subnets).Where(sn => sn.Id == subnetId).FirstOrDefault();
		}

		protected bool IsAdvancedCapabilitiesMode()
		{
			if (CurrentTemplate.IsAmazon)
			{
				// IsAmazon: group admins, or a blueprint with advanced capabilities enabled;
				// amazonBlueprint must already be loaded.
				return isGroupAdmin || amazonBlueprint.EnableAdvandedCapabilities;
			}
			else if (CurrentTemplate.IsVCloud)
			{
				if (!isGroupAdmin)
				{
					// IsVCloud non-admins need __VCloud.PAYG.AdvancedCapabilities set to a value
					// Convert.ToBoolean reads as true; all other template kinds get false.
					return CurrentTemplate.OriginalProperties.Any(op => op.PropertyName == "__VCloud.PAYG.AdvancedCapabilities" && op.PropertyValue != null && Convert.ToBoolean(op.PropertyValue));
				}
				else
				{
					return true;
				}
			}
			return false;
		}

		protected virtual void LoadProperties()
		{
			var allProps = new List<CustomProperty>();
			var tmpl = CurrentTemplate;
			// __buildprofile_order lists the build profile GUIDs in the order they are merged.
			var orderProp = tmpl.VirtualMachineTemplateProperties.Select(vmtp => (CustomProperty)vmtp).Where(vmtp => vmtp.PropertyName == "__buildprofile_order").FirstOrDefault();
			var vGpList = CustomProperty.GetGuidList(orderProp);

			GlobalProfile gp;
			foreach (var vGpId in vGpList)
			{
				gp = tmpl.GlobalProfiles.Where(gp2 => gp2.GlobalProfileID == vGpId).FirstOrDefault();
				if (gp != null)
				{
					var gpValues = gp.GlobalProfileProperties.Select(gpp => (CustomProperty)gpp).ToList();
					// Profiles are merged in listed order, then blueprint properties, then group
					// properties; IDs that name none of the template's profiles are skipped.
					CustomProperty.MergeProperties(allProps, gpValues, CustomProperty.PropertyType.Submitted);
				}
			}

			var bpValues = tmpl.VirtualMachineTemplateProperties.Select(vmtp => (CustomProperty)vmtp).ToList();
			CustomProperty.MergeProperties(allProps, bpValues, CustomProperty.PropertyType.Submitted);

			var groupValues = group.ProvisioningGroupProperties.Select(pgp => (CustomProperty)pgp).ToList();
			CustomProperty.MergeProperties(allProps, groupValues, CustomProperty.PropertyType.Submitted);

			if (IsComponent)
			{
				// Components lose any hostname property, so they get no machine name row and no
				// hostname.
				allProps.RemoveAll(p => string.Compare(p.PropertyName, "hostname", true) == 0);
			}

			// Both point to the same list at first; StoreRequestValues later assigns Properties a
			// new list.
			CurrentTemplate.OriginalProperties = allProps;
			CurrentTemplate.Properties = allProps;
		}

		protected virtual void CreateRuntimePropertyFields(List<CustomProperty> properties, List<CustomProperty> runtimeProperties)
		{
			var control = RuntimePropertiesContainer;
			var layout = DynamicPropertyTable.GetPropertyLayout(properties);
			control.GroupName = group.GroupName;
			// Properties starting with AD.Lookup get no control; AddRuntimeProperties fills them
			// from a lookup.
			control.CreateControlInstances(runtimeProperties.Where(rp => !rp.PropertyName.StartsWith("AD.Lookup")), layout);
			CurrentTemplate.RequiredRuntimePropertyNames = control.RequiredRuntimePropertyNames;
		}

		// Gathers the request properties from the form controls.
		protected virtual List<CustomProperty> GetProperties()
		{
			var properties = new List<CustomProperty>();
			if (CurrentTemplate.RuntimeProperties != null)
			{
				AddRuntimeProperties(properties, CurrentTemplate.RuntimeProperties);
			}

			if (!isImport && trMachineName.Visible)
			{
				properties.AddProperty("hostname", MachineName.Text, false, true, false);
			}

			if (ShowProperties)
			{
				AddCustomProperties(properties);
			}

			if (!CurrentTemplate.IsContainerVm)
			{
				AddResourceProperty(properties, "VirtualMachine.CPU.Count", txtCpu, CurrentTemplate.CPUCount);
				AddResourceProperty(properties, "VirtualMachine.Memory.Size", txtMemory, CurrentTemplate.MemoryMB);

				if (!CurrentTemplate.ShowStorageGrid)
				{
					AddResourceProperty(properties, "VirtualMachine.Disk0.Size", txtStorage, CurrentTemplate.DiskSize0GB);
				}
			}

			if (!IsAppServiceAddRequest)
			{
				// Add requests send no lease days; the existing AppService keeps its lease.
				AddResourceProperty(properties, "VirtualMachine.LeaseDays", speLeaseDays, CurrentTemplate.LeaseDays);
			}

			properties.AddProperty(RequestPropertyName_Notes, txtNotes.Text);

			if (machine != null)
			{
				properties.AddProperty("VirtualMachine.Admin.PhysicalMachineID", machine.PhysicalMachine.PhysicalMachineID.ToString());
			}

			if (CurrentTemplate.IsAmazon)
			{
				AddAmazonProperties(properties);
			}

			if (CurrentTemplate.ShowStorageGrid)
			{
				var diskProperties = StorageGrid.GetStorages();
				properties.AddRange(diskProperties);
				// Non-runtime disk properties of the template that are missing from the grid are
				// sent with a null value, so removed disks are dropped.
				foreach (var diskToggle in CurrentTemplate.Properties.Where(p => !p.IsRuntime).Where(op => op.PropertyName.StartsWith("VirtualMachine.Disk", StringComparison.OrdinalIgnoreCase)).Where(op => !diskProperties.Any(np => np.PropertyName.Equals(op.PropertyName, StringComparison.OrdinalIgnoreCase))))
				{
					properties.AddProperty(diskToggle.PropertyName, null); // delist the disk from the published machine
				}
			}

			return properties;
		}

		protected void AddRuntimeProperties(List<CustomProperty> properties, List<CustomProperty> runtimeProperties)
		{
			properties.AddRange(RuntimePropertiesContainer.GetDynamicPropertyValues());

			foreach (var adSearchProperty in runtimeProperties.Where(rp => rp.PropertyName.StartsWith("AD.Lookup")))
			{
				// The short name is the text after the last dot, for example "AD.Lookup.X" becomes
				// "X".
				var shortName = adSearchProperty.PropertyName.Substring(adSearchProperty.PropertyName.LastIndexOf(".") + 1);
				var searchValue = DataHelper.GetADLookupPropertyForReed(shortName);
				// Runtime properties that begin with the lookup prefix are added
				// under their short name with the looked-up value.
				properties.AddProperty(shortName, searchValue, false, true, false);
			}
		}

		protected void AddCustomProperties(List<CustomProperty> properties)
		{
			// user additions to post template
			var props = templatePropertyBag.Properties;
			properties.AddRange(props);

			// clear template properties the user removed
			foreach (var property in CurrentTemplate.OriginalPropertiesToShow)
			{
				// Names are compared ignoring case; example: if the template showed A and B and
				// the user kept only A, B is sent with a null value.
				if (!props.Exists(np => np.PropertyName.Equals(property.PropertyName, StringComparison.InvariantCultureIgnoreCase)))
				{
					properties.AddProperty(property.PropertyName); // null value
				}
			}
		}

		protected void AddResourceProperty(List<CustomProperty> propertyList, string propertyName, ASPxSpinEdit editor, object defaultValue)
		{
			// A hidden editor sends the template default, for example CPUCount 2, instead of its
			// text.
			string editedValue = editor.Visible ? editor.Text : defaultValue.ToString();
			var index = propertyList.FindIndex(ep => ep.PropertyName == propertyName);

			if (index != -1)
			{
				propertyList[index].PropertyValue = editedValue;
			}
			else
			{
				propertyList.AddProperty(propertyName, editedValue);
			}
		}

		protected void AddAmazonProperties(List<CustomProperty> properties)
		{
			properties.AddProperty("__amazon.instanceType", (string) ddInstanceTypes.Value, true, false, false);

			// The subnet ID is sent only for subnet provisioning, and the security groups only
			// when at least one is selected.
			if (GetProvisionInto() == ProvisionIntoT.Subnet)
				properties.AddProperty("__amazon.subnetId", Subnet.Value.ToString(), true, false, false);

			var sgs = string.Join(",", SecurityGroups.GetValues<int>());
			if (!string.IsNullOrEmpty(sgs))
				properties.AddProperty("__amazon.securityGroups", sgs, true, false, false);

			AddEbsStorageProperties(properties);

			// Advanced mode is "true" for any target other than All, including an empty selection
			// read as 0 through the cast.
			var advModeEnabled = GetProvisionInto() != ProvisionIntoT.All;
			properties.AddProperty("__amazon_advancedCapabilitiesMode", advModeEnabled.ToString().ToLower(), true, false, false);
		}

		protected void AddEbsStorageProperties(List<CustomProperty> properties)
		{
			// The ModifiedVolumes list holds all the modified, added, and deleted EBS volume edits,
			// each stored as a serialized property for the provisioning workflow.

			for (var i = 0; i < EbsStorage.ModifiedVolumes.Count; i++)
			{
				var volume = EbsStorage.ModifiedVolumes[i].ToStorageVolume();
				var json = SerializeUtils.SerializeEntity(volume);

				// Volumes are numbered from 0, giving __amazon.volumeAction0,
				// __amazon.volumeAction1 and so on, in ModifiedVolumes order.
				var propName = string.Format("{0}{1}", "__amazon.volumeAction", i);
				properties.AddProperty(propName, json);
			}

			// Store the total storage requested for use in the workflow
			properties.AddProperty("__amazon.ebs.totalStorageRequested", EbsStorage.AttachedTotalSize.ToString());
		}

		protected bool TotalEbsStorageExceedsLimit()
		{
			// Equal to the limit is allowed; only a total above StorageLimit fails.
			return EbsStorage.AttachedTotalSize > EbsStorage.StorageLimit ? true : false;
		}

		protected void LoadSoftwareControl()
		{
			listSelectedSoftware.Items.Clear();
			listAllSoftware.Items.Clear();

			var li = new List<KeyValuePair<string, string>>();
			using (var reader = new StreamReader(filename))
			{
				string line = null;
				while ((line = reader.ReadLine()) != null)
				{
					if (!String.IsNullOrEmpty(line))
					{
						// Each line splits at its first '=', text before it and value after; empty
						// lines and lines without '=' are skipped.
						var pair = line.Split(new[] { '=' }, 2);
						if (pair.Length > 1)
						{
							li.Add(new KeyValuePair<string, string>(pair[0], pair[1]));
						}
					}
				}
			}
			// The pairs are sorted by text with culture-aware String.Compare before indexes are
			// given out.
			li.Sort(delegate(KeyValuePair<string, string> x, KeyValuePair<string, string> y) { return String.Compare(x.Key, y.Key); });

			var index = 0;
			foreach (var pair in li)
			{
				var itm = new System.Web.UI.WebControls.ListItem
				{
					Text = pair.Key,
					Value = String.Format("{0}__{1}", pair.Value, index)
				};
				if (CurrentTemplate.SelectedSoftware.Contains(itm.Value)) listSelectedSoftware.Items.Add(itm);
				else listAllSoftware.Items.Add(itm);
				++index;
			}
		}

		protected bool ShowSoftwarePicker(string fileName)
		{
			if (!System.IO.File.Exists(fileName))
				return false;

			var prop = CurrentTemplate.OriginalProperties.Where(ep => string.Compare(ep.PropertyName, "LoadSoftware", true) == 0).FirstOrDefault();
			if (prop == null)
				return false;
			// LoadSoftware must equal "true" in any letter case; any other value hides the picker.
			return string.Compare(prop.PropertyValue, "true", true) == 0;
		}

		protected virtual void btnAddSoftware_Click(object sender, EventArgs e)
		{
			var toRemove = new List<System.Web.UI.WebControls.ListItem>();
			foreach (System.Web.UI.WebControls.ListItem itm in listAllSoftware.Items)
			{
				if (itm.Selected && listSelectedSoftware.Items.FindByValue(itm.Value) == null)
				{
					listSelectedSoftware.Items.Add(itm);
					// Moved items are collected first, because removing from Items inside the
					// foreach would break the enumeration.
					toRemove.Add(itm);
				}
			}

			foreach (var itm in toRemove)
				listAllSoftware.Items.Remove(itm);
		}

		protected virtual void btnRemoveSoftware_Click(object sender, EventArgs e)
		{
			// Walking backwards keeps the indexes of unvisited items unchanged while items are
			// removed.
			for (var ii = listSelectedSoftware.Items.Count - 1; ii >= 0; --ii)
			{
				if (listSelectedSoftware.Items[ii].Selected)
				{
					listAllSoftware.Items.Add(listSelectedSoftware.Items[ii]);
					listSelectedSoftware.Items.Remove(listSelectedSoftware.Items[ii]);
				}
			}
		}

		/// <summary>
		/// Extension hook called at the end of RequestFormInit; this class does nothing in it.
		/// </summary>
		protected virtual void InitCustomControls()
		{
		}

		/// <summary>
		/// Derived pages can return false to stop the submission after validation; nothing is sent
		/// in that case.
		/// </summary>
		protected virtual bool PreRequestAction(int numMachinesToRequest, string userName, List<CustomProperty> properties)
		{
			return true;
		}

		protected virtual void PostRequestAction(int operationId)
		{
			var url = new UrlBuilder("~/Leases/RequestComplete.aspx");
			url.AddParam("Import", isImport ? 1 : 0);
			// Session state is cleared before the redirect, and Redirect with true ends the
			// current response.
			CleanUpSessionObjects();
			Response.Redirect(url.ToString(), true);
		}
	}
}
