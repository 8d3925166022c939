/*
 * Maps one log path to and from the modelManagerWeb XML element.
 */
using System.Xml.Serialization;

namespace WellaNor.Setup.Wizard.ConfigurationPropertyFile
{
    public class ModelManagerWebProperties
    {
         [XmlElement]
         public string MODEL_MANAGER_WEB_LOG_PATH { get; set; }
    }
}
