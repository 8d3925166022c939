/*
 * Sets up the code-behind of a workflow activity designer: InitializeComponent builds the view
 * from its XAML, and then the constructor takes the "management" brush from a shared resource
 * dictionary and uses it as the Icon.
 */
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for CreateDataCollectionSchedules_Designer.xaml
    /// </summary>
    public partial class CreateDataCollectionSchedulesDesigner
    {
        public CreateDataCollectionSchedulesDesigner()
        {
            this.InitializeComponent();
            ResourceDictionary icons = Application.LoadComponent(new System.Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;
            Icon = icons["management"] as DrawingBrush;
        }
    }
}
