using System;
using System.Windows;

namespace WellaNor.ScvmmModel.Activities.Presentation
{
    public partial class VmmGetVMPowerStateDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public VmmGetVMPowerStateDesigner()
        {
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.ScvmmModel.Activities;component/Presentation/SCVMM_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["scvmm"] as System.Windows.Media.DrawingBrush;
        }
    }
}
