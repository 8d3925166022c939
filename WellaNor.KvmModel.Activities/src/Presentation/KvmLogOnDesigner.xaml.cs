/*
 * Builds this designer from XAML, then loads the assembly's KVM resource dictionary and takes its
 * "KVM" entry as the designer icon.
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
    /// Interaction logic for KvmLogOnDesigner.xaml
    /// </summary>
    public partial class KvmLogOnDesigner
    {
        /// <summary>
        /// Initializes a new instance of the KvmLogOnDesigner class.
        /// </summary>
        public KvmLogOnDesigner()
        {
            this.InitializeComponent();
            System.Uri resourceLocater = new System.Uri("WellaNor.KvmModel.Activities;component/Presentation/KVM_Resources.xaml", System.UriKind.Relative);
            // The explicit cast fails with an exception when the file's root element is not a
            // ResourceDictionary.
            ResourceDictionary resourceDictionary = (ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
            // Assigned after InitializeComponent, so it overrides a XAML icon. A missing key or
            // non-brush entry leaves null.
            this.Icon = resourceDictionary["KVM"] as DrawingBrush;
        }
    }
}
