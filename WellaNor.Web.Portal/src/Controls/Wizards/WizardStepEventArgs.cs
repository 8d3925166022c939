using System;

namespace WellaNor.Web.Controls.Wizards
{
	/// <summary>
	///     Base class for events raised when the current wizard step changes.
	/// </summary>
	public class WizardStepEventArgs : EventArgs
	{
		private readonly Wizard _wizard;
		private readonly WizardStep _step;

		/// <summary>
		///     Initializes a new <see cref="WizardStepEventArgs"/>.
		/// </summary>
		public WizardStepEventArgs(Wizard wizard, WizardStep step)
		{
			_wizard = wizard;
			_step = step;
		}

		/// <summary>
		///     Gets the <see cref="Wizard"/> that will show the current step.
		/// </summary>
		public Wizard Wizard
		{
			get
			{
				return _wizard;
			}
		}

		/// <summary>
		///     Gets the current step.
		/// </summary>
		public WizardStep Step
		{
			get
			{
				return _step;
			}
		}
	}

	/// <summary>
	///     Event arguments for the <see cref="WizardStep.PreShowStep"/> event.
	/// </summary>
	public class PreShowStepEventArgs : WizardStepEventArgs
	{
		/// <summary>
		///     Initializes a new <see cref="PreShowStepEventArgs"/>.
		/// </summary>
		public PreShowStepEventArgs(Wizard wizard, WizardStep step) : base(wizard, step)
		{
		}

		/// <summary>
		///     Gets a value indicating whether the user is advancing through the wizard.
		/// </summary>
		/// <remarks>
		///     If the wizard has never been shown (i.e. start of the wizard), this property will always be true.
		/// </remarks>
		public bool IsAdvancing
		{
			get
			{
				// With no last step this is always true. Otherwise the step must differ from the
				// last one and come later in list order, so showing the same step again counts as
				// neither advancing nor backtracking.
				return Wizard.LastStep == null || Wizard.LastStep != Step &&
					Wizard.Steps.IndexOf(Wizard.LastStep) < Wizard.Steps.IndexOf(Step);
			}
		}

		/// <summary>
		///     Gets a value indicating whether the user is backtracking through the wizard.
		/// </summary>
		/// <remarks>
		///     If the wizard has never been shown (i.e. start of the wizard), this property will always be false.
		/// </remarks>
		public bool IsBacktracking
		{
			get
			{
				// This mirrors IsAdvancing but never returns true when there is no last step.
				return Wizard.LastStep != null && Wizard.LastStep != Step && 
					Wizard.Steps.IndexOf(Wizard.LastStep) > Wizard.Steps.IndexOf(Step);
			}
		}
	}

	/// <summary>
	///     Event arguments for the <see cref="WizardStep.PostShowStep"/> event.
	/// </summary>
	public class PostShowStepEventArgs : WizardStepEventArgs
	{
		/// <summary>
		///     Initializes a new <see cref="PostShowStepEventArgs"/>.
		/// </summary>
		public PostShowStepEventArgs(Wizard wizard, WizardStep step, WizardStepAction action) : base(wizard, step)
		{
			Action = action;
		}

		/// <summary>
		///     Gets or sets a value indicating how action will change the wizard.
		/// </summary>
		/// <remarks>
		///     Handlers of <see cref="WizardStep.PostShowStep"/> can change this property to change how wizard will dispatch
		///     the current step.  This is most often used to abort an action in the case of invalid user input.
		/// </remarks>
		public WizardStepAction Action { get; set; }

		/// <summary>
		///     Tests whether the action will proceed to another step.
		/// </summary>
		public bool IsAdvancePending
		{
			get
			{
				// Only MoveNext and Finish count; Jump only goes to earlier or equal steps and is
				// not treated as advancing.
				switch (Action)
				{
					case WizardStepAction.MoveNext:
					case WizardStepAction.Finish:
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		///     Aborts the current action.
		/// </summary>
		public void AbortAction()
		{
			// A None action makes DispatchStep return without changing the current step.
			Action = WizardStepAction.None;
		}
	}
}
