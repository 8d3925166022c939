using System;
using System.Activities.Presentation;
using System.Windows.Media;

namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    /// <summary>
    /// The designer for the Amazon VirtualPrivateClouds collection activity.
    /// </summary>
    public partial class AmazonCollectVirtualPrivateCloudsDesigner
    {
        /// <summary>
        /// Initializes a new instance of the AmazonCollectVirtualPrivateCloudsDesigner class.
        /// </summary>
        public AmazonCollectVirtualPrivateCloudsDesigner()
        {
            InitializeComponent();
            // This loads the shared Amazon resource dictionary so the VPC collection designer
            // matches the other Amazon activities.
            var uri = new Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", UriKind.Relative);
            var resourceDict = System.Windows.Application.LoadComponent(uri) as System.Windows.ResourceDictionary;
            // The "amazon" brush becomes the designer icon. A null from either cast leaves the
            // icon unset or makes the indexer fail.
            Icon = resourceDict["amazon"] as DrawingBrush;
        }
    }
}
