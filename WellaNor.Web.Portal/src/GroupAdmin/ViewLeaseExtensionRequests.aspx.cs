/*
 * Page class for viewing lease extension requests; it adds nothing to its VmpsPage base.
 */
using System.Web.UI;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.UserControls;

namespace WellaNor.Web.GroupAdmin
{
    public class ViewLeaseExtensionRequests : VmpsPage
    {
    }
}
