/*
 * Constructs this designer from its XAML, then reads the shared KVM resource dictionary and uses
 * its "KVM" brush as the icon.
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
    /// Interaction logic for KvmRemoveVMDesigner.xaml
    /// </summary>
    public partial class KvmRemoveVMDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmRemoveVMDesigner class.
        /// </summary>
        public KvmRemoveVMDesigner()
        {
            // Runs before the icon is set, so the assignment below wins over any icon declared in
            // the XAML.
            this.InitializeComponent();
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // The as-cast means a missing key or a value that is not a DrawingBrush yields a null
            // Icon, not an exception.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
