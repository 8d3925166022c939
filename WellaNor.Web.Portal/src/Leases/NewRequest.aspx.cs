/*
 * Hosts the request panel for new and modified machines; loading adds nothing to the base page.
 */
using System;
using WellaNor.Web.Controls;
using WellaNor.Web.UserControls;

namespace WellaNor.Web.Leases
{
    //Handles requests for new VM and modification of VM

    public class NewRequest : VmpsPage
    {
        protected RequestPanel reqList;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }

}
