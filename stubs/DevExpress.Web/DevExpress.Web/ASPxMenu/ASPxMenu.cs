// Stand-in for DevExpress.Web.ASPxMenu (DevExpress.Web): a menu of items with links, sub-items, tool tips and images,
// rendered as nested lists of links (sub-menus are plain nested lists, shown by the page's CSS). An item without a link
// posts back when the menu has ItemClick handlers, raising ItemClick with that item.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxMenu
{
    public class ASPxMenuBase : ASPxWebControl, IPostBackEventHandler
    {
        /// <summary>The image of root items that have none of their own.</summary>
        public ImageProperties ItemImage { get; } = new ImageProperties();

        /// <summary>Holds the root items; it is not shown itself.</summary>
        public MenuItem RootItem { get; } = new MenuItem();

        public MenuItemCollection Items => RootItem.Items;
        /// <summary>
        /// ClientSideEvents, AllowSelectItem and ItemLinkMode are kept but never read in this stub,
        /// so no client handler runs and no item becomes selected, unlike DevExpress's menu, which
        /// writes these settings out for its client script.
        /// </summary>
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public bool AllowSelectItem { get; set; }
        public ItemLinkMode ItemLinkMode { get; set; }

        public event MenuItemEventHandler ItemClick;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderItems(writer, RootItem, ItemImage.Url, string.Empty);
        }

        private void RenderItems(HtmlTextWriter writer, MenuItem parent, string defaultImageUrl, string path)
        {
            if (parent.Items.Count == 0)
                return;
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            for (var index = 0; index < parent.Items.Count; index++)
            {
                var item = parent.Items[index];
                if (!item.Visible)
                    continue;
                if (item.BeginGroup || item.Checked)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, (item.BeginGroup ? "dxmBeginGroup " : string.Empty) + (item.Checked ? "dxmChecked" : string.Empty));
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!string.IsNullOrEmpty(item.ToolTip))
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, item.ToolTip);
                if (!string.IsNullOrEmpty(item.NavigateUrl))
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveUrl(item.NavigateUrl));
                else if (ItemClick != null && Page != null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, path + index));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                var imageUrl = item.Checked && !string.IsNullOrEmpty(item.Image.UrlChecked) ? item.Image.UrlChecked : string.IsNullOrEmpty(item.Image.Url) ? defaultImageUrl : item.Image.Url;
                if (!string.IsNullOrEmpty(imageUrl))
                {
                    if (!item.Image.Width.IsEmpty)
                        writer.AddAttribute(HtmlTextWriterAttribute.Width, item.Image.Width.ToString());
                    if (!item.Image.Height.IsEmpty)
                        writer.AddAttribute(HtmlTextWriterAttribute.Height, item.Image.Height.ToString());
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(imageUrl));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }
                writer.WriteEncodedText(item.Text ?? string.Empty);
                writer.RenderEndTag();
                RenderItems(writer, item, null, path + index + ".");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        /// <summary>The argument is the clicked item's path of indexes ("2.0").</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            var item = eventArgument.Split('.').Aggregate(RootItem, (parent, index) => parent.Items[int.Parse(index)]);
            ItemClick?.Invoke(this, new MenuItemEventArgs(item));
        }
    }

    public class ASPxMenu : ASPxMenuBase
    {
        public Orientation Orientation { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxm" + (Orientation == Orientation.Vertical ? "Vertical" : "Horizontal"));
        }
    }

    /// <summary>A menu shown on demand; it renders hidden, for the page's script to show.</summary>
    public class ASPxPopupMenu : ASPxMenuBase
    {
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxmPopup");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }
    }

    public class MenuItem
    {
        public MenuItem()
        {
        }

        public MenuItem(string text)
            : this(text, null)
        {
        }

        public MenuItem(string text, string name)
            : this(text, name, null)
        {
        }

        public MenuItem(string text, string name, string imageUrl)
            : this(text, name, imageUrl, null)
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
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;

        /// <summary>Whether the item shows as checked (with Image.UrlChecked); GroupName names its group of check items.</summary>
        public bool Checked { get; set; }
        public string GroupName { get; set; }
        public MenuItemImageProperties Image { get; } = new MenuItemImageProperties();
        public MenuItemCollection Items { get; } = new MenuItemCollection();
    }

    public class MenuItemImageProperties : ImageProperties
    {
        public string UrlChecked { get; set; }
    }

    public class MenuItemCollection : Collection<MenuItem>
    {
        public MenuItem Add(string text, string name, string imageUrl, string navigateUrl)
        {
            var item = new MenuItem(text, name, imageUrl, navigateUrl);
            Add(item);
            return item;
        }

        public MenuItem Add(string text, string name, string imageUrl)
        {
            return Add(text, name, imageUrl, null);
        }
    }

    public class MenuItemEventArgs : EventArgs
    {
        public MenuItemEventArgs(MenuItem item)
        {
            Item = item;
        }

        public MenuItem Item { get; }
    }

    public delegate void MenuItemEventHandler(object source, MenuItemEventArgs e);
}
