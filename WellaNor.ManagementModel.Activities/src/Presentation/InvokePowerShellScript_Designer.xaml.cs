/*
 * Code-behind for an activity designer: the constructor builds the XAML view, then loads the
 * shared management resource dictionary and assigns its "management" brush to Icon.
 */
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for InvokePowerShellScript_Designer.xaml
    /// </summary>
    public partial class InvokePowerShellScriptDesigner
    {
        public InvokePowerShellScriptDesigner()
        {
            this.InitializeComponent();
            // The dictionary is loaded afresh by every constructor call.
            ResourceDictionary icons = Application.LoadComponent(new System.Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;
            Icon = icons["management"] as DrawingBrush;
        }
    }
}
