namespace WellaNor.Web.UserControls
{
	public partial class VpcGrid
	{
		protected global::WellaNor.Web.Controls.GridView vpcGrid;
	}
}
