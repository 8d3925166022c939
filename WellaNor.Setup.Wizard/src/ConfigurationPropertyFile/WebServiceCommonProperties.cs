/*
 * Maps the webServiceCommon section to string properties, each read and written as an element
 * named exactly like the property. Flags and ports stay strings, so any code using them parses
 * them itself.
 */
using System.Xml.Serialization;

namespace WellaNor.Setup.Wizard.ConfigurationPropertyFile
{
    public class WebServiceCommonProperties
    {
         /// <summary>
         /// An element missing from the file leaves its property null, and a null property is
         /// omitted when the section is written back.
         /// </summary>
         [XmlElement]
         public string SECURITY_PASSPHRASE { get; set; }
         [XmlElement]
         public string WEBSITE_NAME { get; set; }
         [XmlElement]
         public string CERTIFICATE { get; set; }
         [XmlElement]
         public string SUPPRESS_CERTIFICATE_MISMATCH_FLAG { get; set; }
         [XmlElement]
         public string HTTPS_PORT { get; set; }
         [XmlElement]
         public string SERVICE_USER { get; set; }
         [XmlElement]
         public string SERVICE_USER_PASSWORD { get; set; }
         [XmlElement]
         public string MODEL_MANAGER_WEB_HOSTNAME { get; set; }
         [XmlElement]
         public string CREATE_MSSQL_AZMAN_STORE_FLAG { get; set; }
         [XmlElement]
         public string AZMAN_STORE_TYPE { get; set; }
         [XmlElement]
         public string AZMAN_CONNECTION_STRING { get; set; }
    }
}
