/*
 * Builds the designer from its XAML and takes its icon, the "ucs" brush, from a resource
 * dictionary loaded from this assembly.
 */
using System.Activities.Presentation;
using System.Windows;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsGetServiceProfileTemplateDesigner
    {
        public UcsGetServiceProfileTemplateDesigner()
        {
            InitializeComponent();
            var uri = new System.Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", System.UriKind.Relative);
            // LoadComponent builds a new dictionary on each construction, and the cast throws if
            // its root is another type.
            var resourceLocater = (ResourceDictionary)Application.LoadComponent(uri);
            Icon = resourceLocater["ucs"] as System.Windows.Media.DrawingBrush;
        }
    }
}
