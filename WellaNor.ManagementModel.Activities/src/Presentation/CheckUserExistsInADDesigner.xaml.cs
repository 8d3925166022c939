namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Designer for the <see cref="CheckUserExistsInAD"/> activity.
    /// </summary>
    /// <seealso cref="System.Activities.Presentation.ActivityDesigner" />
    public partial class CheckUserExistsInADDesigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CheckUserExistsInADDesigner"/> class.
        /// </summary>
        public CheckUserExistsInADDesigner()
        {
            // The control must be built before the icon is set on it.
            InitializeComponent();

            Uri designerResource = new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative);
            // This loads the shared resource dictionary from this assembly. It throws if the
            // dictionary is missing from the build.
            ResourceDictionary resourceDictionary = (ResourceDictionary)Application.LoadComponent(designerResource);

            // Because of the "as" cast, a missing or mistyped "management" entry leaves Icon null
            // rather than throwing.
            this.Icon = resourceDictionary["management"] as DrawingBrush;
        }
    }
}
