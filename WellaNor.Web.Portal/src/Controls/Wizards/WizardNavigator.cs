using System.Web;
using System.Web.UI;

namespace WellaNor.Web.Controls.Wizards
{
	/// <summary>
	///     A control for rendering the step list and logo (usually displayed down the left side of a <see cref="Wizard"/>).
	/// </summary>
	/// <remarks>
	///     This control will find its parent <see cref="Wizard"/> and use it to generate the step list, so it should only
	///     be used within a <see cref="Wizard"/>.
	/// </remarks>
	public class WizardNavigator : Control
	{
		private Wizard _wizard;

		/// <summary>
		///     Initializes a new <see cref="WizardNavigator"/>.
		/// </summary>
		public WizardNavigator()
		{
			ShowStepList = true;
		}

		/// <summary>
		///     Gets or sets the image URL to display at the top of the navigator.
		/// </summary>
		public string ImageUrl { get; set; }

		/// <summary>
		///     Gets or sets whether the list of steps is shown in the navigator.
		/// </summary>
		public bool ShowStepList { get; set; }

		/// <summary>
		///     Gets or sets the <see cref="Wizard"/> that owns this navigator.
		/// </summary>
		public Wizard Wizard
		{
			get
			{
				if (_wizard == null)
				{
					Control parent = Parent;
					// Walks up the parent chain until a Wizard is found; outside a Wizard this
					// reaches a null parent and throws a NullReferenceException rather than
					// returning null.
					for (; (_wizard = parent as Wizard) == null; parent = parent.Parent) ;
				}
				return _wizard;
			}
			set { _wizard = value; }
		}

		/// <summary>
		///     Renders the navigator.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			// Render a wizard navigator
			if (this.Wizard != null)
			{
				writer.Write("<div class='WizardNavigator'>");

				// show a logo
				if (!string.IsNullOrEmpty(ImageUrl))
				{
					writer.Write("<img src='{0}' class='Splash' alt=\"{1}\" />", ResolveUrl(ImageUrl), this.Wizard.Title);
				}

				// show a list of steps
				if (ShowStepList)
				{
					writer.Write("<ol>");
					bool isPriorStep = true;
					foreach (WizardStep step in this.Wizard.Steps)
					{
						// Steps before the current one in list order count as prior; the flag
						// flips at the current step and stays false for every later step.
						if (isPriorStep && step == this.Wizard.CurrentStep)
						{
							isPriorStep = false;
						}
						if (step.Enabled)
						{
							int stepNumber = this.Wizard.GetStepNumber(step);
							// Zero means the step is disabled or not a Normal step, so finish
							// steps and other non-numbered steps are left out of the list.
							if (stepNumber > 0)
							{
								writer.Write("<li class='{0}'>",
									step == this.Wizard.CurrentStep ? "CurrentStep" : isPriorStep ? "PriorStep" : "SubsequentStep");
								// Only prior steps get a link, which matches the server-side jump
								// check that refuses steps after the current one.
								if (isPriorStep)
								{
									// The jump script contains quotes, so it is attribute-encoded
									// before going inside the onclick attribute.
									writer.Write("<a href='#' onclick=\"" + HttpUtility.HtmlAttributeEncode(this.Wizard.GetJumpToStepScript(step)) + "\">");
								}
								writer.Write("<span>");
								writer.WriteEncodedText(string.Format("{0}. {1}", stepNumber, step.Title));
								writer.Write("</span>");
								if (isPriorStep)
								{
									writer.Write("</a>");
								}
								writer.Write("</li>");
							}
						}
					}
					writer.Write("</ol>");
				}
				writer.Write("</div>");
			}
		}
	}
}
