/*
 * After the base load, shows the approval delegation panel only when the cached application
 * appearance enables complex approvals, and hides it otherwise.
 */
#region

using System;
using WellaNor.Web.Controls;

#endregion

namespace WellaNor.Web.GroupAdmin
{
    public partial class ViewPendingApprovalRequests : VmpsPage
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            pnlApprovalDelegation.Visible = ManagementModel.ManagementModelCache.GetAppAppearance().EnableComplexApprovals;
        }
    }
}
