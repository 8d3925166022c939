/*
 * Initializes this activity designer from its XAML, then loads the assembly's KVM resource
 * dictionary and uses its "KVM" brush as the icon.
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
    /// Interaction logic for KvmGetVMMacAddressesDesigner.xaml
    /// </summary>
    public partial class KvmGetVMMacAddressesDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmGetVMMacAddressesDesigner class.
        /// </summary>
        public KvmGetVMMacAddressesDesigner()
        {
            // Must come first, because it builds the content declared in XAML. An icon set there
            // is then replaced below.
            this.InitializeComponent();
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // A missing "KVM" key or an entry that is not a DrawingBrush leaves Icon null without
            // raising an error.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
