/*
 * Gives its activity a workflow-designer view: the constructor builds the XAML-defined layout,
 * then takes the designer icon from a resource dictionary loaded out of this assembly.
 */
using System;
using System.Windows;
using System.Activities;
using System.Windows.Markup;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Activities.Presentation;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

namespace WellaNor.ManagementModel.Activities.Presentation
{
	/// <summary>
	/// Interaction logic for InitializeStateOperationDesigner.xaml
	/// </summary>
	public partial class InitializeStateOperationDesigner : ActivityDesigner
	{
		/// <summary>
		/// Default ctor.
		/// </summary>
		public InitializeStateOperationDesigner()
		{
			this.InitializeComponent();

			// load the studio icon
			ResourceDictionary rd = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative));
			// If that entry is not a DrawingBrush, the 'as' cast sets Icon to null instead of
			// throwing.
			this.Icon = rd["management"] as System.Windows.Media.DrawingBrush;
		}
	}
}
