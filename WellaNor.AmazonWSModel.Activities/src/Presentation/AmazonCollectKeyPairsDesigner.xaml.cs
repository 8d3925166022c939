/*
 * Builds the designer from its markup, then loads the shared Amazon resource dictionary and uses
 * its "amazon" brush as the designer icon.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    public partial class AmazonCollectKeyPairsDesigner
    {
        public AmazonCollectKeyPairsDesigner()
        {
            InitializeComponent();
            var res = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", UriKind.Relative));
            Icon = res["amazon"] as DrawingBrush;
        }
    }
}
