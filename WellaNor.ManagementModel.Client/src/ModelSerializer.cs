using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace WellaNor.ManagementModel
{
    /// <summary>
    /// The controls a property definition can be shown with (ControlType.Name).
    /// </summary>
    public enum ControlTypeEnum
    {
        Label,
        Link,
        String,
        TextBox,
        DropDownList,
        Selector,
        Integer,
        Boolean,
        CheckedList,
        RadioButtonList,
        SetOfCheckBoxes,
        Memo,
        Password,
        DateTime
    }

    /// <summary>
    /// The kinds of property attribute (PropertyAttribute.PropertyAttributeTypeName).
    /// </summary>
    public enum PropertyAttributeTypeEnum
    {
        GroupName,
        SubKey,
        RelatedProperty,
        FilteredValues
    }

    /// <summary>
    /// Reads model entities (property definitions, control layouts ...) from their data-contract XML.
    /// </summary>
    public static class ModelSerializer
    {
        /// <summary>
        /// Reads an entity or list of entities from an XML file.
        /// </summary>
        public static T DeserializeEntity<T>(string path)
        {
            using (var reader = XmlReader.Create(path))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }

        /// <summary>
        /// Reads an entity or list of entities from XML text.
        /// </summary>
        public static T DeserializeEntityFromString<T>(string xml)
        {
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }
    }
}
