/*
 * Builds this designer's view from XAML, then takes the "management" DrawingBrush from the
 * assembly's shared management resource dictionary and assigns it to Icon.
 */
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for ForceDataCollection_Designer.xaml
    /// </summary>
    public partial class ForceDataCollectionDesigner
    {
        public ForceDataCollectionDesigner()
        {
            this.InitializeComponent();
            // The URI is relative, so it resolves to a component packaged inside this assembly.
            ResourceDictionary icons = Application.LoadComponent(new System.Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;
            Icon = icons["management"] as DrawingBrush;
        }
    }
}
