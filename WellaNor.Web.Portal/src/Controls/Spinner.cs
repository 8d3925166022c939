using DevExpress.Web.ASPxEditors;
using System;

namespace WellaNor.Web.Controls
{
	/// <summary>
	/// Spinner.
	/// </summary>
	public class Spinner : ASPxSpinEdit
	{

		/// <summary>
		/// Gets or sets the flag indicating whether or not to allow unlimited values.
		/// </summary>
		public bool AllowUnlimited { get; set; }
		/// <summary>
		/// Gets or sets the default text.
		/// </summary>
		public String DefaultText { get; set; }
		private decimal originalMinValue;

		#region Event Handlers

		/// <summary>
		/// Init logic.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// The configured minimum is saved at init, after the base class has run, so that
			// pre-render still works from that value and not from an already lowered one.
			originalMinValue = MinValue;
		}

		/// <summary>
		/// Pre-render logic.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (AllowUnlimited)
			{
				// One below the real minimum is used as the "unlimited" value; a minimum of 0
				// gives -1, which the client handler receives as the marker value.
				MinValue = originalMinValue - 1;
				AllowNull = true;
				// DefaultText, when set, takes precedence over the shared "Unlimited" label.
				NullText = DefaultText ?? Resources.Labels.Unlimited;
				String script = String.Format("function(s, e) {{ Spinner_ValueChanged(s, e, {0}); }} ", MinValue);
				ClientSideEvents.ValueChanged = script;
			}
		}

		#endregion

	}
}
