using System;
using System.Activities.Presentation;
using System.Windows.Media;

namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    /// <summary>
    /// The Interaction logic for the code behind of the Assign Amazon Elastic IP Address Workflow Designer
    /// </summary>
    public partial class AmazonAssignElasticIPAddressDesigner
    {
        /// <summary>
        /// Initializes a new instance of the AmazonAssignElasticIPAddressDesigner class
        /// </summary>
        public AmazonAssignElasticIPAddressDesigner()
        {
            InitializeComponent();
            // The relative pack URI loads the shared resource dictionary from the activities
            // assembly, so every Amazon designer uses the same icon.
            var uri = new Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", UriKind.Relative);
            var resourceDict = System.Windows.Application.LoadComponent(uri) as System.Windows.ResourceDictionary;
            // The "as" casts give null instead of throwing if the resource is missing or of
            // another type, and a null dictionary makes the indexer fail.
            Icon = resourceDict["amazon"] as DrawingBrush;
        }
    }
}
