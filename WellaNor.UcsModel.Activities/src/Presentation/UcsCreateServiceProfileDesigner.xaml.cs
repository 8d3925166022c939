/*
 * Builds the designer's XAML content, then loads a resource dictionary from this assembly and
 * takes its "ucs" brush as the icon.
 */
using System.Activities.Presentation;
using System.Windows;

namespace WellaNor.UcsModel.Activities.Presentation
{
    public partial class UcsCreateServiceProfileDesigner
    {
        public UcsCreateServiceProfileDesigner()
        {
            InitializeComponent();
            var uri = new System.Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", System.UriKind.Relative);
            var resourceLocater = (ResourceDictionary)Application.LoadComponent(uri);
            // The as-cast leaves Icon null if the entry is missing or is not a DrawingBrush.
            Icon = resourceLocater["ucs"] as System.Windows.Media.DrawingBrush;
        }

    }
}
