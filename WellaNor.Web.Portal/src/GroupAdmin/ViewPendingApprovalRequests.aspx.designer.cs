namespace WellaNor.Web.GroupAdmin
{
    public partial class ViewPendingApprovalRequests
    {
        protected global::System.Web.UI.WebControls.Panel pnlApprovalDelegation;

        protected global::WellaNor.Web.UserControls.ApprovalDelegatesList approvalDelegatesList;

        protected global::System.Web.UI.WebControls.Panel pnlMainContent;
    }
}
