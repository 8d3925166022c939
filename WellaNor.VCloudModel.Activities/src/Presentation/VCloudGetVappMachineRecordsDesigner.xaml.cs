/*
 * Designer code-behind that loads its XAML layout and vCloud icon, then restricts one expression
 * box to Vapp values once that box loads.
 */
using System;
using System.Windows;
using System.Activities.Presentation.View;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Markup;

using com.evteto.vcloud.sdk;
using WellaNor.VCloudModel.Common;

namespace WellaNor.VCloudModel.Activities.Presentation {
    /// <summary>
    /// Interaction logic for VCloudGetVappMachineRecordsDesigner.xaml
    /// </summary>
    public partial class VCloudGetVappMachineRecordsDesigner {
        public VCloudGetVappMachineRecordsDesigner() {
            InitializeComponent();
            Icon = ((ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.VCloudModel.Activities;component/Presentation/VCloud_Resources.xaml", UriKind.Relative)))["vCloud"] as System.Windows.Media.DrawingBrush;
        }

        /// <summary>
        /// Setting ExpressionType makes the box edit and check its expression as a Vapp; the cast
        /// relies on the sender being an ExpressionTextBox.
        /// </summary>
        private void VappBox_Loaded(object sender, RoutedEventArgs e) {
            (sender as ExpressionTextBox).ExpressionType = typeof (Vapp);
        }
    }
}
