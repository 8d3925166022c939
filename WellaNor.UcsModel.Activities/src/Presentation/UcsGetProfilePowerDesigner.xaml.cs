/*
 * After its XAML is initialized, the designer loads the assembly's resource dictionary and shows
 * the "ucs" DrawingBrush as its icon.
 */
using System.Activities.Presentation;
using System.Windows;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsGetProfilePowerDesigner
    {
        public UcsGetProfilePowerDesigner()
        {
            InitializeComponent();
            var uri = new System.Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", System.UriKind.Relative);
            var resourceLocater = (ResourceDictionary)Application.LoadComponent(uri);
            // A missing key or a resource of another type gives a null icon rather than an
            // exception.
            Icon = resourceLocater["ucs"] as System.Windows.Media.DrawingBrush;
        }
    }
}
