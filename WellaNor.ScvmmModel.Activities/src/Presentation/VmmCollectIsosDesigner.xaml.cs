/*
 * Constructs the designer view from its XAML. It then loads the SCVMM resource dictionary through
 * a relative component URI and assigns that dictionary's "scvmm" DrawingBrush to Icon.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System;
using Microsoft.SystemCenter.VirtualMachineManager;

using WellaNor.ScvmmModel.Interface;

namespace WellaNor.ScvmmModel.Activities.Presentation 
{
	public partial class VmmCollectIsosDesigner
    	{
		public VmmCollectIsosDesigner()
		{
			this.InitializeComponent();
           	// The URI names this assembly and a path inside it, so the dictionary is read from
           	// compiled resources and not from disk.
           	var r = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.ScvmmModel.Activities;component/Presentation/SCVMM_Resources.xaml", UriKind.Relative));

            Icon = r["scvmm"] as DrawingBrush;

		} // end construtor

	} // end class

} // end namespace
