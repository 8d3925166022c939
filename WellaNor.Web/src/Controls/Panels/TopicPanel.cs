using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls.Panels
{
    public class TopicPanel : ContentPanel
    {
        private Literal _descriptionContainer;

        public TopicPanel()
        {
            Collapsible = false;
            PadContent = true;
        }

        /// <summary>
        /// Gets or sets whether the panel body should auto-add the current sitemap node's description.
        /// </summary>
        public bool? AutoAddDescription { get; set; }

        /// <summary>
        /// Gets or sets the description of the panel's focus.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets a description to be appended to the panel title.
        /// </summary>
        public string Type { get; set; }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Insert the description container at the *beginning*
            InnerPanel.Controls.AddAt(0, _descriptionContainer = new Literal { Visible = false });
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Add the current sitemap title and description if needed
            if (SiteMap.Provider.CurrentNode != null)
            {
                string description;
                string title = SiteMapHelper.GetNodeTitle(Context, SiteMap.Provider.CurrentNode, true, out description);

                // Title is empty, set it to the sitemap title
                if (String.IsNullOrEmpty(Title))
                {
                    Title = title;
                }

                // Description is empty, set it to the sitemap tooltip
                if (String.IsNullOrEmpty(Description))
                {
                    // When AutoAddDescription is null, the description is added only if the body
                    // holds nothing but the description literal.
                    if ((AutoAddDescription == true) || (InnerPanel.Controls.Count <= 1 && AutoAddDescription == null))
                    {
                        Description = description;
                    }
                }
            }

            // If a type is set, append it to the title
            if (!string.IsNullOrEmpty(Type))
            {
                // Runs after the site map title fallback, so the type is appended to whichever
                // title is used.
                Title = String.Format(Resources.TopicTitleWithType, Title, Type);
            }

            // If a description is set, render it at the top of the content area
            if (!string.IsNullOrEmpty(Description))
            {
                _descriptionContainer.Text = Description;
                _descriptionContainer.Visible = true;

                if (PadContent)
                {
                    if (InnerPanel.Controls.Count > 1)
                    {
                        // A spacer is added only when there is other body content below the
                        // description.
                        _descriptionContainer.Text += "<br />&nbsp;<br />";
                    }
                }
                else
                {
                    // An unpadded body still gets padding around the description alone.
                    _descriptionContainer.Text = String.Format("<div class='PaddedContent'>{0}</div>", _descriptionContainer.Text);
                }
            }
        }
    }
}
