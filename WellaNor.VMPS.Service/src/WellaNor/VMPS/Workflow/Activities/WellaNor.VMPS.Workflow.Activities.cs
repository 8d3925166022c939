/*
 * Workflow activities for a virtual machine service that send notification email, request
 * execution resources for work items, and fire events into a master workflow. EmailActivity
 * decides in Execute whether user and manager mail are enabled, resolves the manager through
 * IEmailService, and then adds itself to the current work batch. The runtime later calls Commit
 * with the batched email services, and Commit queues the actual sends on the thread pool. A
 * validator checks property bindings when the activity sits in a workflow, and a designer and
 * theme give it an icon and colours. The Execute*WorkItemActivity classes append agent-type,
 * agent-name or server resource requests to those of their base, and
 * FireVirtualMachineEventActivity passes a named event to VirtualMachineService, with a
 * change-lease subclass fixing the name and computing an expiry time.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Transactions;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Tasks;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using System.Linq;


namespace WellaNor.VMPS.Workflow.Activities
{
	/// <summary>
	/// Sends mail to a user and optionally to that user's manager. Execute only decides and
	/// enlists; the sending runs when the workflow's work batch is committed, through the
	/// IPendingWork members below.
	/// </summary>
	[ToolboxBitmap(typeof(EmailActivity), "Resources.email.png")]
	[Designer(typeof(EmailActivityDesigner))]
	[ActivityValidator(typeof(EmailActivityValidator))]
	public class EmailActivity : Activity, IPendingWork
	{
		/// <summary>
		/// Email activity. 
		/// Place on you workflow and bind all the properties.
		/// You must bind at a minimum: VirtualMachine, ToUser, FromUser and Template.
		/// </summary>
		public EmailActivity()
		{
			// InitializeComponent runs first so the Name it sets is in place before defaults are
			// applied; AttachLinks is the only property given an explicit default here.
			InitializeComponent();

			// set some defaults
			AttachLinks = true;
		}

		#region Public Dependency Properties

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("VirtualMachie object associated with this activity. Bind it to base workflow VirtualMachine object.")]
        public VirtualMachineEx VirtualMachine
		{
			get { return ((VirtualMachineEx)(base.GetValue(EmailActivity.VirtualMachineProperty))); }
			set { base.SetValue(EmailActivity.VirtualMachineProperty, value); }
		}
		/// <summary>
		/// Registering dependency properties lets the designer bind these values to members of the
		/// containing workflow; the validator requires this one to be bound rather than set.
		/// </summary>
		public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Subject core for this email. For example \"notification\", or bind it to base workflow subject core, or leave empty to use default.")]
		public string SubjectCore
		{
			get { return ((string)(base.GetValue(EmailActivity.SubjectCoreProperty))); }
			set { base.SetValue(EmailActivity.SubjectCoreProperty, value); }
		}
		public static DependencyProperty SubjectCoreProperty = DependencyProperty.Register("SubjectCore", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Subject core for manager email. For example \"manager notification\", or bind it to base workflow manager subject core, or leave empty to use default.")]
		public string ManagerSubjectCore
		{
			get { return ((string)(base.GetValue(EmailActivity.ManagerSubjectCoreProperty))); }
			set { base.SetValue(EmailActivity.ManagerSubjectCoreProperty, value); }
		}
		public static DependencyProperty ManagerSubjectCoreProperty = DependencyProperty.Register("ManagerSubjectCore", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Optional email parameters.Typically should be bound to base workflow email parametrs.")]
		public object[] Parameters
		{
			get { return ((object[])(base.GetValue(EmailActivity.ParametersProperty))); }
			set { base.SetValue(EmailActivity.ParametersProperty, value); }
		}
		public static DependencyProperty ParametersProperty = DependencyProperty.Register("Parameters", typeof(object[]), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Optional custom message to append to email.")]
		public string CustomMessage
		{
			get { return ((string)(base.GetValue(EmailActivity.CustomMessageProperty))); }
			set { base.SetValue(EmailActivity.CustomMessageProperty, value); }
		}
		public static DependencyProperty CustomMessageProperty = DependencyProperty.Register("CustomMessage", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Attach Links To Email")]
		public bool AttachLinks
		{
			get { return ((bool)(base.GetValue(EmailActivity.AttachLinksProperty))); }
			set { base.SetValue(EmailActivity.AttachLinksProperty, value); }
		}
		public static DependencyProperty AttachLinksProperty = DependencyProperty.Register("AttachLinks", typeof(bool), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("From username")]
		public string FromUser
		{
			get { return base.GetValue(EmailActivity.FromUserProperty) as string; }
			set { base.SetValue(EmailActivity.FromUserProperty, value); }
		}
		public static DependencyProperty FromUserProperty = DependencyProperty.Register("FromUser", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("To username")]
		public string ToUser
		{
			get { return base.GetValue(EmailActivity.ToUserProperty) as string; }
			set { base.SetValue(EmailActivity.ToUserProperty, value); }
		}
		public static DependencyProperty ToUserProperty = DependencyProperty.Register("ToUser", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("To user's manager username, or leave empty to query")]
		public string ToUserManager
		{
			get { return base.GetValue(EmailActivity.ToUserManagerProperty) as string; }
			set { base.SetValue(EmailActivity.ToUserManagerProperty, value); }
		}
		public static DependencyProperty ToUserManagerProperty = DependencyProperty.Register("ToUserManager", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Template file")]
		public string Template
		{
			get { return base.GetValue(EmailActivity.TemplateProperty) as string; }
			set { base.SetValue(EmailActivity.TemplateProperty, value); }
		}
		public static DependencyProperty TemplateProperty = DependencyProperty.Register("Template", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("User manager email template file. Leave empty to use default (Template file prepended with \"Manager\")")]
		public string ManagerTemplate
		{
			get { return base.GetValue(EmailActivity.ManagerTemplateProperty) as string; }
			set { base.SetValue(EmailActivity.ManagerTemplateProperty, value); }
		}
		public static DependencyProperty ManagerTemplateProperty = DependencyProperty.Register("ManagerTemplate", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Configuration property name in specific configuration section (workflowEmailByStateSection or workflowManagerEmailByStateSection). Set to same value as value of Template, or leave empty to unconditionally always send email.")]
		public string ConfigurationName
		{
			// Used as the key into both CommonSettings.EmailByState and
			// CommonSettings.ManagerEmailByState; when empty, neither lookup is made and both
			// kinds of mail count as enabled.
			get { return base.GetValue(EmailActivity.ConfigurationNameProperty) as string; }
			set { base.SetValue(EmailActivity.ConfigurationNameProperty, value); }
		}
		public static DependencyProperty ConfigurationNameProperty = DependencyProperty.Register("ConfigurationName", typeof(string), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Set to true if you want to send email for component machine even if  the property enabling component emails is not specified.")]
		public bool SendForComponent
		{
			get { return ((bool)(base.GetValue(EmailActivity.SendForComponentProperty))); }
			set { base.SetValue(EmailActivity.SendForComponentProperty, value); }
		}
		public static DependencyProperty SendForComponentProperty = DependencyProperty.Register("SendForComponent", typeof(bool), typeof(EmailActivity));

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Set to true if you want to disable manager notifications for this e-mail even if they are enabled in the config file.")]
		public bool DisableManagerEmail
		{
			// Checked before the configuration in IsManagerEmailEnabled, so true turns manager
			// mail off whatever the settings say.
			get { return ((bool)(base.GetValue(DisableManagerEmailProperty))); }
			set { base.SetValue(DisableManagerEmailProperty, value); }
		}
		public static DependencyProperty DisableManagerEmailProperty = DependencyProperty.Register("DisableManagerEmail", typeof(bool), typeof(EmailActivity));

		#endregion

		/// <summary>
		/// Resolves what can be resolved now (manager name, manager subject and template) and
		/// stores it in the properties, so Commit later reads the same values on the pool thread.
		/// </summary>
		protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			bool enableManagerEmailNotification = false;
			if (this.IsManagerEmailEnabled())
			{
				// Only null triggers the lookup; an explicitly empty ToUserManager skips it and
				// then counts as having no manager.
				if (ToUserManager == null)
				{
					// The looked-up name is written back to the property, which Commit checks
					// again before the manager send.
					ToUserManager = executionContext.GetService<IEmailService>()
										.GetUserManager(VirtualMachine, ToUser);
				}

				// A lookup that returns null or empty leaves manager mail off for this run, so the
				// defaults below are not filled in.
				enableManagerEmailNotification = !String.IsNullOrEmpty(ToUserManager);
                

				if (enableManagerEmailNotification)
				{
					if (String.IsNullOrEmpty(ManagerSubjectCore))
					{
						ManagerSubjectCore = GetDefaultManagerSubjectCore();
					}

					if (String.IsNullOrEmpty(ManagerTemplate))
					{
						ManagerTemplate = GetDefaultManagerTemplate();
					}
				}
			}

			// The item added to the batch is the email service itself; it comes back to Commit in
			// the items collection. When neither kind of mail is enabled nothing is enlisted and
			// Commit is never called for this activity.
			if (IsUserEmailEnabled() || enableManagerEmailNotification)
			{
				// put ourselve into bulk commit cycle, because in 3.0 runtime transaction boundaries are fixed and are not updated until after work item execution
				WorkflowEnvironment.WorkBatch.Add(this, executionContext.GetService<IEmailService>());
			}

			// The base implementation closes the activity at once; sending does not delay the
			// workflow.
			return base.Execute(executionContext);
		}

		#region IPendingWork members

		/// <summary>
		/// Called by the runtime when the batch commits. Each email service in items gets one
		/// queued work item, so the sends run after Commit returns and on another thread. The
		/// enable checks are evaluated again inside that work item, so they read the configuration
		/// at send time, not at Execute time.
		/// </summary>
		public virtual void Commit(Transaction transaction, ICollection items)
		{
			foreach (IEmailService emailService in items)
			{
				ThreadPool.QueueUserWorkItem(
					delegate
					{
						// The user mail is sent only when its own setting allows it, even if the
						// batch was enlisted because of manager mail alone.
						if (IsUserEmailEnabled())
						{
							// An exception from this send is discarded, so the manager send below
							// is still attempted.
							try
							{
								emailService.SendMail(VirtualMachine, SubjectCore, CustomMessage, FromUser, ToUser, Template, Parameters, AttachLinks, SendForComponent);
							}
							catch { }
						}

					// Same two conditions as in Execute, so the manager mail goes out only when
					// manager mail is enabled and a manager name was resolved or supplied.
					if (IsManagerEmailEnabled() && !String.IsNullOrEmpty(ToUserManager))
					{
						try
						{
							emailService.SendMail(VirtualMachine, ManagerSubjectCore, CustomMessage, FromUser, ToUserManager, ManagerTemplate, Parameters, AttachLinks, SendForComponent);
						}
						catch { }
                    }
                });
			}
		}

		/// <summary>
		/// Nothing to do after the batch finishes; the sends were already queued in Commit and
		/// their outcome is not reported back.
		/// </summary>
		public void Complete(bool succeeded, ICollection items) { }

		/// <summary>
		/// Returning false means this item does not force an immediate batch commit; it waits for
		/// the next commit the runtime performs anyway.
		/// </summary>
		public bool MustCommit(ICollection items)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// True when no configuration name is set, otherwise only when the setting for that name
		/// compares equal to true.
		/// </summary>
		private bool IsUserEmailEnabled()
		{
			return ( (String.IsNullOrEmpty(ConfigurationName))
						|| (CommonSettings.EmailByState[ConfigurationName] == true));
		}

		/// <summary>
		/// Manager mail needs DisableManagerEmail to be false and then follows the same empty-name
		/// rule as user mail, but against the manager section.
		/// </summary>
		private bool IsManagerEmailEnabled()
		{
			return ( (DisableManagerEmail == false)
						&& ( (String.IsNullOrEmpty(ConfigurationName))
							|| (CommonSettings.ManagerEmailByState[ConfigurationName] == true)));
		}

		private string GetDefaultManagerSubjectCore()
		{
			// Example: SubjectCore "approval" gives "manager approval"; null gives "manager
			// notification". An empty SubjectCore is not null, so it gives "manager " with a
			// trailing space.
			return "manager " + (this.SubjectCore ?? "notification");
		}

		private string GetDefaultManagerTemplate()
		{
			// Example: Template "Provisioned" gives "ManagerProvisioned"; a null Template gives
			// just "Manager".
			return "Manager" + this.Template;
		}

		#region Component Designer generated code

		/// <summary>
		/// Sets only the activity's default name.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void InitializeComponent()
		{
			this.Name = "EmailActivity";
		}

		#endregion
	}

	/// <summary>
	/// Checks run only when the activity has a parent, that is, when it is placed inside a
	/// workflow; a parentless instance goes straight to base validation.
	/// </summary>
	public class EmailActivityValidator : ActivityValidator
	{
		/// <summary>
		/// Do some sanity checking on the activity configuration
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			ValidationErrorCollection validationErrors = new ValidationErrorCollection();

			EmailActivity rule = obj as EmailActivity;
			if (rule != null && rule.Parent != null)
			{
				// Here a literal value is not enough; only an actual binding passes this check.
				if (rule.GetBinding(EmailActivity.VirtualMachineProperty) == null)
				{
					ValidationError validationError = new ValidationError("VirtualMachine must be bound to base workflow VirtualMachine object", 1);
					validationErrors.Add(validationError);
				}
				// The To, From and Template checks accept either a non-empty literal value or a
				// binding.
				if (String.IsNullOrEmpty(rule.ToUser) && (null == rule.GetBinding(EmailActivity.ToUserProperty)))
				{
					ValidationError validationError = new ValidationError("To address cannot be empty", 1);
					validationErrors.Add(validationError);
				}
				if (String.IsNullOrEmpty(rule.FromUser) && (null == rule.GetBinding(EmailActivity.FromUserProperty)))
				{
					ValidationError validationError = new ValidationError("From address cannot be empty", 1);
					validationErrors.Add(validationError);
				}
				if (String.IsNullOrEmpty(rule.Template) && (null == rule.GetBinding(EmailActivity.TemplateProperty)))
				{
					ValidationError validationError = new ValidationError("Template cannot be empty", 1);
					validationErrors.Add(validationError);
				}

				// When any of these checks fail, their errors are returned alone and base
				// validation is skipped; base validation runs only when all of them pass.
				if (validationErrors.Count > 0)
				{
					return validationErrors;
				}
			}

			return base.Validate(manager, obj);
		}
	}

	/// <summary>
	/// Put custom email icon on activity
	/// </summary>
	[ActivityDesignerTheme(typeof(EmailActivityDesignerTheme))]
	public class EmailActivityDesigner : ActivityDesigner
	{
		/// <summary>
		/// Calls the base first so the designer is set up before the icon from the service
		/// resources replaces the default image.
		/// </summary>
		protected override void Initialize(Activity activity)
		{
			base.Initialize(activity);
			this.Image = VMPS.Service.Properties.Resources.email;
		}
	}

	/// <summary>
	/// Black text and border, with a vertical gradient from the start colour down to white.
	/// </summary>
	public class EmailActivityDesignerTheme : ActivityDesignerTheme
	{
		public EmailActivityDesignerTheme(WorkflowTheme theme) : base(theme)
		{
			this.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.BorderColor = Color.FromArgb(255, 0, 0, 0);
			this.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.BackColorStart = Color.FromArgb(255, 255, 222, 173);
			this.BackColorEnd = Color.FromArgb(255, 255, 255, 255);
			this.BackgroundStyle = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		}
	}
	/// <summary>
	/// Use this activity in State machine workflows.
	/// </summary>
	public class ExecuteEpiIntegrationVirtualMachineWorkItemActivity : ExecuteVirtualMachineWorkItemActivity
	{
		/// <summary>
		/// The request array has two entries, or three when the machine has an "EPI.Server.Name"
		/// property. Example: with that property, the result is the base requests followed by the
		/// EpiIntegration agent type, the machine's EPI type and that server.
		/// </summary>
		public override IEnumerable<ResourceRequest> GetRequestedResources()
		{
            var requiresServerResource = false;
            // build resources for here
            ResourceRequest[] resources =  new ResourceRequest[2];
            // The array is replaced with a three-slot one before any slot is filled, so the size
            // and the requiresServerResource flag always agree.
            if (VirtualMachine.Properties.Contains("EPI.Server.Name"))
            {
                resources = new ResourceRequest[3];
                requiresServerResource = true;
            }
            resources[0] = new ResourceRequest(ResourceNames.AgentType, ResourceValues.AgentTypes.EpiIntegration, 0.1m, 0.1m, true);
            // A second AgentType request, whose value is read from the machine's
            // "VirtualMachine.EPI.Type" property.
            resources[1] = new ResourceRequest(ResourceNames.AgentType, VirtualMachine.Properties["VirtualMachine.EPI.Type"], 0.1m, 0.1m, true);
            if (requiresServerResource)
                resources[2] = new ResourceRequest(ResourceNames.Server, VirtualMachine.Properties["EPI.Server.Name"], 0.1m, 0.1m, true);
            // Concat keeps the base class's requests first and appends these after them.
            return base.GetRequestedResources().Concat(resources);

		}
	}
	/// <summary>
    /// Use this activity in State machine workflows.
    /// </summary>
    public class ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity : ExecuteEpiIntegrationVirtualMachineWorkItemActivity, IEventActivity
	{
	}

	/// <summary>
	/// Use this activity in State machine workflows.
	/// </summary>
	public class ExecuteGuestAgentVirtualMachineWorkItemActivity : ExecuteVirtualMachineWorkItemActivity
	{
		/// <summary>
		/// Requests a guest agent, and names the specific agent from the work item's
		/// "VirtualMachine.Admin.AgentID" value rather than from the machine properties.
		/// </summary>
		public override IEnumerable<ResourceRequest> GetRequestedResources()
		{
            // build resource for here
			var resources = new ResourceRequest[] 
                {
                    new ResourceRequest(ResourceNames.AgentType, ResourceValues.AgentTypes.Guest, 0.1m, 0.1m, true),
                    new ResourceRequest(ResourceNames.AgentName, base.WorkItem["VirtualMachine.Admin.AgentID"], 0.1m, 0.1m, true)
                };
            return base.GetRequestedResources().Concat(resources);
		}
	}
	/// <summary>
    /// Use this activity in State machine workflows.
    /// </summary>
    public class ExecuteGuestAgentVirtualMachineWorkItemEventHandlerActivity : ExecuteGuestAgentVirtualMachineWorkItemActivity, IEventActivity
	{
	}

	/// <summary>
	/// Use this activity in State machine workflows.
	/// </summary>
	public class ExecuteHypervisorVirtualMachineWorkItemActivity : ExecuteVirtualMachineWorkItemActivity
	{
		/// <summary>
		/// Same shape as the guest version, but with the hypervisor agent type and the agent named
		/// by the work item's "VirtualMachine.Admin.ProxyAgentID" value.
		/// </summary>
		public override IEnumerable<ResourceRequest> GetRequestedResources()
		{
            // build resources for here
			var resources = new ResourceRequest[] 
                {
                    new ResourceRequest(ResourceNames.AgentType, ResourceValues.AgentTypes.Hypervisor, 0.1m, 0.1m, true),
                    new ResourceRequest(ResourceNames.AgentName, base.WorkItem["VirtualMachine.Admin.ProxyAgentID"], 0.1m, 0.1m, true)
                };
            return base.GetRequestedResources().Concat(resources);
		}
	}
	/// <summary>
    /// Use this activity in State machine workflows.
    /// </summary>
    public class ExecuteHypervisorVirtualMachineWorkItemEventHandlerActivity : ExecuteHypervisorVirtualMachineWorkItemActivity, IEventActivity
	{
	}

	/// <summary>
	/// Use this activity in State machine workflows.
	/// </summary>
	public class ExecuteVdiIntegrationVirtualMachineWorkItemActivity : ExecuteVirtualMachineWorkItemActivity
	{
		/// <summary>
		/// Unlike the EPI version, the server request is always added, using the machine's
		/// "VDI.Server.Name" property, alongside the VDI type read from "VirtualMachine.VDI.Type".
		/// </summary>
		public override IEnumerable<ResourceRequest> GetRequestedResources()
		{
            // build resources for here
			var resources = new ResourceRequest[] 
                {
                    new ResourceRequest(ResourceNames.AgentType, ResourceValues.AgentTypes.VdiIntegration, 0.1m, 0.1m, true),
                    new ResourceRequest(ResourceNames.AgentType, VirtualMachine.Properties["VirtualMachine.VDI.Type"], 0.1m, 0.1m, true),
                    new ResourceRequest(ResourceNames.Server, VirtualMachine.Properties["VDI.Server.Name"], 0.1m, 0.1m, true)
                };
            return base.GetRequestedResources().Concat(resources);
		}
	}
	/// <summary>
    /// Use this activity in State machine workflows.
    /// </summary>
    public class ExecuteVdiIntegrationVirtualMachineWorkItemEventHandlerActivity : ExecuteVdiIntegrationVirtualMachineWorkItemActivity, IEventActivity
	{
	}

	/// <summary>
	/// Fires an event into the Virtual Machine Master workflow.
	/// </summary>
	public class FireVirtualMachineEventActivity: Activity
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public FireVirtualMachineEventActivity() 
		{
			// Sets the default name and description before any constructor-supplied event name is
			// applied.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eventName"></param>
		public FireVirtualMachineEventActivity(string eventName):this()
		{
			// Chains to the parameterless constructor first, so the designer defaults are in place
			// before the event name is set.
			this.EventName = eventName;
		}

		/// <summary>
		/// Event name
		/// </summary>
		[Browsable(true),Description("Set to event name to be fired to Virtual Machine Master workflow.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string EventName
		{
			// A plain auto-property rather than a dependency property, so it holds a literal value
			// and cannot be bound to workflow members.
			get;
			set;
		}

		/// <summary>
		/// Event data
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Object EventData
		{
			// Hidden from the designer; it is meant to be set in code before Execute, as the
			// change-lease subclass does.
			get;
			set;
		}

		/// <summary>
		/// Virtual Machine
		/// </summary>
		[Browsable(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),Description("Bind to parent workflow VirtualMachine property.")]
        public VirtualMachineEx VirtualMachine
		{
			get { return ((VirtualMachineEx)(base.GetValue(FireVirtualMachineEventActivity.VirtualMachineProperty))); }
			set { base.SetValue(FireVirtualMachineEventActivity.VirtualMachineProperty, value); }
		}
		public static DependencyProperty VirtualMachineProperty
			= System.Workflow.ComponentModel.DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(FireVirtualMachineEventActivity));

		/// <summary>
		/// Execute
		/// </summary>
		/// <param name="executionContext"></param>
		/// <returns></returns>
		protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			// Logs before firing, so a failed attempt can be matched to its log line below.
			Logs.WriteInfo(string.Format("{0}: Firing VM event \"{1}\" {2}", VirtualMachine.Name, this.EventName, this.EventData));

			try
			{
				// Sends the event with the machine's ID. Any exception is logged and the activity
				// still closes, so a failed event does not fault the workflow.
				executionContext.GetService<VirtualMachineService>().FireVirtualMachineEvent(VirtualMachine.VirtualMachineID, this.EventName, this.EventData);
			}
			catch(Exception exception)
			{
				Logs.WriteException(string.Format("{0}: Error firing VM event \"{1}\" {2}, error: ", VirtualMachine.Name, this.EventName, this.EventData), exception);
			}

			return ActivityExecutionStatus.Closed;
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void InitializeComponent()
		{
			this.Description = "Fire an event in to Virtual Machine Master Workflow";
			this.Name = "FireVirtualMachineEventActivity";
		}

		#endregion
	}

	/// <summary>
	/// Requests for a VM lease extension via Virtual Machine Master.
	/// </summary>
	public class FireVirtualMachineChangeLeaseEventActivity: FireVirtualMachineEventActivity
	{
		/// <summary>
		/// Passed to the base constructor, so every instance fires this event name.
		/// </summary>
		private const string _changeLeaseEvenName = "Change Lease";

		/// <summary>
		/// Default constructor to create a Change Lease event
		/// </summary>
		public FireVirtualMachineChangeLeaseEventActivity():base(_changeLeaseEvenName)
		{
		}

		/// <summary>
		/// Event name
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Description("Event name is hidden and given in constructor.")]
		public new string EventName
		{
			// Hides the inherited settable property with a getter-only one, so through this type
			// the name stays as given by the constructor; code holding a base-typed reference can
			// still set it.
			get
			{
				return base.EventName;
			}
		}

		/// <summary>
		/// Lease Duration
		/// </summary>
		[Browsable(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),Description("Set lease duration in TimeSpan.Parse format, or bind to member type of TimeSpan.")]
		public TimeSpan LeaseDuration
		{
			// When the property is bound, a TimeSpan member is expected; a literal value is given
			// in TimeSpan.Parse format.
			get { return ((TimeSpan)(base.GetValue(FireVirtualMachineChangeLeaseEventActivity.LeaseDurationProperty))); }
			set { base.SetValue(FireVirtualMachineChangeLeaseEventActivity.LeaseDurationProperty, value); }
		}
		public static DependencyProperty LeaseDurationProperty
		= System.Workflow.ComponentModel.DependencyProperty.Register("LeaseDuration", typeof(System.TimeSpan), typeof(FireVirtualMachineChangeLeaseEventActivity));

		/// <summary>
		/// Execute
		/// </summary>
		/// <param name="executionContext"></param>
		/// <returns></returns>
		protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			// The expiry is local time: at 10:00 with a LeaseDuration of 02:00:00, EventData
			// becomes 12:00 of the same day.
			var now = DateTime.Now;

			var ttl = this.LeaseDuration;

			var then = now + ttl;

			// EventData is set before calling the base Execute, which reads it as the event
			// payload and logs it.
			EventData = then;

			return base.Execute(executionContext);
		}
	}
}
