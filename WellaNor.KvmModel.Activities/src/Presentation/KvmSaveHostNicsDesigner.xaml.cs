/*
 * Loads this designer's XAML, then sets its icon to the "KVM" DrawingBrush kept in this assembly's
 * shared KVM resource dictionary.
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
    /// Interaction logic for KvmSaveHostNicsDesigner.xaml
    /// </summary>
    public partial class KvmSaveHostNicsDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmSaveHostNicsDesigner class.
        /// </summary>
        public KvmSaveHostNicsDesigner()
        {
            this.InitializeComponent();
            // The relative component URI must match the built location of the resource file in
            // this assembly, or loading throws.
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // Set after InitializeComponent, replacing any icon from XAML. It is null when the key
            // is missing or not a brush.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
