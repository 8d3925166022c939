using System;
using System.Collections.Generic;
using System.Linq;

using WellaNor.Web.Controls.Wizards;

namespace WellaNor.Web.Controls.Wizards
{
	/// <summary>
	///     Represents a snapshot of the state of a <see cref="Wizard"/>.
	/// </summary>
	[Serializable]
	public class WizardState
	{
		/// <summary>
		/// Used as a set of enabled step IDs; the values are always null and only key presence
		/// matters.
		/// </summary>
		private readonly Dictionary<string, object> _enabledSteps = new Dictionary<string, object>();

		/// <summary>
		///     Initializes a new <see cref="WizardState"/>.
		/// </summary>
		public WizardState()
		{
		}

		/// <summary>
		///     Gets or sets the ID of the <see cref="WizardStep"/> that is the current step.
		/// </summary>
		public string CurrentStepID { get; set; }

		/// <summary>
		///     Gets or sets a block of untyped data for application-defined purposes.
		/// </summary>
		public object InstanceData { get; set; }

		/// <summary>
		///     Tests whether a given <see cref="WizardStep"/> is enabled.
		/// </summary>
		public bool IsStepEnabled(WizardStep step)
		{
			// Step IDs must be unique, since Add would throw on a duplicate ID when the snapshot
			// is taken.
			return _enabledSteps.ContainsKey(step.ID);
		}

		/// <summary>
		///     Updates the state from the state of a <see cref="Wizard"/>.
		/// </summary>
		public void SnapshotState(Wizard wizard)
		{
			// Throws if the wizard has no current step, so a snapshot needs a resolved current
			// step.
			CurrentStepID = wizard.CurrentStep.ID;
			_enabledSteps.Clear();
			foreach (WizardStep step in wizard.Steps)
			{
				if (step.Enabled)
				{
					_enabledSteps.Add(step.ID, null);
				}
			}
		}

		/// <summary>
		///     Applies the state to a <see cref="Wizard"/>.
		/// </summary>
		public void RestoreState(Wizard wizard)
		{
			// If the saved ID no longer matches any step, FindStepByID returns null and the
			// CurrentStep setter throws ArgumentNullException.
			wizard.CurrentStep = wizard.FindStepByID(CurrentStepID);
			// The current step is set before enabled flags are restored, so it must still be
			// enabled at that moment or the setter throws.
			foreach (WizardStep s in wizard.Steps)
			{
				s.Enabled = IsStepEnabled(s);
			}
		}
	}
}
