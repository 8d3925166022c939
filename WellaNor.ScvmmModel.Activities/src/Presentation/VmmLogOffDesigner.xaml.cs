namespace WellaNor.ScvmmModel.Activities.Presentation {
    using System;
    using System.Activities.Presentation;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Designer for the log off activity.
    /// </summary>
    public partial class VmmLogOffDesigner : ActivityDesigner {
        /// <summary>
        /// Initializes a new instance of the designer and sets its icon.
        /// </summary>
        public VmmLogOffDesigner() {
            // Call InitializeComponent before touching Icon. The relative URI names the assembly
            // component, so it must track any rename of the assembly or the resource file.
            InitializeComponent();
            var resourcesUri = new Uri("WellaNor.ScvmmModel.Activities;component/Presentation/SCVMM_Resources.xaml", UriKind.Relative);
            // LoadComponent throws when the dictionary is absent. The "as" cast turns a missing or
            // non-DrawingBrush "scvmm" entry into a silent null icon.
            var resources = (ResourceDictionary)Application.LoadComponent(resourcesUri);
            Icon = resources["scvmm"] as DrawingBrush;
        }
    }
}
