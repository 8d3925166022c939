/*
 * Designer code-behind that loads its XAML layout and vCloud icon and, as each box loads, types
 * two expression boxes as lists of VirtualMachine and Host from the management model.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Activities.Presentation.View;

using WellaNor.ManagementModel;

namespace WellaNor.VCloudModel.Activities.Presentation
{
  /// <summary>
  /// Interaction logic for VCloudSaveVMRecordsDesigner.xaml
  /// </summary>
  public partial class VCloudSaveVMRecordsDesigner
  {
    public VCloudSaveVMRecordsDesigner()
    {
      InitializeComponent();
      Icon = ((ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.VCloudModel.Activities;component/Presentation/VCloud_Resources.xaml", UriKind.Relative)))["vCloud"] as System.Windows.Media.DrawingBrush;
    }

    /// <summary>
    /// The template box takes a whole List&lt;VirtualMachine&gt;, so an expression that yields a
    /// single machine will not match its type.
    /// </summary>
    private void TemplateBox_Loaded(object sender, RoutedEventArgs e)
    {
      (sender as ExpressionTextBox).ExpressionType = typeof(List<VirtualMachine>);
    }

    private void HostsBox_Loaded(object sender, RoutedEventArgs e)
    {
      (sender as ExpressionTextBox).ExpressionType = typeof(List<Host>);
    }
  }
}
