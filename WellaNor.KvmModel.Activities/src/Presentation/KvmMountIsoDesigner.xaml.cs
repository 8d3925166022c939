/*
 * Initializes this designer's XAML content and gives it the "KVM" drawing brush from a resource
 * dictionary shared by this assembly's designers.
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
    /// Interaction logic for KvmMountIsoDesigner.xaml
    /// </summary>
    public partial class KvmMountIsoDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmMountIsoDesigner class.
        /// </summary>
        public KvmMountIsoDesigner()
        {
            this.InitializeComponent();
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            // LoadComponent parses the XAML named by the URI. A wrong path, or a root that is not
            // a ResourceDictionary, ends construction with an exception.
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // An absent key or non-brush value gives a null icon instead.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
