using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls.Panels
{
    /// <summary>
    /// Renders as a th element; its CSS class doubles as the storage for PadContent.
    /// </summary>
    public class ContentPanelHeaderCell : HtmlTableCell
    {
        private string _title;
        private int? _titleCount;

        public ContentPanelHeaderCell()
            : base("th")
        {
            PadContent = true;
        }

        public bool PadContent
        {
            // PadContent has no field of its own; any other class set on the cell reads back as
            // false.
            get { return Attributes["class"] == "TextHeader"; }
            set { Attributes["class"] = value ? "TextHeader" : "Header"; }
        }

        /// <summary>
        /// The tag name is ignored, so the cell is always a th element.
        /// </summary>
        public ContentPanelHeaderCell(string tagName) : this()
        {
            
        }

        public sealed override string InnerHtml
        {
            get { return base.InnerHtml; }
            set { base.InnerHtml = value; }
        }

        /// <summary>
        /// Gets or sets the title of the header cell.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets the title count of the header cell.
        /// </summary>
        /// <remarks>
        /// If not null, a string will be sent to the client in the format "Title (x)" where x is the Int that 
        /// is set equal to TitleCount.
        /// </remarks>
        public int? TitleCount
        {
            get { return _titleCount; }
            set { _titleCount = value; }
        }

        protected override void RenderChildren(HtmlTextWriter writer)
        {
            if (!String.IsNullOrEmpty(Title))
            {
                string titleCount;

                if (TitleCount != null)
                {
                    titleCount = HttpUtility.HtmlEncode(String.Format(Resources.Count, TitleCount.Value));
                    // The title and count are both encoded before they go into the resource
                    // format.
                    writer.Write(Resources.EncodedLabelWithCount, HttpUtility.HtmlEncode(Title ?? String.Empty), titleCount);
                }
                else
                {
                    // The title is written before any child controls, so markup content follows
                    // it.
                    writer.WriteEncodedText(Title);
                }
            }

            base.RenderChildren(writer);
        }
    }
}
