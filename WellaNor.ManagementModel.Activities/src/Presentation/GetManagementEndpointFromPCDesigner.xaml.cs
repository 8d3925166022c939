namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs and outputs to the GetManagementEndpointFromPC activity.
    /// </summary>
    public partial class GetManagementEndpointFromPCDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetManagementEndpointFromPCDesigner"/> class.
        /// </summary>
        public GetManagementEndpointFromPCDesigner()
        {
            // The designer's XAML is initialized before the icon is looked up and assigned.
            this.InitializeComponent();

            // The resource URI is relative and bound to this assembly's name and the Presentation
            // folder layout.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // All management designers share this "management" brush; a wrong type or missing key
            // gives a null icon.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
