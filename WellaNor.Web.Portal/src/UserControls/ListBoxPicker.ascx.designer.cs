namespace WellaNor.Web.UserControls
{
	public partial class ListBoxPicker
	{
		protected global::DevExpress.Web.ASPxEditors.ASPxListBox SelectedListBox;
	}
}
