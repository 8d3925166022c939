using System;
using System.Collections.Generic;
using System.Linq;

namespace WellaNor.ManagementModel
{
    /// <summary>
    /// A custom property as the client shows and edits it, whichever entity (machine, blueprint, group,
    /// reservation, host, endpoint or build profile) holds it.
    /// </summary>
    public class CustomProperty
    {
        /// <summary>
        /// Where a merged list of properties is used.
        /// </summary>
        public enum PropertyType
        {
            Submitted,
            MachineRequest,
            GlobalProfile
        }

        public string PropertyName { get; set; }

        public string PropertyValue { get; set; }

        public bool IsEncrypted { get; set; }

        public bool IsHidden { get; set; }

        public bool IsRuntime { get; set; }

        /// <summary>
        /// Gets or sets the use the property was merged for.
        /// </summary>
        public PropertyType Type { get; set; }

        public static explicit operator CustomProperty(VirtualMachineProperty p)
        {
            return new CustomProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator CustomProperty(VirtualMachineTemplateProperty p)
        {
            return new CustomProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator CustomProperty(ProvisioningGroupProperty p)
        {
            return new CustomProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator CustomProperty(GlobalProfileProperty p)
        {
            return new CustomProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator CustomProperty(HostReservationProperty p)
        {
            return new CustomProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator CustomProperty(HostProperty p)
        {
            return new CustomProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator CustomProperty(ManagementEndpointProperty p)
        {
            return new CustomProperty { PropertyName = p.Name, PropertyValue = p.Value, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        // The reverse casts: a property edited in the client becomes a new entity property of that name and value.
        public static explicit operator VirtualMachineProperty(CustomProperty p)
        {
            return new VirtualMachineProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator VirtualMachineTemplateProperty(CustomProperty p)
        {
            return new VirtualMachineTemplateProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator ProvisioningGroupProperty(CustomProperty p)
        {
            return new ProvisioningGroupProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator GlobalProfileProperty(CustomProperty p)
        {
            return new GlobalProfileProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator HostReservationProperty(CustomProperty p)
        {
            return new HostReservationProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator HostProperty(CustomProperty p)
        {
            return new HostProperty { PropertyName = p.PropertyName, PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        public static explicit operator ManagementEndpointProperty(CustomProperty p)
        {
            return new ManagementEndpointProperty { Name = p.PropertyName, Value = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime };
        }

        /// <summary>
        /// Merges properties into a list: a property replaces the one of the same name (any case) already
        /// there, so later sources override earlier ones. The merged properties are marked with the use.
        /// </summary>
        public static void MergeProperties(List<CustomProperty> properties, IEnumerable<CustomProperty> overrides, PropertyType type)
        {
            foreach (var property in overrides)
            {
                property.Type = type;
                properties.RemoveAll(p => string.Equals(p.PropertyName, property.PropertyName, StringComparison.OrdinalIgnoreCase));
                properties.Add(property);
            }
        }

        /// <summary>
        /// Reads the build profile ids of a blueprint's "__buildprofile_order" property (ids separated by
        /// commas, in merge order); none when the property is missing.
        /// </summary>
        public static List<Guid> GetGuidList(CustomProperty property)
        {
            if (property == null || string.IsNullOrEmpty(property.PropertyValue))
            {
                return new List<Guid>();
            }

            return property.PropertyValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => new Guid(id.Trim())).ToList();
        }
    }
}
