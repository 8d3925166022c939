/*
 * Prepares a designer from its XAML, then reads a shared brush under the "KVM" key from an
 * assembly resource dictionary and sets it as the icon shown for the activity.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    /// <summary>
    /// Workflow Designer for 
    /// WellaNor.KvmModel.Activities.KvmWaitForPowerState.
    /// </summary>
    public partial class KvmWaitForPowerStateDesigner
    {
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public KvmWaitForPowerStateDesigner()
        {
            this.InitializeComponent();
            // The path is relative, with the assembly name before ";component", so it resolves
            // inside that assembly's compiled resources.
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            System.Windows.ResourceDictionary resourceDictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // A key that is absent or holds another type sets Icon to null.
            this.Icon = resourceDictionary["KVM"] as System.Windows.Media.DrawingBrush;
        }
    }
}
