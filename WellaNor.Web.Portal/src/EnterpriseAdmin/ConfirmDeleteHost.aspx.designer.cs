namespace WellaNor.Web.EnterpriseAdmin
{
	public partial class ConfirmDeleteHost
	{
		protected global::WellaNor.Web.Controls.Literal lblConfirm;
	}
}
