using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.Controls.Wizards
{
	/// <summary>
	///     A control for rendering a wizard-type user interface.
	/// </summary>
	/// <seealso cref="WizardStep"/>
	/// <seealso cref="WizardNavigator"/>
	public class Wizard : Control
	{
		private const int _buttonWidth = 75;
		private const string _wizardStateKeyFormat = "Wizard.State.{0}";
		private const string _defaultStepIDFormat = "_step{0}";

		private WizardState _state;
		private WizardStep _currentStep;
		private WizardStep _lastStep;
		private readonly List<WizardStep> _steps = new List<WizardStep>();
		private UpdatePanel _wizardFrameWrapper;
		private ContentPanel _wizardFrame;
		private ContentPanelHeaderCell _subtitle;
		private WizardNavigator _wizardNavigator;
		private Control _stepContainer;

		private CoolButton _nextButton;
		private CoolButton _previousButton;
		private CoolButton _finishButton;
		private CoolButton _cancelButton;
		private CoolButton _closeButton;

		private Banner _banner;
		private bool _wizardStopped;

		#region Wizard Events
		/// <summary>
		///     Event raised when the wizard is starting.
		/// </summary>
		public event EventHandler StartWizard;
		#endregion

		#region Wizard API

		/// <summary>
		///     Initializes a new <see cref="Wizard"/>.
		/// </summary>
		public Wizard()
		{
			NavigatorVisible = true;
		}

		/// <summary>
		///     Stops the Wizard for progressing beyond the first page.
		/// </summary>
		public void StopWizard()
		{
			_wizardStopped = true;
		}

		/// <summary>
		///     Gets or sets a value indiciating whether the controls (<see cref="WizardNavigator"/> is visible.
		/// </summary>
		public bool NavigatorVisible { get; set; }

		/// <summary>
		///     Gets or sets the URL used when the user cancels this wizard.
		/// </summary>
		public string CancelUrl { get; set; }

		/// <summary>
		///     Gets or sets the URL used when the user finishes the wizard (not aborted).
		/// </summary>
		public string CloseUrl { get; set; }

		/// <summary>
		///     Gets or sets the URL of the image to display in the logo spot of the <see cref="WizardNavigator"/>.
		/// </summary>
		public string HeaderImageUrl { get; set; }

		/// <summary>
		///     Gets or sets the title of this wizard.
		/// </summary>
		public string Title
		{
			// The title lives on the frame panel, so child controls are built on first access even
			// during parsing.
			get { EnsureChildControls(); return _wizardFrame.Title; }
			set { EnsureChildControls(); _wizardFrame.Title = value; }
		}

		/// <summary>
		///     Gets or sets an arbitrary data object that can be used to share state among
		///     <see cref="WizardStep"/> instances in the wizard.
		/// </summary>
		public object InstanceData
		{
			get { return WizardState.InstanceData; }
			set { WizardState.InstanceData = value; }
		}

		/// <summary>
		///     Gets the collection of <see cref="WizardStep"/> instances that constitute this wizard.
		/// </summary>
		public IList<WizardStep> Steps
		{
			get
			{
				// Callers get a read-only view; steps can only be added through
				// AddParsedSubObject.
				return _steps.AsReadOnly();
			}
		}

		/// <summary>
		///     Gets or sets the current step in the wizard.
		/// </summary>
		public WizardStep CurrentStep
		{
			get
			{
				EnsureWizardState();
				return _currentStep;
			}
			set
			{
				// Setting a null or disabled step throws, so every navigation target must be
				// resolved and enabled first.
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				if (!value.Enabled)
				{
					throw new ArgumentException("Step must be enabled first to be set as the current step.");
				}
				_currentStep = value;
			}
		}

		/// <summary>
		///     Gets the step displayed before the current step.
		/// </summary>
		public WizardStep LastStep
		{
			get
			{
				return _lastStep;
			}
		}

		/// <summary>
		///     Gets the next step in the wizard, or null if this is the end of the wizard.
		/// </summary>
		public WizardStep NextStep
		{
			get
			{
				return
					FindNextStep
					(
						_steps.IndexOf(CurrentStep) + 1,
						1,
						delegate(WizardStep s)
						{
							return s.Enabled && s.StepType != WizardStepType.Finish;
						}
					);
			}
		}

		/// <summary>
		///     Gets the previous step in the wizard, or null if this is the start of the wizard.
		/// </summary>
		public WizardStep PreviousStep
		{
			get
			{
				return
					FindNextStep
					(
						_steps.IndexOf(CurrentStep) - 1,
						-1,
						delegate(WizardStep s)
						{
							return s.Enabled;
						}
					);
			}
		}

		/// <summary>
		///     Gets the finishing step in the wizard, or null if there is no enabled finishing step after the current step.
		/// </summary>
		public WizardStep FinishStep
		{
			get
			{
				return
					FindNextStep
					(
						_steps.IndexOf(CurrentStep) + 1,
						1,
						delegate(WizardStep s)
						{
							return s.Enabled && s.StepType == WizardStepType.Finish;
						}
					);
			}
		}

		/// <summary>
		///     Gets the <see cref="Banner"/> that is displayed at the top of the <see cref="Wizard"/>.
		/// </summary>
		public Banner Banner
		{
			get
			{
				EnsureChildControls();
				return _banner;
			}
		}

		/// <summary>
		///     Gets the 1-based step numbering of the target step, ignoring disabled steps.
		/// </summary>
		/// <remarks>
		///     This method will return zero if the target step is not enabled.
		/// </remarks>
		public int GetStepNumber(WizardStep targetStep)
		{
			int visibleStepIndex = 0;
			foreach (WizardStep s in _steps)
			{
				// Only enabled Normal steps are numbered. For example, with steps A (Normal), B
				// (disabled), C (Normal), D (Finish), C is step 2 and D gets 0.
				if (s.Enabled && s.StepType == WizardStepType.Normal)
				{
					visibleStepIndex++;
					if (s == targetStep)
					{
						return visibleStepIndex;
					}
				}
				else if (s == targetStep)
				{
					return 0;
				}
			}
			return 0;
		}

		/// <summary>
		///     Gets the total number of enabled steps.
		/// </summary>
		public int TotalStepCount
		{
			get
			{
				int count = 0;
				foreach (WizardStep s in _steps)
				{
					if (s.Enabled && s.StepType == WizardStepType.Normal)
					{
						count++;
					}
				}
				return count;
			}
		}

		/// <summary>
		///     Searches the list of steps in this wizard and returns the one with the matching ID, or null if not found.
		/// </summary>
		public WizardStep FindStepByID(string stepID)
		{
			foreach (WizardStep s in _steps)
			{
				if (s.ID == stepID)
				{
					return s;
				}
			}
			return null;
		}

		/// <summary>
		///     Scans the list of steps for the next step that passes the supplied test condition starting
		///     at the specified index and scanning in the supplied direction.
		/// </summary>
		/// <remarks>
		///     The step at the starting index will be tested first.
		/// </remarks>
		public WizardStep FindNextStep(int startingIdx, int direction, Predicate<WizardStep> test)
		{
			// The loop stops once it leaves either end of the list, so a start index out of range
			// returns null without testing anything.
			for (int i = startingIdx; i >= 0 && i < _steps.Count; i += direction)
			{
				WizardStep s = _steps[i];
				if (test(s))
				{
					return s;
				}
			}
			return null;
		}
		#endregion

		#region Rendering and Internal State Management

		private const string _eventTargetKey = "__EVENTTARGET";
		private const string _eventArgKey = "__EVENTARGUMENT";
		private const string _jumpToStepEventArgPrefix = "jmp:";

		/// <summary>
		///     Returns a string to the JavaScript to jump to a specific step.
		/// </summary>
		public string GetJumpToStepScript(WizardStep step)
		{
			// The jump posts back with the UpdatePanel as event target and a "jmp:" plus step ID
			// argument, which OnLoad reads from the form.
			return string.Format("__doPostBack('{0}', '{1}{2}');",
				_wizardFrameWrapper.UniqueID,
				_jumpToStepEventArgPrefix,
				step.ID);
		}

		/// <summary>
		///     Gets the current state of the wizard.
		/// </summary>
		protected WizardState WizardState
		{
			get
			{
				EnsureWizardState();
				return _state;
			}
		}

		/// <summary>
		///     Adds a <see cref="WizardStep"/> to the control tree.
		/// </summary>
		protected override void AddParsedSubObject(object obj)
		{
			EnsureChildControls();
			WizardStep step = obj as WizardStep;
			if (step == null)
			{
				// Literal controls are the whitespace between step tags in the markup and are
				// dropped; any other non-step child throws.
				LiteralControl literal = obj as LiteralControl;
				if (literal != null)
				{
					// make sure whitespace is ignored
					return;
				}
				throw new ArgumentException("You can add only WizardStep controls to a wizard.");
			}

			// hide it
			step.Visible = false;

			// Assign default ID if one was not provided
			if (step.ID == null)
			{
				// Default IDs use the position at insertion, such as "_step0" and "_step1", so
				// session state can find steps again by ID.
				step.ID = string.Format(_defaultStepIDFormat, _steps.Count);
			}

			_steps.Add(step);
		}

		/// <summary>
		///     Creates the child controls for this control.
		/// </summary>
		protected override void CreateChildControls()
		{
			base.CreateChildControls();

			// UpdatePanel provides the Ajax experience for the wizard
			Controls.Add(_wizardFrameWrapper = new UpdatePanel());

			// add main content to the wrappers content template
			_wizardFrameWrapper.ContentTemplateContainer.Controls.Add(_wizardFrame = new ContentPanel
			{
				Collapsible = false,
				PadContent = false
			});

			// subtitle
			_wizardFrame.Header.Controls.Add(_subtitle = new ContentPanelHeaderCell { Align = "right" });

			// nav column
			_wizardFrame.InnerPanel.Controls.Add(new LiteralControl("<table cellspacing='0' class='WizardBody'><tr>"));
			// This flag is read when the child controls are built, so changing it later has no
			// effect once the controls exist.
			if (NavigatorVisible)
			{
				_wizardFrame.InnerPanel.Controls.Add(new LiteralControl("<td class='NavCell'>"));
				_wizardFrame.InnerPanel.Controls.Add(_wizardNavigator = new WizardNavigator());
				_wizardFrame.InnerPanel.Controls.Add(new LiteralControl("</td>"));
			}

			// step/button column
			_wizardFrame.InnerPanel.Controls.Add(new LiteralControl("<td class='StepCell'><div class='WizardStepFrame'>"));
			_wizardFrame.InnerPanel.Controls.Add(_stepContainer = CreateWizardStepContainer());
			_wizardFrame.InnerPanel.Controls.Add(new LiteralControl("</div></td></tr></table>"));
			_wizardFrame.InnerPanel.Controls.Add(CreateButtonFooter());
		}

		/// <summary>
		///     Creates the container in which to put the actual step content.
		/// </summary>
		protected virtual Control CreateWizardStepContainer()
		{
			HtmlGenericControl div = new HtmlGenericControl("div");
			div.Attributes["class"] = "WizardStepContainer";
			div.Controls.Add(_banner = new Banner());
			return div;
		}

		/// <summary>
		///     Creates the button footer.
		/// </summary>
		protected virtual Control CreateButtonFooter()
		{
			HtmlGenericControl div = new HtmlGenericControl("div");

			// style the button container
			div.Attributes["class"] = "WizardButtonContainer";

			// container for buttons
			CoolButtonBar buttonBar;
			div.Controls.Add(buttonBar = new CoolButtonBar { ShowWaitLabel = true });

			// finish button
			buttonBar.Controls.Add(_finishButton = new CoolButton()
			{
				Text = Resources.Titles.Finish,
				ID = "btnFinish",
				IsDefault = true,
				Width = _buttonWidth,
				CausesValidation = true
			});
			// Finish is added before Next and both float right, so the later-added buttons appear
			// further left.
			StyleButton(_finishButton, false);
			_finishButton.Click += OnFinish;

			// next button
			buttonBar.Controls.Add(_nextButton = new CoolButton()
			{
				Text = Resources.Titles.NextStep,
				ID = "btnNext",
				IsDefault = true,
				Width = _buttonWidth,
				CausesValidation = true
			});
			StyleButton(_nextButton, false);
			_nextButton.Click += OnNext;

			// prev button
			buttonBar.Controls.Add(_previousButton = new CoolButton()
			{
				Text = Resources.Titles.PreviousStep,
				ID = "btnPrevious",
				Width = _buttonWidth,
				CausesValidation = false
			});
			StyleButton(_previousButton, false);
			_previousButton.Click += OnPrevious;

			// cancel button
			buttonBar.Controls.Add(_cancelButton = new CoolButton()
			{
				Text = Resources.Titles.Cancel,
				ID = "btnCancel",
				Width = _buttonWidth,
				CausesValidation = false
			});
			StyleButton(_cancelButton, true);
			_cancelButton.Click += OnCancel;

			// close button
			buttonBar.Controls.Add(_closeButton = new CoolButton()
			{
				Text = Resources.Titles.OK,
				ID = "btnClose",
				Width = _buttonWidth,
				CausesValidation = false
			});
			StyleButton(_closeButton, false);
			_closeButton.Click += OnClose;

			// done
			return div;
		}

		/// <summary>
		///     Styles a button.
		/// </summary>
		protected static void StyleButton(CoolButton button, bool spaceAfter)
		{
			button.Style["float"] = "right";
			button.Style["margin-left"] = "10px";
			button.Style["margin-right"] = spaceAfter ? "15px" : "0px";
		}

		/// <summary>
		///     OnLoad.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// clear any old wizard state if this is a new page
			if (!Page.IsPostBack)
			{
				// On a fresh GET, stored state for this page path is dropped so the wizard starts
				// over.
				PurgeWizardState();
			}

			// support Ajax experience thru the UpdatePanel
			_wizardFrameWrapper.Triggers.Add(new AsyncPostBackTrigger { ControlID = _previousButton.UniqueID });
			_wizardFrameWrapper.Triggers.Add(new AsyncPostBackTrigger { ControlID = _nextButton.UniqueID });
			_wizardFrameWrapper.Triggers.Add(new AsyncPostBackTrigger { ControlID = _finishButton.UniqueID });
			_wizardFrameWrapper.Triggers.Add(new AsyncPostBackTrigger { ControlID = _cancelButton.UniqueID });
			_wizardFrameWrapper.Triggers.Add(new AsyncPostBackTrigger { ControlID = _closeButton.UniqueID });

			// ensure state
			EnsureWizardState();

			// add all of the step controls to the tree
			foreach (WizardStep s in _steps)
			{
				// Steps are added to the tree only here, after the state has been restored, and
				// kept hidden until PrepareToShowCurrentStep shows the current one.
				_stepContainer.Controls.Add(s);
			}

			// check for an page event target and argument
			if (Page.IsPostBack && Context.Request.Form[_eventTargetKey] == _wizardFrameWrapper.UniqueID)
			{
				string arg = Context.Request.Form[_eventArgKey];
				if (arg != null && arg.StartsWith(_jumpToStepEventArgPrefix))
				{
					WizardStep step = FindStepByID(arg.Substring(_jumpToStepEventArgPrefix.Length));
					// Only enabled steps at or before the current one can be jumped to, so a
					// posted ID cannot skip ahead.
					if (step != null && step.Enabled && _stepContainer.Controls.IndexOf(step) <= _stepContainer.Controls.IndexOf(CurrentStep))
					{
						// dispatch Jump action to jump to submitted step
						DispatchStep(WizardStepAction.Jump, step);
					}
				}
			}

			// if this isn't an Ajax callback, prepare to show the current step
			if (!IsWizardCallback)
			{
				// On non-wizard requests the step is prepared here. On wizard postbacks that waits
				// until PreRender, after the button click handlers have changed the current step.
				PrepareToShowCurrentStep();
			}
		}

		/// <summary>
		///     OnPreRender.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			// if this is an Ajax callback, prepare to show the current step
			if (IsWizardCallback)
			{
				PrepareToShowCurrentStep();
			}
		}

		/// <summary>
		///     Tests whether the current post-back is an Ajax callback from this wizard.
		/// </summary>
		protected virtual bool IsWizardCallback
		{
			get
			{
				if (!Page.IsPostBack)
				{
					return false;
				}
				string target = Context.Request.Form[_eventTargetKey];
				return _nextButton.UniqueID == target ||
					_finishButton.UniqueID == target ||
					_previousButton.UniqueID == target ||
					_cancelButton.UniqueID == target ||
					_closeButton.UniqueID == target ||
					_wizardFrameWrapper.UniqueID == target;
			}
		}

		/// <summary>
		///     Hook to prepare the UI for showing the current step.
		/// </summary>
		/// <remarks>
		///     Called only immediately before the current step is shown.
		/// </remarks>
		protected virtual void PrepareToShowCurrentStep()
		{
			// raise PreShow events until no longer changed
			WizardStep curStep;
			// A PreShow handler may change CurrentStep; the loop repeats until a step's handler
			// leaves it unchanged, and it never ends if handlers keep switching steps.
			do
			{
				curStep = CurrentStep;
				curStep.OnPreShowStep(new PreShowStepEventArgs(this, curStep));
			}
			while (curStep != CurrentStep);

			// Save state to ensure it survives until the start of the next request
			_state.SnapshotState(this);

			// show the step
			foreach (WizardStep s in _steps)
			{
				s.Visible = false;
			}
			CurrentStep.Visible = true;

			// navigator
			if (_wizardNavigator != null)
			{
				bool hasImage = !string.IsNullOrEmpty(CurrentStep.ImageUrl);
				_wizardNavigator.ShowStepList = !hasImage;
				_wizardNavigator.ImageUrl = hasImage ? CurrentStep.ImageUrl : HeaderImageUrl;
			}

			// banner
			int stepNumber = GetStepNumber(CurrentStep);
			// Non-numbered steps, such as finish steps, show only their title with no "step n of
			// m".
			_subtitle.Title = stepNumber > 0 ?
				string.Format(Resources.Titles.StepNameWithNumberInTitle, CurrentStep.Title, stepNumber, TotalStepCount) :
				CurrentStep.Title;

			// buttons
			if (CurrentStep.StepType == WizardStepType.Finish) //Info page
			{
				//Don't show back button as we don't want them to go back from an info page
				_previousButton.Visible = false;
				_nextButton.Visible = false;
				_finishButton.Visible = false;
				_cancelButton.Visible = false;
				_closeButton.Visible = true;
			}
			else
			{
				//Don't enable cancel on the 1st page
				_cancelButton.Enabled = PreviousStep != null;
				// Once StopWizard has been called, back and next stay disabled on every step.
				_previousButton.Enabled = PreviousStep != null && !_wizardStopped;
				_nextButton.Enabled = NextStep != null && !_wizardStopped;

				//Show the finish button instead of the next button on the last step.
				_finishButton.Visible = _finishButton.Enabled = (NextStep == null && FinishStep != null);
				_nextButton.Visible = !_finishButton.Visible;
				_closeButton.Visible = false;
			}
		}

		/// <summary>
		///     Renders this control.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			_wizardFrameWrapper.RenderControl(writer);
		}

		/// <summary>
		///     Ensures that the state has been initialized.
		/// </summary>
		protected virtual void EnsureWizardState()
		{
			// Only proceed if we haven't tried to get the state out yet
			if (_state == null)
			{
				// Ensure children were created in order to check enabled state of steps, etc.
				EnsureChildControls();

				// Attempt to restore state from session
				_state = Context.Session[WizardStateKey] as WizardState;
				
				if(_state != null)
				{
					// if the page is freshly loaded while the saved state is on a finish step, start over
					WizardStep checkstep = FindStepByID(_state.CurrentStepID);

					// A saved state sitting on a finish step is discarded on a fresh load, so a
					// finished wizard restarts; on postbacks it is kept.
					if( checkstep != null && checkstep.StepType == WizardStepType.Finish && !Page.IsPostBack)
					{
						// Reset the state to require rebuilding the wizard
						_state = null;
					}
				}

				// No existing state to restore?  Start at the beginning ...
				if (_state == null)
				{
					// The first enabled step becomes current. A wizard with every step disabled
					// cannot start, so it throws.
					if ((_currentStep = FindNextStep(0, 1, (s) => s.Enabled)) == null)
					{
						throw new Exception("The wizard must contain at least one WizardStep control with Enabled=true");
					}
					
					// Keep the state for future use.  Important to prime the cache here so that code running subsequently
					// will immediately see the state as present in the cache
					_state = new WizardState();
					_state.SnapshotState(this);
					// The state is stored before StartWizard is raised, so handlers that read
					// InstanceData or CurrentStep see the session entry already in place.
					Context.Session[WizardStateKey] = _state;

					OnStartWizard(EventArgs.Empty);
				}
				// Restore state from before
				else
				{
					_state.RestoreState(this);
					// LastStep records the step shown on the previous request, which the PreShow
					// direction flags compare against.
					_lastStep = CurrentStep;
				}
			}
		}

		/// <summary>
		///     Clears values.
		/// </summary>
		protected virtual void PurgeWizardState()
		{
			_state = null;
			Context.Session.Remove(WizardStateKey);
		}
		#endregion

		#region Event Handling

		/// <summary>
		///     Requests a specific action as if the user clicked the appropriate button.
		/// </summary>
		/// <remarks>
		///     This method raises the <see cref="WizardStep.PostShowStep"/> event before changing the wizard state.
		/// </remarks>
		protected virtual void DispatchStep(WizardStepAction action)
		{
			DispatchStep(action, null);
		}

		/// <summary>
		///     Requests a specific action as if the user clicked the appropriate button.
		/// </summary>
		/// <remarks>
		///     This method raises the <see cref="WizardStep.PostShowStep"/> event before changing the wizard state.
		/// </remarks>
		protected virtual void DispatchStep(WizardStepAction action, WizardStep jumpDestination)
		{
			// raise post show event before changing state
			PostShowStepEventArgs poste = new PostShowStepEventArgs(this, CurrentStep, action);
			CurrentStep.OnPostShowStep(poste);

			// check for a change in action
			if (action == poste.Action && Banner.HasError)
			{
				// abort the action if a banner message is indicated unless the action was changed
				// by an event handler
				poste.AbortAction();
			}

			// dispatch on action
			switch (poste.Action)
			{
				case WizardStepAction.Cancel:
					{
						PurgeWizardState();
						// Redirect ends the response, so the purge must happen first.
						Context.Response.Redirect(!string.IsNullOrEmpty(CancelUrl) ? CancelUrl : "~/Default.aspx");
						break;
					}
				case WizardStepAction.Close:
					{
						PurgeWizardState();
						Context.Response.Redirect(!string.IsNullOrEmpty(CloseUrl) ? CloseUrl :
							!string.IsNullOrEmpty(CancelUrl) ? CancelUrl : "~/Default.aspx");
						break;
					}
				case WizardStepAction.Finish:
					{
						// Finish and MoveNext can set a null target here, which throws when the
						// button is pressed with no such step.
						CurrentStep = FinishStep;
						break;
					}
				case WizardStepAction.MoveNext:
					{
						CurrentStep = NextStep;
						break;
					}
				case WizardStepAction.MovePrevious:
					{
						CurrentStep = PreviousStep;
						break;
					}
				case WizardStepAction.Jump:
					{
						CurrentStep = jumpDestination;
						break;
					}
				case WizardStepAction.None:
					{
						return;
					}
				default:
					{
						throw new ArgumentException("Unknown action " + poste.Action);
					}
			}
		}

		/// <summary>
		///     Raises the <see cref="StartWizard"/> event.
		/// </summary>
		protected virtual void OnStartWizard(EventArgs e)
		{
			if (StartWizard != null)
			{
				StartWizard(this, e);
			}
		}

		void OnPrevious(object sender, EventArgs e)
		{
			DispatchStep(WizardStepAction.MovePrevious);
		}

		void OnNext(object sender, EventArgs e)
		{
			DispatchStep(WizardStepAction.MoveNext);
		}

		void OnFinish(object sender, EventArgs e)
		{
			DispatchStep(WizardStepAction.Finish);
		}

		void OnCancel(object sender, EventArgs e)
		{
			DispatchStep(WizardStepAction.Cancel);
		}

		void OnClose(object sender, EventArgs e)
		{
			DispatchStep(WizardStepAction.Close);
		}
		#endregion

		#region Utility Methods

		/// <summary>
		///     Returns the key to use for storing the state in Session
		/// </summary>
		public string WizardStateKey
		{
			get
			{
				// State is kept per page path, so two wizards on one page, or two tabs open on the
				// same page, share one session entry.
				return string.Format(_wizardStateKeyFormat, Context.Request.CurrentExecutionFilePath);
			}
		}
		#endregion
	}
}
