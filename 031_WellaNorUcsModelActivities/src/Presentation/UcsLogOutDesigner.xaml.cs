using System;
using System.Windows;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsLogOutDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public UcsLogOutDesigner()
        {
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["ucs"] as System.Windows.Media.DrawingBrush;
        }
    }
}
