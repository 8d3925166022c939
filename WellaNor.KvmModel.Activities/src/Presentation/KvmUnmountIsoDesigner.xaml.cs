/*
 * Creates a designer whose layout comes from markup, and after that gives it the "KVM" drawing
 * brush from a fixed resource dictionary in this assembly as its icon.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    /// <summary>
    /// Workflow Designer for 
    /// WellaNor.KvmModel.Activities.KvmUnmountIso.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Unmount")]
    public partial class KvmUnmountIsoDesigner
    {
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public KvmUnmountIsoDesigner()
        {
            // Builds the parts declared in the XAML half of this partial class, so it runs before
            // anything else in the constructor.
            this.InitializeComponent();
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            // LoadComponent parses the dictionary again on every constructor call, and the direct
            // cast throws InvalidCastException if the XAML root is not a ResourceDictionary.
            System.Windows.ResourceDictionary resourceDictionary = (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            this.Icon = resourceDictionary["KVM"] as System.Windows.Media.DrawingBrush;
        }

    }
}
