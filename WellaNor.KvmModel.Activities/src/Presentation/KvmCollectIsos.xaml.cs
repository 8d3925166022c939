/*
 * Activity designer that loads its XAML layout and then uses the shared resource dictionary's
 * "KVM" brush as its icon.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    using System;
    using System.Windows.Media;
    using System.Windows;
    using System.Activities.Presentation.Metadata;

    /// <summary>
    /// Interaction logic for KvmCollectIsosDesigner.xaml
    /// </summary>
    public partial class KvmCollectIsosDesigner
    {
        public KvmCollectIsosDesigner()
        {
            this.InitializeComponent();
            var rsrc = new ResourceDictionary() { Source = new Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", UriKind.Relative) };
            // The as cast leaves Icon null rather than throwing when the entry has another type.
            this.Icon = rsrc["KVM"] as DrawingBrush;
        }

    }
}
