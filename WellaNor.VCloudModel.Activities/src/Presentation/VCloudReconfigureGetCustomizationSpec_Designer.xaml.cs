namespace WellaNor.VCloudModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.Model;
    using System.Windows;

    /// <summary>
    /// Represents the designer for VCloudReconfigureGetCustomizationSpec Activity
    /// </summary>
    public partial class VCloudReconfigureGetCustomizationSpecDesigner
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the VCloudReconfigureGetCustomizationSpecDesigner class.
        /// </summary>
        public VCloudReconfigureGetCustomizationSpecDesigner()
        {
            // InitializeComponent must run first so the designer's visual tree exists before the
            // icon is assigned.
            this.InitializeComponent();
            Uri uri = new Uri("WellaNor.VCloudModel.Activities;component/Presentation/VCloud_Resources.xaml", UriKind.Relative);
            // The cast throws if the resource file is not a ResourceDictionary; a missing "vCloud"
            // key leaves Icon null instead of throwing.
            ResourceDictionary resources = (ResourceDictionary)Application.LoadComponent(uri);

            // Sets the images of the control
            this.Icon = resources["vCloud"] as System.Windows.Media.DrawingBrush;
        }

        /// <summary>
        /// Event to set the type for Customization Spec Box.
        /// </summary>
        /// <param name="sender">depicts the object that calls it.</param>
        /// <param name="e">for event arguments.</param>
        private void CustomizationSpecBox_loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ((System.Activities.Presentation.View.ExpressionTextBox)sender).ExpressionType = typeof(WellaNor.VCloudModel.Common.CustomizationSpec);
        }
        #endregion
    }
}
