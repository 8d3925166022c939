using System;
using System.Web.UI;

using DevExpress.Web.ASPxGridView;


namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Helpers for working with columns in grids
    /// </summary>
    public static class GridViewColumnExtensions
    {
        /// <summary>
        /// Marks the specified column as a required grid field with a * after the caption.
        /// </summary>
        /// <param name="column">Column to mark, extends the grid view.</param>
        public static void MarkAsRequired(this GridViewColumn column, bool alwaysShow = false)
        {
            // Captions already starting with an image tag are treated as marked, so calling twice
            // does not add a second icon.
            if (column.Caption == null || !column.Caption.StartsWith("<img"))
            {
                var hidden = " Hidden";
                var showNow = " AlwaysShow";

                // Placeholder {2} adds " AlwaysShow" or " Hidden" to the CSS class, which chooses
                // whether the marker is always visible.
                column.Caption = string.Format(
                    "<div class=\"IconRequired IconTextGrid{2}\"><span>" +
                                    "<img src=\"{0}\" width=\"8\" height=\"16\" />" +
                                    "{1}" +
                                    "</span></div>",
                    column.Grid.ResolveUrl("~/Images/icon_required.png"), column.Caption,
                    alwaysShow ? showNow : hidden);
            }
        }
    }
}
