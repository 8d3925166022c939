/*
 * After its markup is loaded, the designer looks up one brush by key in a dictionary compiled into
 * this assembly and shows it as its icon, so no icon setting is needed in its own XAML.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    /// <summary>
    /// Workflow Designer for 
    /// WellaNor.KvmModel.Activities.KvmUpdateStorageOnMachineCreateOrClone.
    /// </summary>
    public partial class KvmUpdateStorageOnMachineCreateOrCloneDesigner
    {
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public KvmUpdateStorageOnMachineCreateOrCloneDesigner()
        {
            this.InitializeComponent();
            // If the dictionary cannot be found at this path, the LoadComponent call below throws
            // and the designer is never created.
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            System.Windows.ResourceDictionary resourceDictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // With as, a wrong entry type yields a null icon instead of an exception.
            this.Icon = resourceDictionary["KVM"] as System.Windows.Media.DrawingBrush;
        }
    }
}
