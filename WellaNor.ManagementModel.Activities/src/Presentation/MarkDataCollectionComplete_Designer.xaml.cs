/*
 * Builds a designer view from XAML, then gives it the "management" DrawingBrush from the
 * assembly's Management_Resources dictionary as its Icon.
 */
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for MarkDataCollectionComplete_Designer.xaml
    /// </summary>
    public partial class MarkDataCollectionCompleteDesigner
    {
        public MarkDataCollectionCompleteDesigner()
        {
            this.InitializeComponent();
            ResourceDictionary icons = Application.LoadComponent(new System.Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;
            // The as cast means a wrong resource type leaves Icon null rather than throwing.
            Icon = icons["management"] as DrawingBrush;
        }
    }
}
