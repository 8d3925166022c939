using System.Collections.Generic;
using System.Xml.Serialization;

namespace WellaNor.Web.EnterpriseAdmin
{
    /// <summary>
    /// An uploaded property set (PropertySetXml.Xml): a Doc element that lists the custom properties.
    /// </summary>
    public class Doc
    {
        [XmlArray("CustomProperties"), XmlArrayItem("Property")]
        public List<DocProperty> CustomProperties { get; set; }
    }

    public class DocProperty
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string DefaultValue { get; set; }

        [XmlAttribute]
        public bool Encrypted { get; set; }

        [XmlAttribute]
        public bool PromptUser { get; set; }
    }
}
