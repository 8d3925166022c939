namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class ConfirmDeleteReservation
    {
        protected global::WellaNor.Web.Controls.Literal lblConfirm;

        protected global::WellaNor.Web.Controls.FormButtonBar buttonBar;
    }
}
