namespace WellaNor.ScvmmModel.Activities.Presentation {
    using System;
    using System.Activities.Presentation;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Designer for the activity that updates storage when a machine is created or cloned.
    /// </summary>
    public partial class VmmUpdateStorageOnMachineCreateOrClone : ActivityDesigner {
        /// <summary>
        /// Initializes a new instance of the designer and sets its icon.
        /// </summary>
        public VmmUpdateStorageOnMachineCreateOrClone() {
            // InitializeComponent must run first so the designer is fully built before Icon is
            // set. The URI is relative to the assembly component, so renaming the assembly or
            // moving the resource file breaks the load, even though this class name lacks the
            // Designer suffix.
            InitializeComponent();
            var resourcesUri = new Uri("WellaNor.ScvmmModel.Activities;component/Presentation/SCVMM_Resources.xaml", UriKind.Relative);
            // LoadComponent throws if the dictionary cannot be found. If the "scvmm" key is
            // missing or is not a DrawingBrush, the "as" cast leaves Icon null and no error is
            // raised.
            var resources = (ResourceDictionary)Application.LoadComponent(resourcesUri);
            Icon = resources["scvmm"] as DrawingBrush;
        }
    }
}
