/*
 * Code-behind for an activity designer that builds its XAML view and then sets Icon to the shared
 * "management" brush loaded from this assembly's resources.
 */
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for SetCurrentTask_Designer.xaml
    /// </summary>
    public partial class SetCurrentTaskDesigner
    {
        public SetCurrentTaskDesigner()
        {
            this.InitializeComponent();
            ResourceDictionary icons = Application.LoadComponent(new System.Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;
            Icon = icons["management"] as DrawingBrush;
        }
    }
}
