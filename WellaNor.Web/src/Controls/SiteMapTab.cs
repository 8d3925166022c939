/*
 * Renders one sidebar tab for the sitemap subtree rooted at StartingNode. When the current page
 * lies outside that subtree, CreateChildControls builds a vertical SiteMapMenu of the starting
 * node and its titled children. When the page lies inside it, Render skips the menu and writes its
 * own heading, plus nested lists that expand only the path down to SelectedNode. StartingNode and
 * SelectedNode are resolved lazily and cached, and the tab hides itself when the subtree holds
 * nothing the user may see.
 */
using System;
using DevExpress.Web.ASPxMenu;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web.Controls
{
    [Themeable(true)]
    public class SiteMapTab : Control
    {
        /// <summary>
        /// Custom sitemap node attribute holding the tab image URL. It is used for the menu item
        /// image and for the selected heading.
        /// </summary>
        private const string NodeKey_Image = "image";
        private SiteMapMenu _menu;
        private string _startingNodeUrl;
        private SiteMapNode _startingNode;
        private SiteMapNode _selectedNode;
        private static readonly Size _imageSize = new Size(32, 32);

        public SiteMapTab()
        {
            NavSelTopUrl = String.Empty;
            NavSelBottomUrl = String.Empty;
        }

        public string NavSelTopUrl { get; set; }

        public string NavSelBottomUrl { get; set; }


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Nothing about the tab or its menu is kept in view state between requests.
            EnableViewState = false;
        }

        public string StartingNodeUrl
        {
            get { return _startingNodeUrl; }
            set
            {
                _startingNodeUrl = value;
                // Clearing the cached node makes the StartingNode getter look the node up again
                // from the new URL.
                _startingNode = null;
            }
        }

        public SiteMapNode SelectedNode
        {
            get
            {
                // Return the cached selected node
                if (_selectedNode != null)
                {
                    return _selectedNode;
                }

                // Use the current node from the sitemap
                _selectedNode = SiteMap.Provider.CurrentNode;

                // If the current node is not visible, try searching the prefixes
                if (!IsNodeAccessibleToUser(_selectedNode) && StartingNode != null)
                {
                    // When the current node is missing or hidden from the user, the raw request
                    // URL, query string included, is matched against node URLs in the starting
                    // subtree.
                    _selectedNode = FindSiteMapNodeWithUrlPrefix(StartingNode, Context.Request.RawUrl);
                }

                // A null result is not cached, so the lookup runs again on the next read.
                return _selectedNode;
            }
        }

        public SiteMapNode StartingNode
        {
            // Resolved from StartingNodeUrl through the sitemap provider and cached until the URL
            // or the node changes.
            get { return _startingNode ?? (_startingNode = SiteMap.Provider.FindSiteMapNode(StartingNodeUrl)); }
            set
            {
                _startingNode = value;
                if (_startingNode == null)
                {
                    _startingNodeUrl = null;
                }
                else
                {
                    _startingNodeUrl = _startingNode.Url;

                    // If no direct URL, use the first child node.
                    if (string.IsNullOrEmpty(_startingNodeUrl) && _startingNode.ChildNodes.Count > 0)
                    {
                        // A node without its own URL takes its first child's URL, so the heading
                        // and the menu root still link somewhere.
                        _startingNodeUrl = StartingNode.ChildNodes[0].Url;
                    }
                }
            }
        }

        public bool IsSelected
        {
            get
            {
                return SelectedNode != null &&
                        (StartingNode == SelectedNode || SelectedNode.IsDescendantOf(StartingNode));
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // The tab is hidden when there is no starting node or when the user may see nothing in
            // its subtree.
            Visible = StartingNode != null && IsNodeAccessibleToUser(StartingNode);

            if (Visible && !IsSelected)
            {
                if (StartingNode != null)
                {
                    Controls.Add(_menu = new SiteMapMenu());
                    // The skin is applied before the orientation is set, so the vertical layout
                    // wins over any skin value.
                    _menu.ApplyStyleSheetSkin(Page);
                    _menu.Orientation = Orientation.Vertical;

                    _menu.ItemImage.Url = StartingNode[NodeKey_Image];
                    // The menu has one root item for the starting node, with its description as
                    // tooltip. Its children go beneath it in title order, and children with empty
                    // titles are left out.
                    var rootMenuItem = _menu.RootItem.Items.Add(StartingNode.Title, null, null, StartingNodeUrl);
                    rootMenuItem.ToolTip = StartingNode.Description;
                    
                    foreach (SiteMapNode childNode in StartingNode.ChildNodes.OfType<SiteMapNode>().OrderBy(smn => smn.Title))
                    {
                        try
                        {
                            if (!String.IsNullOrEmpty(childNode.Title))
                            {
                                rootMenuItem.Items.Add(childNode.Title, null, null, childNode.Url).ToolTip = childNode.Description;
                            }
                        }
                        catch (InvalidOperationException)
                        {
                           
                        } // sometimes throws error if node is added twice.
                    }                  
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Outside the subtree the child menu renders normally. Inside it the menu was never
            // created, and the markup below is written instead.
            if (!IsSelected)
            {
                base.Render(writer);
            }
            else
            {
                writer.Write("<div class='SelectedNavNode'>");
                writer.Write("<img src='{0}' class='Header' width='191' height='4'/>", ResolveUrl(NavSelTopUrl));
                string classes = null;
                string imageUrl = StartingNode[NodeKey_Image];

                writer.Write("<table class='Heading' cellspacing='0'>");
                writer.Write("<tr>");

                writer.Write("<td");
                if (String.IsNullOrEmpty(imageUrl))
                {
                    classes += "NoImage ";
                }
                if (!String.IsNullOrEmpty(StartingNodeUrl))
                {
                    writer.Write(" onclick=\"document.location.href='{0}';\"", ResolveUrl(StartingNodeUrl));
                    classes += "Clickable ";
                }
                // Classes build up from null. With no image and a URL the cell gets class='NoImage
                // Clickable'; with an image and no URL, no class attribute is written.
                if (classes != null)
                {
                    writer.Write(" class='{0}'", classes.Trim());
                }
                writer.Write(">");

                // Render image
                if (!String.IsNullOrEmpty(imageUrl))
                {
                    writer.Write("<img class='HeadingImage' src='{0}' width='{1}' height='{2}' />", ResolveUrl(imageUrl), _imageSize.Width, _imageSize.Height);
                }
                
                writer.WriteEncodedText(StartingNode.Title);
                writer.Write("</td>");
                
                writer.Write("</tr>");
                writer.Write("</table>");
                
                writer.Write("<ul>");
                
                // Render child nodes
                foreach (SiteMapNode node in StartingNode.ChildNodes.OfType<SiteMapNode>().OrderBy(smn => smn.Title))
                {
                    RenderNode(writer, node);
                }

                writer.Write("</ul>");

                writer.Write("<img src='{0}' class='Footer' width='191' height='4'/>", ResolveUrl(NavSelBottomUrl));
                writer.Write("</div>");
            }
        }

        /// <summary>
        /// Writes one list item for node. If node is an ancestor of SelectedNode, it also writes a
        /// nested list holding only the child on the path toward it. A node the user may not
        /// access, or whose title resolves empty, is skipped together with its whole subtree.
        /// </summary>
        protected virtual void RenderNode(HtmlTextWriter writer, SiteMapNode node)
        {
            if (!node.IsAccessibleToUser(Context))
            {
                return;
            }

            // This is an ancestor test only: the selected node itself gives false here, so its own
            // children are never expanded.
            bool isSelected = SelectedNode.IsDescendantOf(node);

            string tooltip;
            string title = SiteMapHelper.GetNodeTitle(Context, node, isSelected || node == SelectedNode, out tooltip);

            if (String.IsNullOrEmpty(title))
            {
                return;
            }

            // Use current request for selected node
            string url = node == SelectedNode ? HttpContext.Current.Request.RawUrl : node.Url;
            // The selected item links to the raw request URL instead of node.Url, so its query
            // string is kept.
            bool hasUrl = !String.IsNullOrEmpty(url);

            writer.Write("<li");
            if (node == SelectedNode)
            {
                writer.Write(" class='Selected'");
            }
            writer.Write(">");

            // Write link code
            if (hasUrl)
            {
                writer.Write("<a title=\"{0}\" href='{1}'>", HttpUtility.HtmlAttributeEncode(tooltip), HttpUtility.HtmlAttributeEncode(url));
            }
            else
            {
                // Without a URL the anchor still carries the tooltip, but it returns false on
                // click and gets the NoLink class.
                writer.Write("<a title=\"{0}\" href='#' onclick='return false;' class='NoLink'>", HttpUtility.HtmlAttributeEncode(tooltip));
            }
            writer.WriteEncodedText(title);
            writer.Write("</a>");

            writer.Write("</li>");

            // Render child nodes
            if (isSelected)
            {
                writer.Write("<ul>");
                // Render only the selected child node
                foreach (SiteMapNode childNode in node.ChildNodes)
                {
                    if ((SelectedNode == childNode) || (SelectedNode.IsDescendantOf(childNode)))
                    {
                        RenderNode(writer, childNode);
                        // Only the first child on the selected path is followed, so at most one
                        // branch expands at each level.
                        break;
                    }
                }

                writer.Write("</ul>");
            }
        }

        /// <summary>
        /// A node counts as accessible when it exists, the provider allows it, and the user holds
        /// its first listed role if it has any. It must also either have no children or have at
        /// least one child that passes the same test. For example, a node whose two children both
        /// fail the role check is inaccessible even if the node itself passes.
        /// </summary>
        protected bool IsNodeAccessibleToUser(SiteMapNode node)
        {
            IPrincipal principal = Page.User;
            if ((node == null) ||
                 (!node.IsAccessibleToUser(Context)) ||
                 (node.Roles.Count > 0) && !principal.IsInRole((string)node.Roles[0]))
            {
                return false;
            }

            if (node.ChildNodes.Count == 0)
            {
                return true;
            }

            foreach (SiteMapNode childNode in node.ChildNodes)
            {
                if (IsNodeAccessibleToUser(childNode))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the sitemap node that has a URL that is a prefix of the path provided.
        /// </summary>
        protected SiteMapNode FindSiteMapNodeWithUrlPrefix(SiteMapNode node, string path)
        {
            // Pre-order depth-first search: each node is checked before its children, so the
            // shallowest match on the earliest branch wins.
            if (!String.IsNullOrEmpty(node.Url) && path.StartsWith(node.Url))
            {
                string excludeParam = node["excludeParam"];
                // A node with an excludeParam attribute is skipped when that query parameter
                // equals 1, but its children are still searched. For example, node URL
                // /Reports/List.aspx with excludeParam all and path /Reports/List.aspx?all=1 falls
                // through to the node's children.
                if (String.IsNullOrEmpty(excludeParam) || Context.Request.QueryString[excludeParam] != "1")
                {
                    return node;
                }
            }

            foreach (SiteMapNode child in node.ChildNodes)
            {
                SiteMapNode found = FindSiteMapNodeWithUrlPrefix(child, path);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
