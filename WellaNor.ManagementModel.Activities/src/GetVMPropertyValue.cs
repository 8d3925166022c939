namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using WellaNor.Repository;

    /// <summary>
    /// Activity that gets the value of a VirtualMachineProperty.
    /// </summary>
    [Designer(typeof(Presentation.GetVMPropertyValueDesigner))]
    [ToolboxBitmap(typeof(GetVMPropertyValue), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class GetVMPropertyValue : CodeActivity
    {
        /// <summary>
        /// Gets or sets the property name.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PropertyName { get; set; }

        /// <summary>
        /// Gets or sets the VirtualMachineProperty object.
        /// </summary>
        [RequiredArgument]
        public InArgument<Collection<VirtualMachineProperty>> Properties { get; set; }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        [RequiredArgument]
        public OutArgument<string> PropertyValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the property is required.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> IsRequired { get; set; }

        /// <summary>
        /// Executes the activity.
        /// </summary>
        /// <param name="context">The storage context for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Names are compared after upper-casing both sides with the invariant culture, so
            // "cpu" and "CPU" match the same property.
            string propertyName = this.PropertyName.Get(context);
            // The query runs lazily at FirstOrDefault; a null property name or a null PropertyName
            // on any item throws there.
            var property = from p in this.Properties.Get(context)
                           where p.PropertyName.ToUpperInvariant() == propertyName.ToUpperInvariant()
                           select p;

            // Take the first match, or null if there is none.
            var prop = property.FirstOrDefault();
            // With several case-insensitive matches, only the first in collection order is used.
            if (prop != null)
            {
                // Encrypted values are unscrambled before output, so the workflow only ever
                // receives the plain value.
                if (prop.IsEncrypted)
                {
                    PropertyValue.Set(context, ScramblerHelpersClient.Unscramble(prop.PropertyValue));
                }
                else
                {
                    PropertyValue.Set(context, prop.PropertyValue);
                }
            }
            else if (this.IsRequired.Get(context))
            {
                // When the property is missing and not required, PropertyValue is left unset and
                // no error is raised.
                throw new InvalidOperationException(
                    string.Format(CultureInfo.InvariantCulture, ManagementStrings.CannotFindVmProperty, propertyName));
            }
        }
    }
}
