using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace WellaNor.ManagementModel
{
    /// <summary>
    /// Reads a custom property value by name.
    /// </summary>
    public static class PropertyHelper
    {
        /// <summary>
        /// Gets the value of the first property of the name (any case); null when there is none.
        /// </summary>
        public static string GetProperty(IEnumerable<CustomProperty> properties, string name)
        {
            return properties.Where(p => string.Equals(p.PropertyName, name, StringComparison.OrdinalIgnoreCase)).Select(p => p.PropertyValue).FirstOrDefault();
        }

        public static string GetProperty(IEnumerable<VirtualMachineProperty> properties, string name)
        {
            return GetProperty(properties.Select(p => (CustomProperty)p), name);
        }

        public static string GetProperty(IEnumerable<VirtualMachineTemplateProperty> properties, string name)
        {
            return GetProperty(properties.Select(p => (CustomProperty)p), name);
        }
    }

    /// <summary>
    /// Edits the custom properties of a machine and of property lists.
    /// </summary>
    public static class PropertyHelpers
    {
        /// <summary>
        /// Gets the device number of a device property name, e.g. 3 for "VirtualMachine.Disk3.Size".
        /// </summary>
        public static int GetDeviceKeyFromPropertyName(string propertyName)
        {
            return int.Parse(Regex.Match(propertyName, @"\d+").Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the value of the first property of the name; null when there is none.
        /// </summary>
        public static string RetrievePropertyValueByName(IEnumerable<CustomProperty> properties, string name)
        {
            return PropertyHelper.GetProperty(properties, name);
        }

        /// <summary>
        /// Sets a machine property to the value, adding it (with the flags given) when the machine has none
        /// of that name; a null value changes nothing. The change is only queued on the context.
        /// </summary>
        public static void SetPropertyIfNotNull(ManagementModelEntities context, VirtualMachine machine, string name, string value, bool isHidden = false, bool isRuntime = false, bool isEncrypted = false)
        {
            if (value == null)
            {
                return;
            }

            var property = machine.VirtualMachineProperties.FirstOrDefault(p => string.Equals(p.PropertyName, name, StringComparison.OrdinalIgnoreCase));
            if (property != null)
            {
                property.PropertyValue = value;
                context.UpdateObject(property);
                return;
            }

            property = new VirtualMachineProperty { PropertyName = name, PropertyValue = value, IsHidden = isHidden, IsRuntime = isRuntime, IsEncrypted = isEncrypted, VirtualMachine = machine };
            context.AddToVirtualMachineProperties(property);
            context.SetLink(property, p => p.VirtualMachine, machine);
            machine.VirtualMachineProperties.Add(property);
        }

        /// <summary>
        /// Gets the machine's (loaded) properties whose names match the pattern.
        /// </summary>
        public static List<VirtualMachineProperty> FilterPropertiesByName(VirtualMachine machine, ManagementModelEntities context, Regex pattern)
        {
            return machine.VirtualMachineProperties.Where(p => pattern.IsMatch(p.PropertyName)).ToList();
        }

        /// <summary>
        /// Deletes the machine's (loaded) properties whose names match the pattern; the deletes are only
        /// queued on the context.
        /// </summary>
        public static void RemovePropertiesByName(VirtualMachine machine, ManagementModelEntities context, Regex pattern)
        {
            foreach (var property in FilterPropertiesByName(machine, context, pattern))
            {
                context.DeleteObject(property);
                machine.VirtualMachineProperties.Remove(property);
            }
        }

        /// <summary>
        /// Adds a property to the list; a property of the same name already there keeps its value unless
        /// overwrite is set.
        /// </summary>
        public static void AddProperty(List<CustomProperty> properties, string name, string value, bool isHidden, bool isRuntime, bool isEncrypted, bool overwrite)
        {
            var property = properties.FirstOrDefault(p => string.Equals(p.PropertyName, name, StringComparison.OrdinalIgnoreCase));
            if (property == null)
            {
                properties.Add(new CustomProperty { PropertyName = name, PropertyValue = value, IsHidden = isHidden, IsRuntime = isRuntime, IsEncrypted = isEncrypted });
            }
            else if (overwrite)
            {
                property.PropertyValue = value;
            }
        }

        /// <summary>
        /// Gets the properties a user sees: not hidden, not internal ("__" names), and without the disk
        /// properties when the storage grid shows them.
        /// </summary>
        public static List<CustomProperty> ToDisplayPropertiesList(List<CustomProperty> properties, bool showStorageGrid)
        {
            var diskPrefix = ReconfigurePropertyBag.PropertyRoot + "." + ReconfigurePropertyBag.DiskKey;
            return (properties ?? new List<CustomProperty>())
                .Where(p => !p.IsHidden && !p.PropertyName.StartsWith("__", StringComparison.Ordinal))
                .Where(p => !showStorageGrid || !p.PropertyName.StartsWith(diskPrefix, StringComparison.OrdinalIgnoreCase))
                .ToList();
        }

        /// <summary>
        /// Gets the properties the user is asked for when requesting.
        /// </summary>
        public static List<CustomProperty> ToRuntimePropertiesList(List<CustomProperty> properties)
        {
            return (properties ?? new List<CustomProperty>()).Where(p => p.IsRuntime).ToList();
        }
    }

    /// <summary>
    /// Names of the per-device properties of a reconfigurable machine: "VirtualMachine.Disk{n}.{name}" and
    /// "VirtualMachine.Network{n}.{name}".
    /// </summary>
    public static class ReconfigurePropertyBag
    {
        public const string PropertyRoot = "VirtualMachine";

        public const string DiskKey = "Disk";

        public const string NetworkKey = "Network";

        public static string FormDiskDeviceKey(string propertyName, int deviceKey)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}{2}.{3}", PropertyRoot, DiskKey, deviceKey, propertyName);
        }

        public static string FormNetworkInterfaceCardDeviceKey(string propertyName, int deviceKey)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}{2}.{3}", PropertyRoot, NetworkKey, deviceKey, propertyName);
        }

        public static string FormDiskSizeKey(int deviceKey)
        {
            return FormDiskDeviceKey("Size", deviceKey);
        }

        public static string FormDiskExternalIDKey(int deviceKey)
        {
            return FormDiskDeviceKey("ExternalID", deviceKey);
        }

        public static string FormDiskStorageKey(int deviceKey)
        {
            return FormDiskDeviceKey("Storage", deviceKey);
        }

        public static string FormDiskNameKey(int deviceKey)
        {
            return FormDiskDeviceKey("Name", deviceKey);
        }

        public static string FormDiskDeviceIDKey(int deviceKey)
        {
            return FormDiskDeviceKey("DeviceID", deviceKey);
        }

        public static string FormDiskIsFixedKey(int deviceKey)
        {
            return FormDiskDeviceKey("IsFixed", deviceKey);
        }

        public static string FormDiskIsCloneKey(int deviceKey)
        {
            return FormDiskDeviceKey("IsClone", deviceKey);
        }

        public static string FormDiskLetterKey(int deviceKey)
        {
            return FormDiskDeviceKey("Letter", deviceKey);
        }

        public static string FormDiskLabelKey(int deviceKey)
        {
            return FormDiskDeviceKey("Label", deviceKey);
        }

        public static string FormDiskStorageReservationPolicyKey(int deviceKey)
        {
            return FormDiskDeviceKey("StorageReservationPolicy", deviceKey);
        }

        public static string FormDiskTemporaryExternalDiskIdKey(int deviceKey)
        {
            return FormDiskDeviceKey("TemporaryExternalId", deviceKey);
        }

        public static string FormNetworkInterfaceCardMacAddressKey(int deviceKey)
        {
            return FormNetworkInterfaceCardDeviceKey("MacAddress", deviceKey);
        }

        public static string FormNetworkInterfaceCardPortIDKey(int deviceKey)
        {
            return FormNetworkInterfaceCardDeviceKey("PortID", deviceKey);
        }

        public static string FormNetworkInterfaceCardNameKey(int deviceKey)
        {
            return FormNetworkInterfaceCardDeviceKey("Name", deviceKey);
        }
    }
}
