/*
 * Maps the website section to three string elements named after their properties, with no type
 * conversion.
 */
using System.Xml.Serialization;

namespace WellaNor.Setup.Wizard.ConfigurationPropertyFile
{
    public class WebsiteProperties
    {
         [XmlElement]
         public string WEBSITE_LOG_PATH { get; set; }
         [XmlElement]
         public string WEBSITE_WEBFARM_FLAG { get; set; }
         [XmlElement]
         public string WEBSITE_SESSION_STATE_DATABASE_NAME { get; set; }
    }
}
