/*
 * Builds the XAML-defined designer view, then sets its icon to the "amazon" DrawingBrush from the
 * assembly's shared resource dictionary.
 */
namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    using System;
    using System.Windows;
    using System.Windows.Media;

    public partial class AmazonSaveElasticLoadBalancerInstanceStatesDesigner
    {
        public AmazonSaveElasticLoadBalancerInstanceStatesDesigner()
        {
            this.InitializeComponent();
            ResourceDictionary dictionaryResource = (ResourceDictionary)Application.LoadComponent(new System.Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", UriKind.Relative));
            // The as cast leaves Icon null if that entry is not a DrawingBrush.
            this.Icon = dictionaryResource["amazon"] as DrawingBrush;
        }
    }
}
