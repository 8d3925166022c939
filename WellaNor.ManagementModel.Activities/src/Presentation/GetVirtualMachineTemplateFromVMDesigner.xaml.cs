namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs and outputs to the GetVirtualMachineTemplateFromVM activity.
    /// </summary>
    public partial class GetVirtualMachineTemplateFromVMDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetVirtualMachineTemplateFromVMDesigner"/> class.
        /// </summary>
        public GetVirtualMachineTemplateFromVMDesigner()
        {
            // InitializeComponent creates the XAML-declared designer before the shared icon is
            // applied.
            this.InitializeComponent();

            // The shared dictionary is loaded through a relative pack component URI tied to the
            // assembly name and file location.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // The same "management" brush is used by every designer here, and a missing or
            // mistyped entry yields a null icon.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
