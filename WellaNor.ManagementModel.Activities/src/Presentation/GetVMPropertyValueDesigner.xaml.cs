namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs and outputs to the GetVMPropertyValue activity.
    /// </summary>
    public partial class GetVMPropertyValueDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetVMPropertyValueDesigner"/> class.
        /// </summary>
        public GetVMPropertyValueDesigner()
        {
            // The designer's XAML is initialized before the icon assignment below.
            this.InitializeComponent();

            // Loads the shared management resource dictionary; a renamed assembly or moved file
            // makes this throw.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // A missing "management" entry or one that is not a DrawingBrush leaves the icon null.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
