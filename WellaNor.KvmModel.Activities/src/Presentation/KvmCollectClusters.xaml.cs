/*
 * Activity designer whose constructor builds the XAML-defined layout and then takes its icon from
 * the KVM resource dictionary compiled into this assembly.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    using System;
    using System.Windows.Media;
    using System.Windows;
    using System.Activities.Presentation.Metadata;

    /// <summary>
    /// Interaction logic for KvmCollectClustersDesigner.xaml
    /// </summary>
    public partial class KvmCollectClustersDesigner
    {
        public KvmCollectClustersDesigner()
        {
            this.InitializeComponent();
            // A new dictionary is loaded on every construction of this designer.
            var rsrc = new ResourceDictionary() { Source = new Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", UriKind.Relative) };
            this.Icon = rsrc["KVM"] as DrawingBrush;
        }

    }
}
