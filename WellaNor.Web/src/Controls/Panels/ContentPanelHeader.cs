using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls.Panels
{
    /// <summary>
    /// Container for header cells that occur above the panel contents.
    /// </summary>
    public class ContentPanelHeader : HtmlTableRow
    {
        private IList<ContentPanelHeaderCell> _headers;
        private bool _collapsible = true;

        public ContentPanelHeader()
        {
            Collapsible = true;
        }

        /// <summary>
        /// Gets or sets whether the panel is collapsible or not.
        /// </summary>
        public bool Collapsible
        {
            get { return _collapsible; }
            set { _collapsible = value; }
        }

        /// <summary>
        /// Gets or sets whether the panel is initially collapsed or not.
        /// </summary>
        public bool Collapsed { get; set; }

        /// <summary>
        /// Gets a count of visible header cells. Used to span header titles appropriately.
        /// </summary>
        public int VisibleHeaderCount
        {
            // Counts the visible extra cells plus one for the title cell; for example, two visible
            // cells give 3.
            get
            {
                int headerCount = 0;

                foreach (ContentPanelHeaderCell cell in HeaderCells)
                {
                    if (cell.Visible)
                    {
                        ++headerCount;
                    }
                }

                // Account for the title header.
                return headerCount + 1;
            }
        }

        /// <summary>
        /// Gets a list of non-title header cells.
        /// </summary>
        public ICollection<ContentPanelHeaderCell> HeaderCells
        {
            get
            {
                if (_headers == null)
                {
                    // The list is built once and cached, so controls added after the first call
                    // are not included.
                    EnsureChildControls();

                    List<ContentPanelHeaderCell> headerList = new List<ContentPanelHeaderCell>();

                    foreach (Control control in Controls)
                    {
                        if (control is ContentPanelHeaderCell)
                        {
                            headerList.Add((ContentPanelHeaderCell)control);
                        }
                        else
                        {
                            // Non-cell children are wrapped in a new header cell so every entry
                            // renders as a th element.
                            ContentPanelHeaderCell header = new ContentPanelHeaderCell();
                            header.Controls.Add(control);
                            headerList.Add(header);
                        }
                    }

                    _headers = headerList.AsReadOnly();
                }

                return _headers;
            }
        }

        protected override void RenderChildren(HtmlTextWriter writer)
        {
            // A left edge cell is always written first, and a right edge cell is always written
            // last.
            writer.Write("<th class='Header Left'></th>");
            foreach (ContentPanelHeaderCell header in HeaderCells)
            {
                RenderHeader(writer, header);
            }
            if (Collapsible)
            {
                // The class becomes "Header RightCollapsed" or "Header RightExpanded" with no
                // space between; the client handler ContentPanel_expand uses the cell it is
                // attached to.
                writer.Write(
                    "<th class='Header Right{0}' onclick='ContentPanel_expand(this);' title=\"{1}\"></th>",
                    Collapsed ? "Collapsed" : "Expanded",
                    Resources.ExpandCollapsePanel
                    );
            }
            else
            {
                writer.Write("<th class='Header Right'></th>");
            }
        }

        protected virtual void RenderHeader(HtmlTextWriter writer, ContentPanelHeaderCell header)
        {
            header.RenderControl(writer);
        }
    }
}
