using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using WellaNor.Web.Handlers;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls.Panels
{
    /// <summary>
    /// Markup children are not parsed as properties; each one is routed through AddParsedSubObject
    /// into the header row or the body.
    /// </summary>
    [ParseChildren(false, "InnerPanel")]
    public class ContentPanel : BasePanel, INamingContainer
    {
        /// <summary>
        /// Header row that owns the title cell, any extra header cells, and the collapsible state.
        /// </summary>
        private ContentPanelHeader _headerCellContainer;
        private ContentPanelHeaderCell _titleCell;
        private HtmlGenericControl _contentContainer;
        private bool _padContent = true;

        public ContentPanel()
        {
        }

        /// <summary>
        /// Gets or sets the custom style used to render the panel.
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// Gets or sets whether to display the panel in an collapsable mode.
        /// </summary>
        public bool Collapsible
        {
            get
            {
                // Collapsed state lives on the header row, so the child controls must exist before
                // it is read.
                EnsureChildControls();
                return _headerCellContainer.Collapsible;
            }
            set
            {
                EnsureChildControls();
                _headerCellContainer.Collapsible = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the panel should be collapsed by default.
        /// </summary>
        public bool Collapsed
        {
            get
            {
                EnsureChildControls();
                return _headerCellContainer.Collapsed;
            }
            set
            {
                EnsureChildControls();
                _headerCellContainer.Collapsed = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the panel contents should be wrapped with an indent.
        /// </summary>
        public bool PadContent
        {
            get { return _padContent; }
            set { _padContent = value; }
        }

        /// <summary>
        /// Gets or sets whether to show a count after the title.
        /// </summary>
        public int? TitleCount { get; set; }

        /// <summary>
        /// Specifies additional CSS classes to add to the panel body.
        /// </summary>
        public string ExtraBodyCssClass { get; set; }

        protected string EncodedTitle
        {
            get
            {
                // No or empty title
                if (String.IsNullOrEmpty(Title))
                {
                    // A non-breaking space keeps the title cell from collapsing to zero height
                    // when there is no title.
                    return "&nbsp;";
                }

                // Encode the title if it should be encoded
                string encodedTitle = EncodeTitle ? HttpUtility.HtmlEncode(Title) : Title;

                // No count, just return the title
                if (TitleCount == null)
                {
                    return encodedTitle;
                }

                // Title and count
                string encodedCount = HttpUtility.HtmlEncode(String.Format(Resources.SubtitleCount, TitleCount.Value));
                // The title may be left raw when EncodeTitle is false, but the count is always
                // HTML-encoded before it is placed in the format string.
                return String.Format(Resources.EncodedTitleWithCount, encodedTitle, encodedCount);
            }
        }

        public Control InnerPanel
        {
            get
            {
                EnsureChildControls();
                return _contentContainer;
            }
        }

        public ContentPanelHeader Header
        {
            get
            {
                EnsureChildControls();
                return _headerCellContainer;
            }
        }

        public void Collapse()
        {
            // The preference is keyed by ClientID, so moving the panel to another naming container
            // loses its saved state; "0" means collapsed.
            UserPreferenceHandler.SaveUserPreference(Context, ClientID, "0");
            Collapsed = true;
        }

        public void Expand()
        {
            // "1" means expanded; OnPreRender reads this value back on later requests.
            UserPreferenceHandler.SaveUserPreference(Context, ClientID, "1");
            Collapsed = false;
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // The header must be added before the body so that parsed header cells and body
            // children have their containers ready.
            Controls.Add(_headerCellContainer = new ContentPanelHeader());

            _headerCellContainer.Controls.Add(_titleCell = new ContentPanelHeaderCell());
            _titleCell.Attributes["class"] = "TitleHeader";

            Controls.Add(_contentContainer = new HtmlGenericControl("div"));
        }

        protected override void AddParsedSubObject(object obj)
        {
            // Markup parsing can run before CreateChildControls, so the containers are created
            // here first.
            EnsureChildControls();

            // If it's a header cell, add it to the right
            if (obj is ContentPanelHeaderCell)
            {
                _headerCellContainer.Controls.Add((ContentPanelHeaderCell)obj);
                return;
            }

            // Otherwise add it to the body
            _contentContainer.Controls.Add((Control)obj);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // A saved user preference overrides the Collapsed value from markup, but only for
            // collapsible panels and only when a preference exists.
            if (Collapsible)
            {
                string prefVal = UserPreferenceHandler.GetUserPreference(Context, ClientID);
                if (prefVal != null)
                {
                    Collapsed = prefVal == "0";
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<table class='ContentPanel' cellspacing='0' cellpadding='0' id='{0}'", ClientID);
            if (Style != null)
            {
                writer.Write(" style='{0}'", HttpUtility.HtmlAttributeEncode(Style));
            }
            writer.Write(">");
            writer.Write("<tr><td><table class='ContentPanelHeader' cellspacing='0'>");
            writer.Write("<thead>");
            // The title is assigned at render time so that changes made during PreRender, such as
            // a TopicPanel appending its type, are included.
            _titleCell.InnerHtml = EncodedTitle;
            _headerCellContainer.RenderControl(writer);
            writer.Write("</thead>");
            writer.Write("</table></td></tr>");
            writer.Write("<tr><td class='ContentPanelBodyCell'>");
            // The body id is the panel's ClientID plus "_Body"; client script that toggles the
            // panel depends on this naming.
            _contentContainer.Attributes["ID"] = ClientID + "_Body";
            // With PadContent on and an extra class "X", the result is "Body PaddedContent X";
            // with no extra class, TrimEnd drops the trailing space.
            _contentContainer.Attributes["class"] = ((PadContent ? "Body PaddedContent " : "Body ") + ExtraBodyCssClass).TrimEnd();
            if (Collapsible && Collapsed)
            {
                _contentContainer.Attributes["style"] = "display:none";
            }
            _contentContainer.RenderControl(writer);
            writer.Write("</td></tr>");
            writer.Write("</table>");
        }
    }
}
