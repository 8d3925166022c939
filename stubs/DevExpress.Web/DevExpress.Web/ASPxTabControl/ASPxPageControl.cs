// Stand-in for DevExpress.Web.ASPxTabControl (DevExpress.Web): a page control, rendered as a list of tab captions (each
// posting back to make its page active) and the active page's content. The active page is kept in view state.
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxTabControl
{
    [ParseChildren(true)]
    public class ASPxPageControl : ASPxWebControl, IPostBackEventHandler
    {
        public ASPxPageControl()
        {
            TabPages = new TabPageCollection(this);
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TabPageCollection TabPages { get; }

        public int ActiveTabIndex
        {
            get => (int?)ViewState["ActiveTabIndex"] ?? 0;
            set => ViewState["ActiveTabIndex"] = value;
        }

        public TabPage ActiveTabPage
        {
            get => ActiveTabIndex >= 0 && ActiveTabIndex < TabPages.Count ? TabPages[ActiveTabIndex] : null;
            set => ActiveTabIndex = TabPages.IndexOf(value);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxtcTabs");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (var page in TabPages.Where(p => p.Visible))
            {
                if (page == ActiveTabPage)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxtcActiveTab");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (page.ClientEnabled && page != ActiveTabPage && Page != null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, TabPages.IndexOf(page).ToString(CultureInfo.InvariantCulture)));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(page.Text ?? string.Empty);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            // This stub writes only the active page's content, and a tab click posts back;
            // DevExpress's page control renders every page and switches tabs in the browser by
            // default.
            ActiveTabPage?.Content.RenderControl(writer);
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            ActiveTabIndex = int.Parse(eventArgument, CultureInfo.InvariantCulture);
        }
    }

    [ParseChildren(true)]
    public class TabPage
    {
        public TabPage()
        {
            ContentCollection = new ContentControlCollection(Content);
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool ClientEnabled { get; set; } = true;

        /// <summary>Holds the page's content controls; a child of the page control.</summary>
        internal Control Content { get; } = new Control();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ContentControlCollection ContentCollection { get; }
    }

    public class TabPageCollection : Collection<TabPage>
    {
        private readonly ASPxPageControl _owner;

        public TabPageCollection(ASPxPageControl owner)
        {
            _owner = owner;
        }

        public TabPage FindByName(string name)
        {
            return this.FirstOrDefault(p => p.Name == name);
        }

        protected override void InsertItem(int index, TabPage item)
        {
            base.InsertItem(index, item);
            _owner.Controls.Add(item.Content);
        }
    }
}
