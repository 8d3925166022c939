/*
 * Base for user controls that host a TopicPanel. Derived classes return that panel through Panel,
 * and Title and Description forward to it.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web.Controls.Panels
{
    public abstract class TopicPanelUserControl : UserControl
    {
        public string Title
        {
            get
            {
                // Child controls are ensured first so that Panel refers to a created control even
                // when properties are set early in the page cycle.
                EnsureChildControls();
                return Panel.Title;
            }
            set
            {
                EnsureChildControls();
                Panel.Title = value;
            }
        }

        public string Description
        {
            get
            {
                EnsureChildControls();
                return Panel.Description;
            }
            set
            {
                EnsureChildControls();
                Panel.Description = value;
            }
        }

        protected abstract TopicPanel Panel { get; }
    }
}
