using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace WellaNor.ManagementModel.Common.Shim
{
    /// <summary>
    /// A custom property of a machine request or machine.
    /// </summary>
    [DataContract(Namespace = ProvisionClient.DataNamespace)]
    public class NameValue
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public bool IsEncrypted { get; set; }

        [DataMember]
        public bool IsHidden { get; set; }

        [DataMember]
        public bool IsRuntime { get; set; }
    }

    /// <summary>
    /// A property bag. Names are matched without regard to case; a property merged in replaces the one of its name.
    /// </summary>
    public class PropertyList : List<NameValue>
    {
        /// <summary>
        /// The value of the named property, null when it is missing; setting a missing name adds it.
        /// </summary>
        public string this[string name]
        {
            get
            {
                var property = this.Find(name);
                return property == null ? null : property.Value;
            }

            set
            {
                var property = this.Find(name);
                if (property == null)
                {
                    this.Add(new NameValue { Name = name, Value = value });
                }
                else
                {
                    property.Value = value;
                }
            }
        }

        public bool Contains(string name)
        {
            return this.Find(name) != null;
        }

        public bool Remove(string name)
        {
            return this.RemoveAll(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) > 0;
        }

        /// <summary>
        /// Adds the properties, each replacing the property of its name, so the properties merged last win.
        /// </summary>
        public void MergeProperties(IEnumerable<NameValue> properties)
        {
            foreach (var property in properties.ToList())
            {
                this.Remove(property.Name);
                this.Add(property);
            }
        }

        /// <summary>
        /// The value converted to T; defaultValue when the property is missing or empty.
        /// </summary>
        public T GetValueAs<T>(string name, T defaultValue = default(T))
        {
            string value = this[name];
            return string.IsNullOrEmpty(value) ? defaultValue : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The properties prefix + n + suffix (VirtualMachine.Disk0.Size, VirtualMachine.Disk1.Size ...) from
        /// startIndex up to the first number missing.
        /// </summary>
        public PropertyList GetArrayProperty(string prefix, string suffix, int startIndex = 0)
        {
            var result = new PropertyList();
            for (int i = startIndex; this.Contains(prefix + i.ToString(CultureInfo.InvariantCulture) + suffix); i++)
            {
                result.Add(this.Find(prefix + i.ToString(CultureInfo.InvariantCulture) + suffix));
            }

            return result;
        }

        private NameValue Find(string name)
        {
            return this.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
