/*
 * Designer code-behind for the user-reference activity that only loads its XAML layout and the
 * shared vCloud icon.
 */
using System;
using System.Windows;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Markup;

namespace WellaNor.VCloudModel.Activities.Presentation {
    /// <summary>
    /// Interaction logic for VCloudGetUserReferenceDesigner.xaml
    /// </summary>
    public partial class VCloudGetUserReferenceDesigner {
        public VCloudGetUserReferenceDesigner() {
            // Runs before the icon line, so that assignment overrides any Icon value the markup
            // sets.
            InitializeComponent();
            Icon = ((ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.VCloudModel.Activities;component/Presentation/VCloud_Resources.xaml", UriKind.Relative)))["vCloud"] as System.Windows.Media.DrawingBrush;
        }
    }
}
