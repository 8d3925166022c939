/*
 * Builds this designer from its XAML and gives it the shared KVM drawing brush as its icon.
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
    /// Interaction logic for KvmCollectVMsDesigner.xaml
    /// </summary>
    public partial class KvmCollectVMsDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmCollectVMsDesigner class.
        /// </summary>
        public KvmCollectVMsDesigner()
        {
            this.InitializeComponent();
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            // LoadComponent reads the XAML at the relative component URI, so that path must match
            // where the resource file is built in this assembly.
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // Gives a null Icon, not an exception, when the entry is absent or of another type.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
