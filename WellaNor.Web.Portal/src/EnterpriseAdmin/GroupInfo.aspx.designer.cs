namespace WellaNor.Web.EnterpriseAdmin
{
	public partial class GroupInfo
	{
		protected global::WellaNor.Web.Controls.Literal lblConfirm;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divReservations;
		protected global::WellaNor.Web.Controls.Literal lblReservations;
		protected global::WellaNor.Web.Controls.GridView reservationGridControl;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divVMTemplates;
		protected global::WellaNor.Web.Controls.Literal lblVMTemplates;
		protected global::WellaNor.Web.UserControls.VMTemplateGrid vmTemplateGridControl;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divVirtualMachines;
		protected global::WellaNor.Web.Controls.Literal lblVirtualMachines;
		protected global::WellaNor.Web.UserControls.VirtualMachineGrid vmGridControl;
	}
}
