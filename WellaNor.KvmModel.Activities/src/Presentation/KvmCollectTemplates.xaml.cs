/*
 * Designer for an activity: InitializeComponent builds the XAML layout, then the constructor loads
 * the KVM resource dictionary and assigns its "KVM" brush as the icon.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    using System;
    using System.Windows.Media;
    using System.Windows;
    using System.Activities.Presentation.Metadata;

    /// <summary>
    /// Interaction logic for KvmCollectTemplatesDesigner.xaml
    /// </summary>
    public partial class KvmCollectTemplatesDesigner
    {
        public KvmCollectTemplatesDesigner()
        {
            this.InitializeComponent();
            var rsrc = new ResourceDictionary() { Source = new Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", UriKind.Relative) };
            // Runs after InitializeComponent, so it takes precedence over any icon set in markup.
            this.Icon = rsrc["KVM"] as DrawingBrush;
        }

    }
}
