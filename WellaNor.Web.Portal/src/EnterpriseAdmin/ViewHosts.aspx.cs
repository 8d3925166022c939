/*
 * Page holding the host list control. Its OnLoad only calls the base method, so loading works as
 * in VmpsPage.
 */
using System;
using System.Web;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using System.Web.UI;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class ViewHosts : VmpsPage
    {
        protected UserControls.HostList HostList;


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

    }
}
