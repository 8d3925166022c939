/*
 * Constructs the designer from its XAML, then sets its icon from the "ucs" entry of a resource
 * dictionary loaded from this assembly.
 */
using System.Activities.Presentation;
using System.Windows;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsGenericProfileActionDesigner
    {
        public UcsGenericProfileActionDesigner()
        {
            InitializeComponent();
            var uri = new System.Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", System.UriKind.Relative);
            // The cast throws if the loaded component's root is not a ResourceDictionary.
            var resourceLocater = (ResourceDictionary)Application.LoadComponent(uri);
            Icon = resourceLocater["ucs"] as System.Windows.Media.DrawingBrush;
        }
    }
}
