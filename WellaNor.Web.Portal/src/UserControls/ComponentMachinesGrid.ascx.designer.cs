namespace WellaNor.Web.UserControls
{
	public partial class ComponentMachinesGrid
	{
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHeader;

		protected global::WellaNor.Web.Controls.Literal lblAdd;

		protected global::WellaNor.Web.Controls.GridView componentMachinesGrid;

		protected PopupWindow popupComponentMachines;
	}
}
