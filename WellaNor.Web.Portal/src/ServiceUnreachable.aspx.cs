/*
 * Code-behind for the service-unreachable page; it adds no behavior to the standard Page.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web
{
    public class ServiceUnreachable : Page
    {
    }
}
