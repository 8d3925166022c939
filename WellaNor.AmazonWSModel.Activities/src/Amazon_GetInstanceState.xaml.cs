/*
 * Designer setup for the instance-state activity: after building its XAML content, it loads the
 * shared Amazon resource dictionary and uses the brush stored under "amazon" as the icon.
 */
using System.Windows;
using System.Windows.Media;
using WellaNor.AmazonWSModel.Activities.Presentation;
using System.Activities.Presentation;

namespace WellaNor.AmazonWSModel.Activities
{
    public partial class AmazonGetInstanceStateDesigner
    {
        public AmazonGetInstanceStateDesigner()
        {
            InitializeComponent();
            ResourceDictionary res = Application.LoadComponent(new System.Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;

            // If that entry is missing or isn't a DrawingBrush, the as cast leaves Icon null
            // instead of throwing.
            Icon = (res["amazon"]) as DrawingBrush;
        }
    }
}
