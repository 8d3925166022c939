/*
 * Workflow designer code-behind that loads its XAML layout and the shared vCloud icon, then types
 * two expression boxes as each one loads: one as a Vapp, and one as a dictionary of
 * CustomizationSpec values keyed by string.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Security;
using System.Windows.Markup;
using System.Activities.Presentation.View;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Toolbox;
using System.Activities.Presentation.Services;
using System.Diagnostics.CodeAnalysis;

using com.evteto.vcloud.sdk;
using WellaNor.VCloudModel.Common;
using com.evteto.vcloud.sdk.constants;

namespace WellaNor.VCloudModel.Activities.Presentation
{
  /// <summary>
  /// Interaction logic for VCloudCustomizeMachineHardwareDesigner.xaml
  /// </summary>
  public partial class VCloudCustomizeMachineHardwareDesigner
  {
    public VCloudCustomizeMachineHardwareDesigner()
    {
      InitializeComponent();
      // Loads the resource dictionary again on every construction and takes its "vCloud" entry.
      // The as-cast leaves Icon null if that entry is not a DrawingBrush.
      Icon = ((ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.VCloudModel.Activities;component/Presentation/VCloud_Resources.xaml", UriKind.Relative)))["vCloud"] as System.Windows.Media.DrawingBrush;
    }

    private void VappBox_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
      (sender as ExpressionTextBox).ExpressionType = typeof(Vapp);
    }

    private void SpecBox_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
      (sender as ExpressionTextBox).ExpressionType = typeof(Dictionary<string, CustomizationSpec>);
    }
  }
}
