/*
 * Designer for CollectMachinesUsageByState that loads its icon from a shared resource dictionary
 * in this assembly. It also sets the type of the expression box for the state list so that entered
 * expressions match the activity's List<string> argument.
 */
namespace WellaNor.ManagementModel.Activities.Presentation
{
    using System;
    using System.Activities.Presentation.View;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Designer for the CollectMachinesUsageByState activity.
    /// </summary>
    public partial class CollectMachinesUsageByStateDesigner
    {
        /// <summary>
        /// Instantiantes a new instance of the <see cref="CollectMachinesUsageByStateDesigner"/> class.
        /// </summary>
        public CollectMachinesUsageByStateDesigner()
        {
            InitializeComponent();

            Uri designerResource = new Uri("WellaNor.ManagementModel.Activities;component/Presentation/Management_Resources.xaml", UriKind.Relative);
            // The dictionary is loaded again on each construction; a missing resource makes this
            // call throw.
            ResourceDictionary resourceDictionary = (ResourceDictionary)Application.LoadComponent(designerResource);

            // The as cast leaves Icon null if the "management" entry is absent or is not a
            // DrawingBrush.
            Icon = resourceDictionary["management"] as DrawingBrush;
        }

        private void MachineStatesToCollectBox_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // If the sender is not an ExpressionTextBox, nothing is changed.
            ExpressionTextBox expressionTextBox = sender as ExpressionTextBox;

            if (expressionTextBox != null)
            {
                expressionTextBox.ExpressionType = typeof(List<string>);
            }
        }
    }
}
