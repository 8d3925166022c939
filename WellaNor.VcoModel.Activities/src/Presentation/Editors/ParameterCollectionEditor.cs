/*
 * Edits activity parameters by showing an inline template in the property grid and, on dialog
 * request, opening a collection editor for the owning activity.
 */
namespace WellaNor.VcoModel.Activities.Presentation.Editors
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Activities.Presentation.Model;
    using System.Activities.Presentation.PropertyEditing;
    using System.Windows;
    using System.Windows.Threading;

    public class ParameterCollectionEditor : DialogPropertyValueEditor
    {
        public ParameterCollectionEditor()
        {
            // The template is looked up by key, and the as-cast leaves it null if the resource is
            // missing or not a DataTemplate.
            this.InlineEditorTemplate = XamlResources.Resources["InlineParametersEditorTemplate"] as DataTemplate;
        }

        public override void ShowDialog(PropertyValue propertyValue, IInputElement commandSource)
        {
            var converter = new Converters.ModelPropertyValueToOwnerActivityConverter();
            var owner = (ModelItem)converter.Convert(propertyValue, typeof(ModelItem), "True", null);
            
            // This is an exact type comparison, so subclasses of InvokeVcoWorkflowAsync fall
            // through to the general CollectionEditor.
            if (owner.ItemType == typeof(InvokeVcoWorkflowAsync))
            {
                var collectionEditor = new CollectionEditorAsync(owner);
                collectionEditor.ShowDialog();
            }
            else 
            {
                var collectionEditor = new CollectionEditor(owner);
                collectionEditor.ShowDialog();
            }
        }
    }
}
