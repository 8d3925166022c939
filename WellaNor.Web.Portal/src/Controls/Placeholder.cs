using System.Web;
using System.Web.UI;

using DevExpress.Web;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Empty control used as a container placeholder
    /// </summary>
    public class Placeholder : System.Web.UI.Control
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Placeholder()
        {
        }
    }
}
