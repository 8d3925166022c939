// What the XAML build task generates beside XAML-defined activities, which the SDK build has no task for: the schema
// context that VcClassActivities' InitializeComponent reads its X.g.xaml with, and VCloudSetMachineState's
// InitializeComponent. Their bodies are src/*.xaml, embedded as <Namespace>.<Class>.g.xaml.
namespace WellaNor.VCloudModel.Activities.XamlStaticHelperNamespace
{
    internal static class _XamlStaticHelper
    {
        static System.Xaml.XamlSchemaContext schemaContext;

        internal static System.Xaml.XamlSchemaContext SchemaContext
        {
            get { return schemaContext ?? (schemaContext = new System.Xaml.XamlSchemaContext()); }
        }
    }
}

namespace WellaNor.VCloudModel.Activities
{
    public partial class VCloudSetMachineState
    {
        public void InitializeComponent()
        {
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(VCloudSetMachineState), this);
        }
    }
}
