/*
 * Header cell that wraps its title and child content in an optional link and an optional 16 by 16
 * icon. It is right-aligned and uses the plain Header class. RenderChildren opens the anchor only
 * when a target or a client script is set, then writes the icon, the base content inside a span,
 * and the closing tag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace WellaNor.Web.Controls.Panels
{
    public class ContentPanelHeaderLinkCell : ContentPanelHeaderCell
    {
        private string _icon;
        private string _href;
        private string _onClientClick;

        public ContentPanelHeaderLinkCell() 
        {
            // Setting PadContent to false replaces the TextHeader class set by the base
            // constructor with Header.
            PadContent = false;
            Align = "right";
        }

        /// <summary>
        /// The tag name argument is ignored, so the cell is still a th from the chained
        /// constructor.
        /// </summary>
        public ContentPanelHeaderLinkCell(string tagName) : this()
        {
            
        }

        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        public string Href
        {
            get { return _href; }
            set { _href = value; }
        }

        public string OnClientClick
        {
            get { return _onClientClick; }
            set { _onClientClick = value; }
        }

        protected override void RenderChildren(HtmlTextWriter writer)
        {
            bool hasLink = !string.IsNullOrEmpty(_href) || !string.IsNullOrEmpty(_onClientClick);

            if (hasLink)
            {
                // When only a script is set, href falls back to '#'. A null script argument
                // formats as an empty onclick attribute.
                writer.Write("<a href=\"{0}\" class=\"Header\" onclick=\"{1}\">",
                             String.IsNullOrEmpty(_href) ? "#" : HttpUtility.HtmlAttributeEncode(ResolveUrl(_href)),
                             String.IsNullOrEmpty(_onClientClick) ? null : HttpUtility.HtmlAttributeEncode(_onClientClick));
            }

            if (!string.IsNullOrEmpty(_icon))
            {
                writer.Write("<img src=\"{0}\" width=\"16\" height=\"16\"/>", ResolveUrl(_icon));
            }

            writer.Write("<span>");
            base.RenderChildren(writer);
            writer.Write("</span>");

            if (hasLink)
            {
                writer.Write("</a>");
            }
        }
    }
}
