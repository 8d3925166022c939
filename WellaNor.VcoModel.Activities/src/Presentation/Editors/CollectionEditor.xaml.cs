/*
 * Dialog that binds its controls to the given model and closes with a true DialogResult when OK is
 * handled.
 */
using System.Windows;
using DevExpress.Xpf.Core;

namespace WellaNor.VcoModel.Activities.Presentation.Editors
{
	public partial class CollectionEditor : DXWindow
	{
		public CollectionEditor(object model)
		{
			InitializeComponent();
			DataContext = model;
		}

		private void HandleOk(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			Close();
		}
	}
}
