namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Metadata;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Form to display the inputs and outputs to the GetGroupFromIdParameterized activity.
    /// </summary>
    public partial class GetGroupFromIdDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetGroupFromIdDesigner"/> class.
        /// </summary>
        public GetGroupFromIdDesigner()
        {
            // InitializeComponent runs first so the designer's XAML content exists before the icon
            // is set.
            this.InitializeComponent();

            // The shared resource dictionary is loaded from this assembly's pack component path,
            // so renaming the assembly or moving the file breaks every designer.
            ResourceDictionary resources = Application.LoadComponent(
                new Uri(
                    @"WellaNor.ManagementModel.Activities;component/" +
                    @"Presentation/" +
                    @"Management_Resources.xaml",
                    UriKind.Relative)) as ResourceDictionary;
            // A missing "management" key or a non-DrawingBrush value leaves the icon null rather
            // than throwing.
            this.Icon = resources["management"] as DrawingBrush;
        }
    }
}
