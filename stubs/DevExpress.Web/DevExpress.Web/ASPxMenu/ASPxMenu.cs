// Stand-in for DevExpress.Web.ASPxMenu (DevExpress.Web): a menu of items with links, sub-items, tool tips and images,
// rendered as nested lists of links (sub-menus are plain nested lists, shown by the page's CSS).
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxMenu
{
    public class ASPxMenu : ASPxWebControl
    {
        public Orientation Orientation { get; set; }

        /// <summary>The image of root items that have none of their own.</summary>
        public ImageProperties ItemImage { get; } = new ImageProperties();

        /// <summary>Holds the root items; it is not shown itself.</summary>
        public MenuItem RootItem { get; } = new MenuItem();

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxm" + (Orientation == Orientation.Vertical ? "Vertical" : "Horizontal"));
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderItems(writer, RootItem, ItemImage.Url);
        }

        private void RenderItems(HtmlTextWriter writer, MenuItem parent, string defaultImageUrl)
        {
            if (parent.Items.Count == 0)
                return;
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (var item in parent.Items)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!string.IsNullOrEmpty(item.ToolTip))
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, item.ToolTip);
                if (!string.IsNullOrEmpty(item.NavigateUrl))
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveUrl(item.NavigateUrl));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                var imageUrl = string.IsNullOrEmpty(item.Image.Url) ? defaultImageUrl : item.Image.Url;
                if (!string.IsNullOrEmpty(imageUrl))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(imageUrl));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }
                writer.WriteEncodedText(item.Text ?? string.Empty);
                writer.RenderEndTag();
                RenderItems(writer, item, null);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }

    public class MenuItem
    {
        public MenuItem()
        {
        }

        public MenuItem(string text, string name, string imageUrl, string navigateUrl)
        {
            Text = text;
            Name = name;
            Image.Url = imageUrl;
            NavigateUrl = navigateUrl;
        }

        public string Text { get; set; }
        public string Name { get; set; }
        public string NavigateUrl { get; set; }
        public string ToolTip { get; set; }
        public ImageProperties Image { get; } = new ImageProperties();
        public MenuItemCollection Items { get; } = new MenuItemCollection();
    }

    public class MenuItemCollection : Collection<MenuItem>
    {
        public MenuItem Add(string text, string name, string imageUrl, string navigateUrl)
        {
            var item = new MenuItem(text, name, imageUrl, navigateUrl);
            Add(item);
            return item;
        }
    }
}
