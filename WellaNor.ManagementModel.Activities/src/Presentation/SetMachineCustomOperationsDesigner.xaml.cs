using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class SetMachineCustomOperationsDesigner
    {
        public SetMachineCustomOperationsDesigner()
        {
            InitializeComponent();

            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["management"] as DrawingBrush;
        }

        private void MachineOperationsBox_Loaded(object sender, RoutedEventArgs e)
        {
            var expressionTextBox = sender as System.Activities.Presentation.View.ExpressionTextBox;
            if (expressionTextBox != null)
            {
                expressionTextBox.ExpressionType = typeof(Collection<MachineOperation>);
            }
        }
    }
}
