/*
 * Workflow designer whose constructor first builds its XAML-defined view, then loads the
 * assembly's shared Management_Resources dictionary and uses its "management" drawing brush as the
 * designer icon.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    public partial class LogUserLogsDesigner : System.Activities.Presentation.ActivityDesigner
    {
        public LogUserLogsDesigner()
        {
            InitializeComponent();
            ResourceDictionary resources = Application.LoadComponent(new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative)) as ResourceDictionary;
            Icon = resources["management"] as System.Windows.Media.DrawingBrush;
        }
    }
}
