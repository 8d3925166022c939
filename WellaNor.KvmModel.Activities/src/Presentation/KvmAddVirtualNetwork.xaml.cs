/*
 * Designer for one workflow activity: builds its XAML layout, then sets its icon from the shared
 * KVM resource dictionary.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    using System;
    using System.Windows.Media;
    using System.Windows;

    /// <summary>
    /// Interaction logic for KvmAddVirtualNetworkDesigner.xaml
    /// </summary>
    public partial class KvmAddVirtualNetworkDesigner
    {
        public KvmAddVirtualNetworkDesigner()
        {
            this.InitializeComponent();
            var rsrc = new ResourceDictionary() { Source = new Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", UriKind.Relative) };
            // Icon becomes null if the "KVM" entry is not a DrawingBrush.
            this.Icon = rsrc["KVM"] as DrawingBrush;
        }
    }
}
