using System;
using System.Windows;

namespace WellaNor.ScvmmModel.Activities.Presentation
{
    public partial class VmmCollectHardwareProfilesDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public VmmCollectHardwareProfilesDesigner()
        {
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.ScvmmModel.Activities;component/Presentation/SCVMM_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["scvmm"] as System.Windows.Media.DrawingBrush;
        }
    }
}
