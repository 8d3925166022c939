// Stand-in for DevExpress.Web.ASPxPager (DevExpress.Web): a pager rendered as page links (previous, numbers, next) that
// post back the chosen page; the page index is kept in view state. Its settings classes serve the grid's pager too.
using System;
using System.Globalization;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxPager
{
    public class ASPxPager : ASPxWebControl, IPostBackEventHandler
    {
        public int ItemCount { get; set; }
        public int ItemsPerPage { get; set; } = 10;
        public string CurrentPageNumberFormat { get; set; } = "[{0}]";
        /// <summary>
        /// Never read in this stub: previous and next always show as text links, where DevExpress's
        /// pager shows default button images.
        /// </summary>
        public bool ShowDefaultImages { get; set; } = true;
        public PagerButtonProperties PrevPageButton { get; } = new PagerButtonProperties();
        public PagerButtonProperties NextPageButton { get; } = new PagerButtonProperties();
        public PagerSummaryProperties Summary { get; } = new PagerSummaryProperties();

        public int PageIndex
        {
            get => (int?)ViewState["PageIndex"] ?? 0;
            set => ViewState["PageIndex"] = value;
        }

        public int PageCount => ItemsPerPage <= 0 ? 1 : Math.Max(1, (ItemCount + ItemsPerPage - 1) / ItemsPerPage);

        public event EventHandler PageIndexChanged;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            PagerRenderer.Render(writer, this, string.Empty, PageIndex, PageCount, CurrentPageNumberFormat, PrevPageButton, NextPageButton,
                Summary.Visible ? string.Format(CultureInfo.CurrentCulture, Summary.Text, PageIndex + 1, PageCount, ItemCount) : null);
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            PageIndex = int.Parse(eventArgument, CultureInfo.InvariantCulture);
            PageIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class PagerButtonProperties
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class PagerSummaryProperties
    {
        public bool Visible { get; set; } = true;
        public string Text { get; set; } = "Page {0} of {1} ({2} items)";
    }

    /// <summary>Writes page links posting the prefix and page index to the control's RaisePostBackEvent.</summary>
    public static class PagerRenderer
    {
        public static void Render(HtmlTextWriter writer, Control control, string argumentPrefix, int pageIndex, int pageCount, string currentPageNumberFormat,
            PagerButtonProperties prev, PagerButtonProperties next, string summary)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxpPager");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (summary != null)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(summary);
                writer.RenderEndTag();
            }
            if (prev.Visible && pageIndex > 0)
                Link(writer, control, argumentPrefix, pageIndex - 1, prev.Text ?? "Prev");
            for (var i = 0; i < pageCount; i++)
            {
                if (i == pageIndex)
                    writer.WriteEncodedText(string.Format(CultureInfo.CurrentCulture, currentPageNumberFormat, i + 1));
                else
                    Link(writer, control, argumentPrefix, i, (i + 1).ToString(CultureInfo.CurrentCulture));
                writer.Write(' ');
            }
            if (next.Visible && pageIndex < pageCount - 1)
                Link(writer, control, argumentPrefix, pageIndex + 1, next.Text ?? "Next");
            writer.RenderEndTag();
        }

        private static void Link(HtmlTextWriter writer, Control control, string argumentPrefix, int pageIndex, string text)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Href, control.Page.ClientScript.GetPostBackClientHyperlink(control, argumentPrefix + pageIndex.ToString(CultureInfo.InvariantCulture)));
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
            writer.Write(' ');
        }
    }
}
