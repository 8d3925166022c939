using System.Web.UI;

namespace WellaNor.Web.Controls.Wizards
{
	/// <summary>
	///     A control that provides content for a step in a <see cref="Wizard"/> user interface.
	/// </summary>
	/// <seealso cref="Wizard"/>
	public class WizardStep : Control
	{
		/// <summary>
		///     Initializes a new <see cref="WizardStep"/>.
		/// </summary>
		public WizardStep()
		{
			// Steps are enabled by default; a disabled step is skipped in navigation, numbering
			// and the navigator.
			Enabled = true;
		}

		/// <summary>
		///     Gets or sets the title of this step.
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		///     Gets or sets the description of this step shown in the wizard.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		///     Gets or sets an image to display in the logo field of the wizard.
		/// </summary>
		public string ImageUrl { get; set; }

		/// <summary>
		///     Gets or sets whether this step is available during the wizard.
		/// </summary>
		/// <remarks>
		///     Disabled steps are not shown in the step navigator.
		/// </remarks>
		public bool Enabled { get; set; }

		/// <summary>
		///     Gets or sets the <see cref="WizardStepType"/> of this step.
		/// </summary>
		public WizardStepType StepType { get; set; }

		/// <summary>
		///     Event raised before this step is shown.
		/// </summary>
		/// <remarks>
		///    <para>
		///       Subscribers to this event can change the wizard state (for example, by modifying
		///       enabled states and titles of steps) before this step is shown.
		///    </para>
		/// </remarks>
		public event PreShowStepEventHandler PreShowStep;

		/// <summary>
		///     Event raised after the step is requested to change, but before the change is applied.
		/// </summary>
		/// <remarks>
		///     Subscribers to this event can cancel whatever action the step
		///     is proposing with the <see cref="PostShowStepEventArgs.AbortAction"/> method.
		/// </remarks>
		public event PostShowStepEventHandler PostShowStep;

		/// <summary>
		///     Raises the <see cref="PreShowStep"/> event.
		/// </summary>
		public virtual void OnPreShowStep(PreShowStepEventArgs e)
		{
			// The handler may change the wizard's current step, which makes the wizard raise
			// PreShowStep again on the new step.
			if (PreShowStep != null)
			{
				PreShowStep(this, e);
			}
		}

		/// <summary>
		///     Raises the <see cref="PostShowStep"/> event.
		/// </summary>
		public virtual void OnPostShowStep(PostShowStepEventArgs e)
		{
			// Handlers can change e.Action; a None action leaves the wizard where it is.
			if (PostShowStep != null)
			{
				PostShowStep(this, e);
			}
		}
	}
}
