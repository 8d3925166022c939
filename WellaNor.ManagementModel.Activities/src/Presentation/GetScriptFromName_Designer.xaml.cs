/*
 * Code-behind for an activity designer whose constructor builds the XAML view and then sets Icon
 * from the shared management resources.
 */
using System.Windows;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for GetScriptFromName_Designer.xaml
    /// </summary>
    public partial class GetScriptFromNameDesigner
    {
        public GetScriptFromNameDesigner()
        {
            this.InitializeComponent();
            ResourceDictionary icons = Application.LoadComponent(new System.Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;
            // If the "management" entry is not a DrawingBrush, the as cast yields null and Icon is
            // set to null.
            Icon = icons["management"] as DrawingBrush;
        }
    }
}
