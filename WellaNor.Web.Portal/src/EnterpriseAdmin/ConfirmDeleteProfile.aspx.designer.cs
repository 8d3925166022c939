namespace WellaNor.Web.EnterpriseAdmin
{
	public partial class ConfirmDeleteProfile
	{
		protected global::WellaNor.Web.Controls.Literal lblConfirm;
		protected global::WellaNor.Web.Controls.FormButtonBar buttonBar;
	}
}
