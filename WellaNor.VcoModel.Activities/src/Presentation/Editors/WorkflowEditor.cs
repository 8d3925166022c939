/*
 * Lets a designer user pick a remote workflow for an invoker activity and copies its identity and
 * parameters onto that activity. ShowDialog finds the owning activity from the edited property and
 * opens a picker dialog backed by a new client. On confirmation it stores the selected workflow's
 * Id as the property value and its Name in WorkflowName, then rebuilds both parameter collections
 * from content fetched with that same client.
 */
using System.Activities;
using System.Activities.Presentation.Converters;
using System.Activities.Presentation.PropertyEditing;
using System.Globalization;
using System.Windows;
using WellaNor.VcoModel.Activities.Presentation.Model;
using WellaNor.VcoModel.Common;

namespace WellaNor.VcoModel.Activities.Presentation.Editors
{
    /// <summary>
    /// Custom in place editor for the target workflow activity.
    /// </summary>
    public class WorkflowEditor : DialogPropertyValueEditor
    {
        public WorkflowEditor()
        {
            // The `as` cast leaves the inline template null if the resource key is missing or is
            // not a DataTemplate.
            InlineEditorTemplate = XamlResources.Resources["InlineWorkflowEditorTemplate"] as DataTemplate;
        }

        /// <summary>
        /// Displays the workflow picker dialog and sets the Host activity's name and parameters.
        /// </summary>
        /// <param name="propertyValue">The property value.</param>
        /// <param name="commandSource">The command source.</param>
        public override void ShowDialog(PropertyValue propertyValue, System.Windows.IInputElement commandSource)
        {
            var convertToExtendedHost = new ModelPropertyEntryToOwnerActivityConverter();
            // Because parent is dynamic, WorkflowName and the parameter collections below are
            // resolved at run time.
            dynamic parent = convertToExtendedHost.Convert(propertyValue.ParentProperty, typeof(BaseInvokeVcoWorkflow), true, CultureInfo.CurrentCulture);

            // With no owning activity, an error box is shown and nothing is changed.
            if (parent == null)
            {
                MessageBox.Show(VcoStrings.ConvertActivityError);
                return;
            }

            VcoClient client = VcoClient.NewVcoClient();
            var viewModel = new VcoWorkflowDialogViewModel(client);
            var dialog = new VcoWorkflowDialog(viewModel) {Title = VcoStrings.WorkflowDialogTitle};
            dialog.ShowDialog();
            if (dialog.DialogResult.HasValue)
            {
                // Only an OK result applies the selection; cancelling leaves the property and
                // parameters untouched.
                if (dialog.DialogResult.Value && dialog.DialogResult.HasValue)
                {
                    //Set the workflow name and id on the host.
                    propertyValue.Value = viewModel.SelectedWorkflow.Id;
                    parent.WorkflowName = viewModel.SelectedWorkflow.Name;
                    // Clearing first keeps parameters of a previously chosen workflow from
                    // lingering.
                    parent.InputParameters.Clear();
                    parent.OutputParameters.Clear();
                    // If this fetch throws, the collections stay empty while the id and name
                    // already name the new workflow.
                    var workflowContent = PresentationHelper.GetVcoWorkflowContent(viewModel.SelectedWorkflow, client);

                    //Add the parameters
                    foreach (var inputParam in workflowContent.InputParameters)
                    {
                        parent.InputParameters.Add(PresentationHelper.CreateActivityParameter(inputParam, ArgumentDirection.In));
                    }
                    foreach (var outputParam in workflowContent.OutputParameters)
                    {
                        parent.OutputParameters.Add(PresentationHelper.CreateActivityParameter(outputParam, ArgumentDirection.Out));
                    }
                }
            }
        }
    }
}
