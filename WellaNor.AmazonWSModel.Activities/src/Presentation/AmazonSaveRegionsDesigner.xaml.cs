/*
 * Initializes the XAML-defined designer, then reads the shared resource dictionary and takes its
 * "amazon" DrawingBrush for the icon.
 */
namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    using System;
    using System.Windows;
    using System.Windows.Media;

    public partial class AmazonSaveRegionsDesigner
    {
        public AmazonSaveRegionsDesigner()
        {
            this.InitializeComponent();
            ResourceDictionary dictionaryResource = (ResourceDictionary)Application.LoadComponent(new System.Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", UriKind.Relative));
            // When that entry is not a DrawingBrush, the as cast leaves Icon null.
            this.Icon = dictionaryResource["amazon"] as DrawingBrush;
        }
    }
}
