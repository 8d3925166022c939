/*
 * Designer named by the SetVirtualMachineProperty activity's Designer attribute; its constructor
 * builds the XAML view, then sets the icon to the shared dictionary's "management" drawing brush.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    public partial class SetVirtualMachinePropertyDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public SetVirtualMachinePropertyDesigner()
        {
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["management"] as System.Windows.Media.DrawingBrush;
        }
    }
}
