/*
 * Page that holds the global profile list control and has no logic.
 */
using System.Web;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class ViewGlobalProfiles : VmpsPage
    {
        protected UserControls.GlobalProfileList profileList;
    }
}
