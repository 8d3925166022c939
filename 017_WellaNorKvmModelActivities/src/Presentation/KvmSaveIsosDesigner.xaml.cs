namespace WellaNor.KvmModel.Activities.Presentation
{
    public partial class KvmSaveIsosDesigner
    {
        public KvmSaveIsosDesigner()
        {
            this.InitializeComponent();
            var resourceDictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative));
            this.Icon = resourceDictionary["KVM"] as System.Windows.Media.DrawingBrush;
        }
    }
}
