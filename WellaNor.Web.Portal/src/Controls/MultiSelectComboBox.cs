/*
 * Combo box that renders as the usual drop-down or, when MultiSelect is set, as a fixed-size box
 * of checkbox lines with client script turned off.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxClasses;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// A custom ComboBox supporting both single select and multi select checkboxes
    /// </summary>
    public class MultiSelectComboBox : ComboBoxEx
    {
        #region Properties

        /// <summary>
        /// Read by both Render and IsScriptEnabled, so it has to be set before rendering.
        /// </summary>
        public bool MultiSelect { get; set; }

        #endregion

        #region Default properties

        public new ICollection<string> Values
        {
            get
            {
                return base.Values;
            }
            set
            {
                base.Values = value;
            }
        }

        #endregion

        #region Constructors

        public MultiSelectComboBox()
            : base()
        {
            InitStyles();
        }
        #endregion

        #region Methods

        /// <summary>
        /// The 100 px height only shows in multi-select mode, because Render clears it otherwise.
        /// </summary>
        protected void InitStyles()
        {
            Height = Unit.Pixel(100);
            Width = Unit.Pixel(300);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!MultiSelect)
            {
                Height = Unit.Empty;
                base.Render(writer);
                return;
            }

            // Example: a width of 300 is written as 298px. Height is written through Unit
            // formatting, e.g. 100px.
            writer.Write("<div class='MultiSelectComboBox' style='width: {0}px; height:{1};'>", Width.Value - 2, Height); // have to account for the border
            RenderInputFieldLinesForItems(writer, "checkbox");
            writer.Write("</div>");
        }

        protected override bool IsScriptEnabled()
        {
            return !MultiSelect;
        }
        #endregion
    }
}
