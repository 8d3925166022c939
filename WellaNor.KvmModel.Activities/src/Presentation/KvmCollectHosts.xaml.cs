/*
 * Constructs an activity designer, loading its markup first so that the icon assigned afterwards
 * overrides any icon the markup sets.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    using System;
    using System.Windows.Media;
    using System.Windows;

    /// <summary>
    /// Interaction logic for KvmCollectHostsDesigner.xaml
    /// </summary>
    public partial class KvmCollectHostsDesigner
    {
        public KvmCollectHostsDesigner()
        {
            this.InitializeComponent();
            // The component-style relative URI resolves to a resource inside this assembly.
            var rsrc = new ResourceDictionary() { Source = new Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", UriKind.Relative) };
            this.Icon = rsrc["KVM"] as DrawingBrush;
        }

    }
}
