/*
 * Designer code-behind for the vApps activity that loads its XAML layout and sets the same vCloud
 * DrawingBrush icon as the other designers here.
 */
using System;
using System.Windows;

namespace WellaNor.VCloudModel.Activities.Presentation
{
  /// <summary>
  /// Interaction logic for VCloudGetVAppsDesigner.xaml
  /// </summary>
  public partial class VCloudGetVAppsDesigner
  {
    public VCloudGetVAppsDesigner()
    {
      InitializeComponent();
      Icon = ((ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.VCloudModel.Activities;component/Presentation/VCloud_Resources.xaml", UriKind.Relative)))["vCloud"] as System.Windows.Media.DrawingBrush;
    }
  }
}
