/*
 * Renders a side panel as a div holding an h3 header with an optional image and title, then a Body
 * div with the child controls, then fixed footer and shadow markup. Title and EncodeTitle come
 * from BasePanel.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace WellaNor.Web.Controls.Panels
{
    public class SidePanel : BasePanel
    {
        private string _imageHref;
        private Unit _imageWidth;
        private Unit _imageHeight;

        public SidePanel()
        {

        }

        public string ImageHref
        {
            get { return _imageHref; }
            set { _imageHref = value; }
        }

        public Unit ImageWidth
        {
            get { return _imageWidth; }
            set { _imageWidth = value; }
        }

        public Unit ImageHeight
        {
            get { return _imageHeight; }
            set { _imageHeight = value; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Any non-null ImageHref, even an empty one, adds the SidePanelWithImage class and the
            // image span.
            writer.Write("<div class='SidePanel{0}'>", ImageHref == null ? String.Empty : " SidePanelWithImage");

            // Header
            writer.Write("<h3>");

            if(ImageHref != null)
            {
                writer.Write("<span>");
                writer.Write("<img src='{0}'", HttpUtility.HtmlAttributeEncode(ResolveUrl(ImageHref)));
                // Width and height attributes are written only for non-empty units, using the
                // Unit's string form, for example 16px.
                if (!ImageWidth.IsEmpty)
                {
                    writer.Write(" width='{0}'", ImageWidth);
                }
                if (!ImageHeight.IsEmpty)
                {
                    writer.Write(" height='{0}'", ImageHeight);
                }
                writer.Write(" />");
                writer.Write("</span>");
            }

            if (Title != null)
            {
                // The title is HTML-encoded only when EncodeTitle is true; otherwise it is written
                // as markup.
                writer.Write("<div>{0}</div>", EncodeTitle ? HttpUtility.HtmlEncode(Title) : Title);
            }

            writer.Write("</h3>");

            // Render body
            writer.Write("<div class='Body'>");

            // Child controls, such as declared content, render inside the Body div.
            RenderChildren(writer);

            writer.Write("</div>");

            // Render footer and shadow
            writer.Write("<div class='Footer'><div class='Right'><div class='Center'></div></div></div>");
            writer.Write("<div class='Shadow'></div>");

            writer.Write("</div>");
        }
    }
}
