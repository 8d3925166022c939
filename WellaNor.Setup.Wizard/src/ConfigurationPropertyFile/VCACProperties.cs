/*
 * Defines the root object that XmlSerializer maps to a vCACProperties document, with one property
 * per section element. Each section is its own class, and the element names on these properties,
 * not the class names, decide which XML tag fills which section.
 */
using System.Xml.Serialization;

namespace WellaNor.Setup.Wizard.ConfigurationPropertyFile
{
    /// <summary>
    /// The empty namespace keeps the root unqualified, so a file whose root declares an xmlns will
    /// not match when deserialized.
    /// </summary>
    [XmlRoot(ElementName = "vCACProperties", Namespace = "")]
    public class VCACProperties
    {
        [XmlElement(ElementName = "common")]
        public CommonProperties CommonProperties { get; set; }

        [XmlElement(ElementName = "webServiceCommon")]
        public WebServiceCommonProperties WebServiceCommonProperties { get; set; }

        [XmlElement(ElementName = "database")]
        public DatabaseProperties DatabaseProperties { get; set; }

        [XmlElement(ElementName = "managerService")]
        public ManagerServiceProperties ManagerServiceProperties { get; set; }

        [XmlElement(ElementName = "modelManagerWeb")]
        public ModelManagerWebProperties ModelManagerWebProperties { get; set; }

        [XmlElement(ElementName = "modelManagerData")]
        public ModelManagerDataProperties ModelManagerDataProperties { get; set; }

        [XmlElement(ElementName = "website")]
        public WebsiteProperties WebsiteProperties { get; set; }
    }
}
