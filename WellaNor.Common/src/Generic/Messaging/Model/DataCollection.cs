using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WellaNor.Generic.Messaging.Model
{
    /// <summary>
    /// The objects an agent collected from one management endpoint, sent to the manager as the
    /// message of a data collection work item response.
    /// </summary>
    public class DataCollection
    {
        /// <summary>
        /// Objects are kept in insertion order; that order is what Serialize writes and what
        /// Deserialize restores.
        /// </summary>
        private readonly List<CollectedObject> _children = new List<CollectedObject>();

        public string ManagementEnpointName { get; set; }

        public IEnumerable<CollectedObject> Children
        {
            get { return _children; }
        }

        public void AddObject(CollectedObject collectedObject)
        {
            _children.Add(collectedObject);
        }

        /// <summary>
        /// The top-level object with this ID, or null.
        /// </summary>
        public CollectedObject ObjectByKey(string id)
        {
            // Children are not searched. When two top-level objects share an ID, the first one
            // added wins.
            return _children.FirstOrDefault(o => o.ID == id);
        }

        public string Serialize()
        {
            var root = new XElement("DataCollection", _children.Select(ToElement));
            if (ManagementEnpointName != null)
            {
                root.SetAttributeValue("managementEndpointName", ManagementEnpointName);
            }

            return root.ToString(SaveOptions.DisableFormatting);
        }

        public static DataCollection Deserialize(string message)
        {
            XElement root = XElement.Parse(message);
            // A missing attribute casts to null, which matches Serialize leaving the attribute out
            // when the name is null.
            var collection = new DataCollection { ManagementEnpointName = (string)root.Attribute("managementEndpointName") };
            // Only "Object" elements directly under the root are read; any other element is
            // ignored.
            foreach (XElement element in root.Elements("Object"))
            {
                collection.AddObject(FromElement(element));
            }

            return collection;
        }

        private static XElement ToElement(CollectedObject collectedObject)
        {
            // A null ID is written as an empty attribute, so after a round trip it comes back as
            // "" rather than null. The type is written by enum member name.
            return new XElement("Object", new XAttribute("id", collectedObject.ID ?? string.Empty), new XAttribute("type", collectedObject.Type),
                collectedObject.Attributes.Select(a => new XElement("Attribute", new XAttribute("name", a.Name), a.Value)),
                collectedObject.Children.Select(ToElement));
        }

        private static CollectedObject FromElement(XElement element)
        {
            var collectedObject = new CollectedObject((string)element.Attribute("id"),
                (CollectedObjectType)Enum.Parse(typeof(CollectedObjectType), (string)element.Attribute("type")));
            foreach (XElement attribute in element.Elements("Attribute"))
            {
                collectedObject.AddProperty((string)attribute.Attribute("name"), attribute.Value);
            }

            foreach (XElement child in element.Elements("Object"))
            {
                collectedObject.AddChild(FromElement(child));
            }

            return collectedObject;
        }
    }
}
