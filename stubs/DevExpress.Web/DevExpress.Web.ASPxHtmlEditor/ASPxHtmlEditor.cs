// Stand-in for DevExpress.Web.ASPxHtmlEditor (DevExpress.Web.ASPxHtmlEditor): an HTML editor rendered as a text area whose
// posted HTML comes back in Html, and the HTML clean-up that removes script from HTML.
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxHtmlEditor
{
    public class ASPxHtmlEditor : ASPxWebControl, IPostBackDataHandler
    {
        public string Html
        {
            get => (string)ViewState["Html"] ?? string.Empty;
            set => ViewState["Html"] = value;
        }

        /// <summary>
        /// The HTML without what the flags don't allow: script elements and javascript: links, iframes, form elements,
        /// event handler attributes (on...), style elements.
        /// </summary>
        public static string CorrectHtml(string html, bool allowScripts, bool allowIFrames, bool allowFormElements, bool allowJavaScriptEvents, bool allowStyles)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            const RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            if (!allowScripts)
                html = Regex.Replace(Regex.Replace(html, @"<script\b.*?</script\s*>", string.Empty, options), @"(href|src)\s*=\s*([""'])\s*javascript:.*?\2", "$1=$2$2", options);
            if (!allowIFrames)
                html = Regex.Replace(html, @"<iframe\b.*?(</iframe\s*>|/>)", string.Empty, options);
            if (!allowFormElements)
                html = Regex.Replace(html, @"</?(form|input|select|textarea|button)\b[^>]*>", string.Empty, options);
            if (!allowJavaScriptEvents)
                html = Regex.Replace(html, @"\s+on\w+\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+)", string.Empty, options);
            if (!allowStyles)
                html = Regex.Replace(html, @"<style\b.*?</style\s*>", string.Empty, options);
            return html;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
            writer.WriteEncodedText(Html);
            writer.RenderEndTag();
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var posted = postCollection[UniqueID];
            if (posted == null || posted == Html)
                return false;
            Html = posted;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }
}
