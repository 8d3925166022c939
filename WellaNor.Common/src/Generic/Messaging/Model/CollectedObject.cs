using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WellaNor.Generic.Messaging.Model
{
    /// <summary>
    /// One object of a data collection: its identity, kind, named attribute values (kept as
    /// invariant text) and child objects.
    /// </summary>
    public class CollectedObject
    {
        public CollectedObject(string id, CollectedObjectType type)
        {
            ID = id;
            Type = type;
            Attributes = new List<CollectedAttribute>();
            Children = new List<CollectedObject>();
        }

        public string ID { get; private set; }

        public CollectedObjectType Type { get; private set; }

        public List<CollectedAttribute> Attributes { get; private set; }

        public List<CollectedObject> Children { get; private set; }

        /// <summary>
        /// The value of the named attribute, or null when it is not set.
        /// </summary>
        public string this[string name]
        {
            get
            {
                CollectedAttribute attribute = Attributes.FirstOrDefault(a => a.Name == name);
                return attribute == null ? null : attribute.Value;
            }
        }

        public void AddChild(CollectedObject child)
        {
            Children.Add(child);
        }

        /// <summary>
        /// Adds the value as invariant text (dates in round-trip form); a null value is not added.
        /// </summary>
        public void AddProperty(string name, object value)
        {
            if (value != null)
            {
                string text = value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                Attributes.Add(new CollectedAttribute { Name = name, Value = text });
            }
        }

        public DateTime? DateValue(string name)
        {
            DateTime value;
            return DateTime.TryParse(this[name], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out value) ? value : (DateTime?)null;
        }

        public decimal DecimalValue(string name, decimal defaultValue = 0)
        {
            decimal value;
            return decimal.TryParse(this[name], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public int IntValue(string name, int defaultValue)
        {
            int value;
            return int.TryParse(this[name], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>
        /// The value divided by divisor (e.g. 1073741824 for bytes to GB), or defaultValue when
        /// the attribute is missing or no whole number.
        /// </summary>
        public long LongValue(string name, long defaultValue, long divisor = 1)
        {
            long value;
            return long.TryParse(this[name], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value / divisor : defaultValue;
        }

        public bool? NullableBoolValue(string name)
        {
            bool value;
            return bool.TryParse(this[name], out value) ? value : (bool?)null;
        }

        /// <summary>
        /// False when the attribute is missing or no boolean.
        /// </summary>
        public bool GetAttributeBoolValue(string name)
        {
            return NullableBoolValue(name) ?? false;
        }
    }

    public class CollectedAttribute
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
