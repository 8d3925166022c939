namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs and outputs to the GetVirtualMachineProperties activity.
    /// </summary>
    public partial class GetVirtualMachinePropertiesDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetVirtualMachinePropertiesDesigner"/> class.
        /// </summary>
        public GetVirtualMachinePropertiesDesigner()
        {
            // XAML initialization happens first so the designer exists before the icon is applied.
            this.InitializeComponent();

            // Uses the shared Management_Resources.xaml from this assembly by relative component
            // path.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // The "as" cast gives a null icon rather than an exception when the key's value is not
            // a DrawingBrush.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
