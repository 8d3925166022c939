namespace WellaNor.ScvmmModel.Activities.Presentation {
    using System;
    using System.Activities.Presentation;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Designer for the activity that sets a power state.
    /// </summary>
    public partial class VmmGenericSetPowerStateDesigner : ActivityDesigner {
        /// <summary>
        /// Initializes a new instance of the designer and sets its icon.
        /// </summary>
        public VmmGenericSetPowerStateDesigner() {
            // InitializeComponent runs first so the designer exists before the icon is set. The
            // pack-style relative URI must match the assembly name and the resource path exactly.
            InitializeComponent();
            var resourcesUri = new Uri("WellaNor.ScvmmModel.Activities;component/Presentation/SCVMM_Resources.xaml", UriKind.Relative);
            // A missing dictionary throws here. A missing or wrongly typed "scvmm" entry yields a
            // null Icon through the "as" cast instead of an exception.
            var resources = (ResourceDictionary)Application.LoadComponent(resourcesUri);
            Icon = resources["scvmm"] as DrawingBrush;
        }
    }
}
