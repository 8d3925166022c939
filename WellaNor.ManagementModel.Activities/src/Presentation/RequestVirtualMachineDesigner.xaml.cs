using System;
using System.Windows.Media;
using System.Windows;
using System.Activities;
using System.Windows.Markup;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Activities.Presentation;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Activities.Presentation.View;

using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities.Presentation
{
    /// <summary>
    /// A designer for the RequestVirtualMachine activity.
    /// </summary>
    public partial class RequestVirtualMachineDesigner : ActivityDesigner
    {     
        /// <summary>
        /// Default ctor.
        /// </summary>
        public RequestVirtualMachineDesigner()
        {
            // InitializeComponent must run first so the designer exists before Icon is assigned.
            InitializeComponent();
         
            // load the studio icon (see the CDK for an image file that you can use)
            ResourceDictionary rd = (ResourceDictionary)Application.LoadComponent(new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative));
            // The "as" cast leaves Icon null, rather than throwing, if the resource is not a
            // DrawingBrush.
            this.Icon = rd["management"] as System.Windows.Media.DrawingBrush;
        }

        /// <summary>
        /// Event handler called when the control has been initialized.
        /// </summary>
        private void ActivityDesigner_Initialized(object sender, EventArgs e)
        {
            // The handler only acts when it is raised by an ExpressionTextBox. Any other sender is
            // ignored.
            ExpressionTextBox customPropertiesComboBox = sender as ExpressionTextBox;

            // set the type that we expect to be returned (typically from a Text-based method)
            if (customPropertiesComboBox != null)
            {
                // This sets the type that expressions typed into the box must produce.
                customPropertiesComboBox.ExpressionType = typeof(System.Collections.Generic.List<WellaNor.ManagementModel.Common.Shim.NameValue>);
            }  
        }
    }
}
