/*
 * Builds this activity's designer from XAML and assigns its icon from the "management" entry of a
 * shared resource dictionary.
 */
using System;
using System.Windows;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    public partial class GetManagementEndpointFromVMIdDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public GetManagementEndpointFromVMIdDesigner()
        {
            // Icon is set after this call, so it wins over any Icon the XAML sets.
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["management"] as System.Windows.Media.DrawingBrush;
        }
    }
}
