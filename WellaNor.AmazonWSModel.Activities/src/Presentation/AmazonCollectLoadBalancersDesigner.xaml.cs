using System;
using System.Activities.Presentation;
using System.Windows.Media;

namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    /// <summary>
    /// Interaction logic for AmazonCollectLoadBalancersDesigner.xaml
    /// </summary>
    public partial class AmazonCollectLoadBalancersDesigner
    {
        /// <summary>
        /// Initializes a new instance of the AmazonCollectLoadBalancersDesigner class
        /// </summary>
        public AmazonCollectLoadBalancersDesigner()
        {
            InitializeComponent();
            // This loads the same shared Amazon resource dictionary from the activities assembly
            // that the other Amazon designers use.
            var uri = new Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", UriKind.Relative);
            var resourceDict = System.Windows.Application.LoadComponent(uri) as System.Windows.ResourceDictionary;
            // The icon comes from the "amazon" key. A missing dictionary makes this line throw,
            // while a wrong type only leaves the icon null.
            Icon = resourceDict["amazon"] as DrawingBrush;
        }
    }
}
