namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs to the InitializeWorkflowOperation activity.
    /// </summary>
    public partial class InitializeWorkflowOperationDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitializeWorkflowOperationDesigner"/> class.
        /// </summary>
        public InitializeWorkflowOperationDesigner()
        {
            // InitializeComponent must run before the icon is assigned so the XAML-defined
            // designer is built.
            this.InitializeComponent();

            // The relative component URI names this assembly and the shared
            // Management_Resources.xaml; both must stay in step with the project.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // The "as" cast yields a null icon if the "management" entry is absent or of another
            // type.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
