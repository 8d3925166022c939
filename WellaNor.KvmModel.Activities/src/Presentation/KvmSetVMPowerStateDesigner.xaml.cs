/*
 * Builds a workflow designer from its XAML part, then loads a resource dictionary from this
 * assembly and uses its "KVM" brush as the designer's icon.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    /// <summary>
    /// Workflow Designer for 
    /// WellaNor.KvmModel.Activities.KvmSetVMPowerState.
    /// </summary>
    public partial class KvmSetVMPowerStateDesigner
    {
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public KvmSetVMPowerStateDesigner()
        {
            this.InitializeComponent();
            // The relative form "assembly;component/path" names the assembly holding the
            // dictionary, so the lookup does not depend on which assembly runs this code.
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            System.Windows.ResourceDictionary resourceDictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // A missing key or an entry that is not a DrawingBrush leaves Icon null rather than
            // throwing.
            this.Icon = resourceDictionary["KVM"] as System.Windows.Media.DrawingBrush;
        }
    }
}
