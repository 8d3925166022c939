namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs and outputs to the GetManagementEndpointFromVM activity.
    /// </summary>
    public partial class GetManagementEndpointFromVMDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetManagementEndpointFromVMDesigner"/> class.
        /// </summary>
        public GetManagementEndpointFromVMDesigner()
        {
            // The XAML content is built first so the designer is complete before its icon is set.
            this.InitializeComponent();

            // This path must match the shared Management_Resources.xaml in this assembly, or
            // loading throws at designer creation.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // The "as" cast leaves the icon null, without an exception, when the entry is not a
            // DrawingBrush.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
