namespace WellaNor.VCloudModel.Activities.Presentation
{
    public partial class VCloudGetVappByIdDesigner
    {
        public VCloudGetVappByIdDesigner()
        {
            this.InitializeComponent();
            var resourceDictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(new System.Uri("WellaNor.VCloudModel.Activities;component/Presentation/VCloud_Resources.xaml", System.UriKind.Relative));
            this.Icon = resourceDictionary["vCloud"] as System.Windows.Media.DrawingBrush;
        }
    }
}
