namespace WellaNor.IdracModel.Activities.Presentation {
    using System;
    using System.Activities.Presentation;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for Idrac Generic Designer.
    /// </summary>
    public partial class IdracGenericDesigner {
        /// <summary>
        /// Initializes a new instance of the <see cref="IdracGenericDesigner"/> class.
        /// </summary>
        public IdracGenericDesigner() {
            // InitializeComponent must run first, so the designer exists before Icon is set.
            this.InitializeComponent();

            // load up the resource library containing the 'idrac' logo image
            var resources = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.IdracModel.Activities;component/Presentation/iDRAC_Resources.xaml", UriKind.Relative));
            // A missing 'idrac' key, or one that is not a DrawingBrush, gives a null icon rather
            // than an error.
            this.Icon = resources["idrac"] as DrawingBrush;
        }
    }
}
