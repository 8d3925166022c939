using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace WellaNor.Web.Controls
{
	/// <summary>
	/// RadioButtonList
	/// </summary>
	public class RadioButtonList : ComboBoxEx
	{
		/// <summary>
		/// constructor
		/// </summary>
		public RadioButtonList()
		{
		}

        /// <summary>
        /// Renders the control.
        /// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
            // Two pixels are taken off the configured width so the div fits inside the space the
            // control was given; the height is written as it stands, with its unit.
            writer.Write("<div class='RadioButtonList' style='width: {0}px; height:{1};'>",
                this.Width.Value - 2, this.Height);

            // Each item is written as a radio-type input line inside the wrapper div.
            RenderInputFieldLinesForItems(writer, "radio");
            writer.Write("</div>");
		}

        /// <summary>
        /// Returns false to prevent the creation of a client-side control instance.
        /// </summary>
        protected override bool IsScriptEnabled()
        {
            return false;
        }
	}
}
