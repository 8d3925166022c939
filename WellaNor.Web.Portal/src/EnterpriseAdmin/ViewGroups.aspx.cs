/*
 * Empty page class for viewing groups that adds nothing to VmpsPage.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class ViewGroups : VmpsPage
    {

    }
}
