using System;
using System.Activities.Presentation;
using System.Windows.Media;

namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for AmazonCollectSubnetsDesigner.xaml
    /// </summary>
    public partial class AmazonCollectSubnetsDesigner
    {
        /// <summary>
        /// Initializes a new instance of the AmazonCollectSubnetsDesigner class.
        /// </summary>
        public AmazonCollectSubnetsDesigner()
        {
            InitializeComponent();
            // This loads the shared resource dictionary through a relative pack URI into the
            // activities assembly.
            var uri = new Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", UriKind.Relative);
            var resourceDict = System.Windows.Application.LoadComponent(uri) as System.Windows.ResourceDictionary;
            // The subnet designer shows the shared "amazon" brush. The casts give null when the
            // lookup fails.
            Icon = resourceDict["amazon"] as DrawingBrush;
        }
    }
}
