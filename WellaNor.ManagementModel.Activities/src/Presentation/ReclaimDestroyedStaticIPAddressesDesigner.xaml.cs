namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs to the ReclaimDestroyedStaticIPAddresses activity.
    /// </summary>
    public partial class ReclaimDestroyedStaticIPAddressesDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReclaimDestroyedStaticIPAddressesDesigner"/> class.
        /// </summary>
        public ReclaimDestroyedStaticIPAddressesDesigner()
        {
            // The XAML-defined parts are created first, before the shared icon is applied.
            this.InitializeComponent();

            // Loads the same shared resource dictionary as the other management designers, keyed
            // by assembly name and file path.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // If the "management" key is missing or not a DrawingBrush, the icon is simply null.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
