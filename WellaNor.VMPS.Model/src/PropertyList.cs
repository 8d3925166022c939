using System;
using System.Collections.Generic;
using System.Globalization;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// The property bag of an entity. Names are matched without regard to case.
    /// </summary>
    [Serializable]
    public class PropertyList : List<NameValue>
    {
        /// <summary>
        /// The value of the named property; null when it is missing. Setting a missing name adds it.
        /// </summary>
        public string this[string name]
        {
            get
            {
                NameValue nv = FindByName(name);
                return nv == null ? null : nv.Value;
            }
            set
            {
                NameValue nv = FindByName(name);
                if (nv == null)
                    Add(new NameValue(name, value));
                else
                    nv.Value = value;
            }
        }

        /// <summary>
        /// The property with the name of the given one; setting replaces that property.
        /// </summary>
        public NameValue this[NameValue property]
        {
            get { return FindByName(property.Name); }
            set
            {
                Remove(property.Name);
                Add(value);
            }
        }

        private NameValue FindByName(string name)
        {
            return Find(nv => string.Equals(nv.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public bool Contains(string name)
        {
            return FindByName(name) != null;
        }

        public bool Remove(string name)
        {
            return RemoveAll(nv => string.Equals(nv.Name, name, StringComparison.OrdinalIgnoreCase)) > 0;
        }

        /// <summary>
        /// Adds the properties whose names are not present yet; properties already set win.
        /// </summary>
        public void MergeProperties(IEnumerable<NameValue> properties)
        {
            if (properties == null) return;
            foreach (NameValue nv in properties)
            {
                if (!Contains(nv.Name))
                    Add(nv);
            }
        }

        /// <summary>
        /// Sets every name/value pair, replacing values already present.
        /// </summary>
        public void Merge(IEnumerable<KeyValuePair<string, string>> properties)
        {
            if (properties == null) return;
            foreach (KeyValuePair<string, string> pair in properties)
                this[pair.Key] = pair.Value;
        }

        /// <summary>
        /// The value converted to T, or defaultValue when the property is missing or does not convert.
        /// </summary>
        public T GetValueAs<T>(string name, T defaultValue = default(T))
        {
            string value = this[name];
            if (value == null) return defaultValue;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException) { return defaultValue; }
            catch (InvalidCastException) { return defaultValue; }
            catch (OverflowException) { return defaultValue; }
        }

        /// <summary>
        /// The elements prefix + index + suffix (e.g. VirtualMachine.Disk0.Size, ...Disk1.Size) from
        /// startIndex up to the first missing index.
        /// </summary>
        public PropertyList GetArrayProperty(string prefix, string suffix, int startIndex = 0)
        {
            PropertyList result = new PropertyList();
            for (int i = startIndex; ; i++)
            {
                NameValue nv = FindByName(prefix + i.ToString(CultureInfo.InvariantCulture) + suffix);
                if (nv == null) return result;
                result.Add(nv);
            }
        }
    }
}
