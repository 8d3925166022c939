/*
 * Designer setup for the key-pair activity: after building its XAML content, it loads the shared
 * Amazon resource dictionary and uses the brush stored under "amazon" as the icon.
 */
using System.Windows;
using System.Windows.Media;
using WellaNor.AmazonWSModel.Activities.Presentation;
using System.Activities.Presentation;

namespace WellaNor.AmazonWSModel.Activities.Presentation
{
    public partial class AmazonCreateKeyPairDesigner
    {
        public AmazonCreateKeyPairDesigner()
        {
            InitializeComponent();
            ResourceDictionary res = Application.LoadComponent(new System.Uri("WellaNor.AmazonWSModel.Activities;component/Presentation/Amazon_Resources.xaml", System.UriKind.Relative)) as ResourceDictionary;

            // A missing entry or one of another type leaves Icon null through the as cast.
            Icon = (res["amazon"]) as DrawingBrush;
        }
    }
}
