/*
 * Sets up this designer from its XAML and assigns the shared "KVM" drawing brush, read from this
 * assembly's resource dictionary, as its icon.
 */
namespace WellaNor.KvmModel.Activities.Presentation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Activities;
    using System.Activities.Presentation.Model;
    using System.Activities.Presentation;
    using System.Windows;
    using System.Windows.Media;
   
    /// <summary>
    /// Interaction logic for KvmLogOffDesigner.xaml
    /// </summary>
    public partial class KvmLogOffDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmLogOffDesigner class.
        /// </summary>
        public KvmLogOffDesigner()
        {
            this.InitializeComponent();
            // This is a relative component URI: it names this assembly and the resource file's
            // path inside it.
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // The as-cast yields null rather than throwing when the key holds something other than
            // a DrawingBrush.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
