/*
 * Initializes a designer view from its XAML and gives it the same "management" icon brush that the
 * other management activity designers use.
 */
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for GetVirtualMachineTemplateFromId_Designer.xaml
    /// </summary>
    public partial class GetVirtualMachineTemplateFromIdDesigner
    {
        public GetVirtualMachineTemplateFromIdDesigner()
        {
            this.InitializeComponent();
            // If the loaded component is not a ResourceDictionary, icons is null and indexing it
            // on the next line throws a NullReferenceException.
            ResourceDictionary icons = Application.LoadComponent(new System.Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;
            Icon = icons["management"] as DrawingBrush;
        }
    }
}
