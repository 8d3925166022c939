/*
 * Loads this designer's XAML content, then sets its icon to the "KVM" brush from a resource
 * dictionary that every designer in this assembly reads.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Activities;
    using System.Activities.Presentation.Model;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for KvmCollectVMDisksDesigner.xaml
    /// </summary>
    public partial class KvmCollectVMDisksDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmCollectVMDisksDesigner class.
        /// </summary>
        public KvmCollectVMDisksDesigner()
        {
            this.InitializeComponent();
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            // The cast throws if the root of the loaded XAML is not a ResourceDictionary.
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // This runs after InitializeComponent, so it replaces any icon set in XAML. A missing
            // key or a non-brush entry gives a null icon.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
