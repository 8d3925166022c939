using System;
using System.Windows;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsCreateOrgForGroupDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public UcsCreateOrgForGroupDesigner()
        {
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["ucs"] as System.Windows.Media.DrawingBrush;
        }
    }
}
