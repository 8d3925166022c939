namespace WellaNor.ScvmmModel.Activities.Presentation {
    using System;
    using System.Activities.Presentation;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Designer for the activity that saves ISO images.
    /// </summary>
    public partial class VmmSaveIsosDesigner : ActivityDesigner {
        /// <summary>
        /// Initializes a new instance of the designer and sets its icon.
        /// </summary>
        public VmmSaveIsosDesigner() {
            // InitializeComponent runs first so the designer exists before the icon is set. The
            // relative URI must match the assembly name and resource path.
            InitializeComponent();
            var resourcesUri = new Uri("WellaNor.ScvmmModel.Activities;component/Presentation/SCVMM_Resources.xaml", UriKind.Relative);
            // A missing dictionary throws here. A missing or wrongly typed "scvmm" entry leaves
            // Icon null through the "as" cast.
            var resources = (ResourceDictionary)Application.LoadComponent(resourcesUri);
            Icon = resources["scvmm"] as DrawingBrush;
        }
    }
}
