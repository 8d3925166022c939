// Stand-in for DevExpress.Web.ASPxPopupControl (DevExpress.Web): a popup window rendered as a hidden block holding its
// header, its content (the content controls, or a frame showing ContentUrl) and its footer, for the page's script to show.
using System.Collections.ObjectModel;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxPopupControl
{
    [ParseChildren(true)]
    public class ASPxPopupControl : ASPxWebControl
    {
        public ASPxPopupControl()
        {
            ContentCollection = new ContentControlCollection(this);
        }

        public string HeaderText { get; set; }
        public string Text { get; set; }
        public string ContentUrl { get; set; }
        /// <summary>
        /// In this stub these settings only hold values and none is written out; DevExpress's popup
        /// control uses them to show the popup from the PopupElementID element and to hide it
        /// again.
        /// </summary>
        public string PopupElementID { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public int AppearAfter { get; set; }
        public int DisappearAfter { get; set; }
        public CloseAction CloseAction { get; set; }
        public PopupAction PopupAction { get; set; }
        public PopupHorizontalAlign PopupHorizontalAlign { get; set; }
        public PopupVerticalAlign PopupVerticalAlign { get; set; }
        public ControlRenderMode RenderMode { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ContentControlCollection ContentCollection { get; }

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateInstance(TemplateInstance.Single)]
        public ITemplate FooterTemplate { get; set; }

        private Control _footer;

        /// <summary>A client callback of the popup's window (the popup's content is the answer).</summary>
        public event PopupWindowCallbackEventHandler WindowCallback;

        protected override void RaiseCallbackEvent(string eventArgument)
        {
            WindowCallback?.Invoke(this, new PopupWindowCallbackArgs(eventArgument));
        }

        protected override void CreateChildControls()
        {
            if (FooterTemplate != null && _footer == null)
            {
                _footer = new Control();
                FooterTemplate.InstantiateIn(_footer);
                Controls.Add(_footer);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxpcPopup");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxpcHeader");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(HeaderText ?? string.Empty);
            writer.RenderEndTag();
            writer.WriteEncodedText(Text ?? string.Empty);
            if (!string.IsNullOrEmpty(ContentUrl))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(ContentUrl));
                writer.RenderBeginTag(HtmlTextWriterTag.Iframe);
                writer.RenderEndTag();
            }
            foreach (Control control in Controls)
                if (control != _footer)
                    control.RenderControl(writer);
            _footer?.RenderControl(writer);
        }
    }

    public class PopupControlContentControl : ContentControl
    {
    }

    public class PopupWindowCallbackArgs : CallbackEventArgsBase
    {
        public PopupWindowCallbackArgs(string parameter)
            : base(parameter)
        {
        }
    }

    public delegate void PopupWindowCallbackEventHandler(object source, PopupWindowCallbackArgs e);
}

namespace DevExpress.Web.ASPxClasses
{
    /// <summary>Content controls whose children are shown inside the owner: each added one becomes the owner's child.</summary>
    public class ContentControlCollection : Collection<ContentControl>
    {
        private readonly Control _owner;

        public ContentControlCollection(Control owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, ContentControl item)
        {
            base.InsertItem(index, item);
            _owner.Controls.Add(item);
        }
    }
}
