/*
 * Base for user controls that are built from property definitions. Subclasses supply event wiring
 * and value reading. The base class offers a name-to-value dictionary of the definitions and a
 * recursive search by ID through its child controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Controls
{
    public abstract class DynamicControl : UserControl
    {
        public PropertyDefinition Definition { get; set; }
        public List<PropertyDefinition> Definitions { get; set; }
        public string GroupName { get; set; }
        public DynamicControl BaseDynamicControl { get { return this; } }
        public abstract void SetValueChangedEvent(EventHandler valueChanged);
        public virtual void CreateControlInstance() { }
        /// <summary>
        /// Stores the list that GetProperties reads later, so it must run before GetProperties is
        /// called.
        /// </summary>
        public virtual void BindControlAttributes(List<PropertyDefinition> propertyDefinitions) { Definitions = propertyDefinitions; }
        public abstract List<PropertyDefinition> GetPropertyValues();

        public Dictionary<string, string> GetProperties()
        {
            var properties = new Dictionary<string, string>();
            // Throws if Definitions is null, or if two definitions share a PropertyName, because
            // Dictionary.Add rejects duplicate keys.
            Definitions.ForEach(d => properties.Add(d.PropertyName, d.PropertyValue));
            return properties;
        }

        public bool ContainsControl(string id)
        {
            return FindControlRecursive(this, id) != null;
        }

        private Control FindControlRecursive(Control container, string name)
        {
            // Checks the container itself before its children, so the control is found if its own
            // ID matches.
            if ((container.ID != null) && (container.ID.Equals(name))) { return container; }

            // A depth-first search that returns the first match in child order, or null if none
            // matches.
            return container.Controls
                .Cast<Control>()
                .Select(childControl => FindControlRecursive(childControl, name))
                .FirstOrDefault(maybeControl => maybeControl != null);
        }
    }
}
