/*
 * Lets a user pick a workflow through a VcoClient dialog and rewrites a designer activity's input
 * and output parameter lists to match that workflow. GetVcoWorkflowContent joins two loads: the
 * workflow definition supplies each parameter's name and type, and the workflow presentation
 * supplies which names are mandatory. CreateActivityParameter then turns each VcoParameter into a
 * WorkflowParameter that holds a typed Argument. LoadVcoIcon separately supplies the designer icon
 * brush from a XAML resource dictionary.
 */
using System;
using System.Activities;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using WellaNor.VcoModel.Activities.Presentation.Editors;
using WellaNor.VcoModel.Activities.Presentation.Model;
using WellaNor.VcoModel.Common;
using WellaNor.VcoModel.Common.Converters;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Activities.Presentation
{
    internal static class PresentationHelper
    {
        #region Vco workflow

        /// <summary>
        /// Reads the resource dictionary from this assembly's packed XAML each time it is called
        /// and returns the brush stored under the "vco" key.
        /// </summary>
        public static DrawingBrush LoadVcoIcon()
        {
            ResourceDictionary VcoIconResources =
                (ResourceDictionary) Application.LoadComponent(
                    new Uri(
                        "WellaNor.VcoModel.Activities;component/Resources/VcoIconResources.xaml",
                        UriKind.Relative));

            // The as cast returns null, rather than throwing, when the entry is not a
            // DrawingBrush.
            return VcoIconResources["vco"] as DrawingBrush;
        }

        /// <summary>
        /// Returns null when the client loads no workflow, otherwise content whose two lists follow
        /// the definition's parameter order.
        /// </summary>
        public static VcoWorkflowContent GetVcoWorkflowContent(VcoWorkflow workflow, VcoClient vcoClient)
        {
            // The presentation is loaded first, before the definition, so it is fetched even when
            // the workflow load then returns null.
            IList mandatoryParameters = GetMandatoryParameters(workflow, vcoClient);

            dynamic targetWorkflow = vcoClient.LoadWorkflow(workflow);

            if (targetWorkflow == null)
            {
                return null;
            }

            VcoWorkflowContent workflowContent = new VcoWorkflowContent();

            // A definition without an inputParameters or outputParameters member leaves that list
            // empty instead of failing the dynamic member access.
            if (DynamicUtilities.DoesMemberExist(targetWorkflow, "inputParameters"))
            {
                foreach (dynamic inputParam in targetWorkflow.inputParameters)
                {
                    workflowContent.InputParameters.Add(ConstructVcoParameter(inputParam, mandatoryParameters));
                }
            }

            if (DynamicUtilities.DoesMemberExist(targetWorkflow, "outputParameters"))
            {
                foreach (dynamic outputParam in targetWorkflow.outputParameters)
                {
                    workflowContent.OutputParameters.Add(ConstructVcoParameter(outputParam, mandatoryParameters));
                }
            }

            return workflowContent;
        }

        public static WorkflowParameter CreateActivityParameter(VcoParameter vcoParameter, ArgumentDirection direction)
        {
            // The server type name is mapped to a CLR type through TypeRegistry, and direction
            // decides whether an In or Out argument is built.
            var argument = Argument.Create(TypeRegistry.GetVcacType(vcoParameter.VcoType), direction);

            return new WorkflowParameter
                   {
                       Name = vcoParameter.Name,
                       Value = argument,
                       VcoType = vcoParameter.VcoType,
                       ArgumentType = argument.ArgumentType,
                       Mandatory = vcoParameter.Mandatory
                   }
                ;
        }

        /// <summary>
        /// The activity is dynamic, so it must expose TargetWorkflow, WorkflowName and clearable
        /// InputParameters and OutputParameters collections, or the binder throws at run time.
        /// </summary>
        public static void LoadVcoWorkflow(dynamic activity)
        {
            VcoClient vcoClient = VcoClient.NewVcoClient();

            var workflowDialogViewModel = new VcoWorkflowDialogViewModel(vcoClient);
            var workflowDialog = new VcoWorkflowDialog(workflowDialogViewModel);
            workflowDialog.Title = VcoStrings.WorkflowDialogTitle;
            workflowDialog.ShowDialog();

            // Cancelling or closing the dialog leaves DialogResult null or false, and the activity
            // is then left untouched.
            if (workflowDialog.DialogResult != null && workflowDialog.DialogResult.Value)
            {
                VcoWorkflowContent workflowContent = GetVcoWorkflowContent(workflowDialogViewModel.SelectedWorkflow,
                                                                           vcoClient);

                // A null result also leaves the activity's earlier workflow and parameters in
                // place.
                if (workflowContent == null)
                {
                    return;
                }

                activity.TargetWorkflow = workflowDialogViewModel.SelectedWorkflow.Id;
                activity.WorkflowName = workflowDialogViewModel.SelectedWorkflow.Name;

                // clear parameter collections
                activity.InputParameters.Clear();
                // Both lists are cleared so that parameters from a previously chosen workflow do
                // not remain next to the new ones.
                activity.OutputParameters.Clear();

                foreach (VcoParameter param in workflowContent.InputParameters)
                {
                    activity.InputParameters.Add(CreateActivityParameter(param, ArgumentDirection.In));
                }

                foreach (VcoParameter param in workflowContent.OutputParameters)
                {
                    activity.OutputParameters.Add(CreateActivityParameter(param, ArgumentDirection.Out));
                }
            }
        }

        private static VcoParameter ConstructVcoParameter(dynamic param, IList mandatoryParameters)
        {
            VcoParameter result = new VcoParameter();
            result.Name = param.name;
            result.VcoType = param.type;
            // Mandatory is decided by the parameter name alone, so a parameter counts as mandatory
            // when any presentation field has the same identifier.
            result.Mandatory = mandatoryParameters.Contains(param.name);

            return result;
        }

        /// <summary>
        /// Walks every step, element and field of the presentation and collects the identifier of
        /// each field that IsFieldMandatory accepts, so a repeated identifier is added more than
        /// once.
        /// </summary>
        private static IList GetMandatoryParameters(VcoWorkflow workflow, VcoClient vcoClient)
        {
            IList mandatoryParameters = new ArrayList();

            dynamic presentation = vcoClient.LoadWorkflowPresentation(workflow);

            foreach (dynamic step in presentation.steps)
            {
                foreach (dynamic element in step.elements)
                {
                    foreach (dynamic field in element.fields)
                    {
                        if (IsFieldMandatory(field))
                        {
                            mandatoryParameters.Add(field.identifier);
                        }
                    }
                }
            }

            return mandatoryParameters;
        }

        /// <summary>
        /// Checks if the given field is mandatory.
        /// </summary>
        /// <param name="field">The field to check.</param>
        /// <returns>True if the field is mandatory,otherwise False.</returns>
        private static bool IsFieldMandatory(dynamic field)
        {
            object constraint = null;

            if (DynamicUtilities.DoesMemberExist(field, "constraints"))
            {
                // The constraints must be an array, and FirstOrDefault yields null when no
                // constraint has mandatory equal to true, which makes the method return false.
                constraint = ((dynamic[]) field.constraints).Where(c => c.mandatory == true).FirstOrDefault();
            }

            return constraint != null;
        }

        #endregion
    }
}
