/*
 * Gives panels a Title and an EncodeTitle flag that starts true; it renders nothing of its own.
 */
using System.Web.UI.WebControls;
using System.Web;
using WellaNor.Web.Controls;
using System.Web.UI;

namespace WellaNor.Web.Controls.Panels {
    public abstract class BasePanel : Control {
        protected BasePanel() {
            EncodeTitle = true;
        }

        public string Title { get; set; }
        public bool EncodeTitle { get; set; }

    }
}
