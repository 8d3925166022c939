/*
 * Initializes the designer's XAML and assigns its icon from the same resource dictionary the other
 * designers here load.
 */
using System.Activities.Presentation;
using System.Windows;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsGetOrgDNFromGroupDesigner
    {
        public UcsGetOrgDNFromGroupDesigner()
        {
            InitializeComponent();
            var uri = new System.Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", System.UriKind.Relative);
            // The relative "assembly;component" form of the URI locates the dictionary inside this
            // assembly.
            var resourceLocater = (ResourceDictionary)Application.LoadComponent(uri);
            Icon = resourceLocater["ucs"] as System.Windows.Media.DrawingBrush;
        }
    }
}
