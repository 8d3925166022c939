/*
 * Workflow designer for an activity that loads a resource dictionary from this assembly and shows
 * its "amazon" drawing brush as the designer icon.
 */
using System.Activities.Presentation;
using System.Windows;

namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    public partial class AmazonAssignElaticIPAddressDesigner : ActivityDesigner
    {
        public AmazonAssignElaticIPAddressDesigner()
        {
            InitializeComponent();
            var uri = new System.Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", System.UriKind.Relative);
            var resourceDictionary = (ResourceDictionary)Application.LoadComponent(uri);
            // The as cast sets Icon to null, with no exception, when the entry is missing or is
            // not a DrawingBrush.
            Icon = resourceDictionary["amazon"] as System.Windows.Media.DrawingBrush;
        }   
    }
}
