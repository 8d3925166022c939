/*
 * Shows the workflow picker in a DevExpress window bound to the view model it is given; OK and
 * Cancel set DialogResult, so ShowDialog returns true or false.
 */
using System.Windows;
using DevExpress.Xpf.Core;
using WellaNor.VcoModel.Activities.Presentation.Model;

namespace WellaNor.VcoModel.Activities.Presentation.Editors
{
    public partial class VcoWorkflowDialog : DXWindow
    {
        public VcoWorkflowDialog(VcoWorkflowDialogViewModel model)
        {
            this.InitializeComponent();
            this.DataContext = model;
        }

        private void HandleOk(object sender, RoutedEventArgs e)
        {
            // WPF throws if DialogResult is set on a window not opened with ShowDialog.
            this.DialogResult = true;
            this.Close();
        }

        private void HandleCancel(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
    }
}
