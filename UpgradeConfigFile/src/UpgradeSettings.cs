using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace UpgradeConfigFile
{
    /// <summary>
    /// The paths that an upgrade merges from the backed-up config file into the new one, read from settings text:
    /// &lt;UpgradeSettings&gt;&lt;Paths&gt;&lt;Path name="configuration/appSettings/add" type="entirenode" overwrite="no" /&gt;...
    /// </summary>
    [XmlRoot("UpgradeSettings")]
    public class UpgradeSettings
    {
        [XmlArray("Paths")]
        [XmlArrayItem("Path")]
        public List<CopyNodeSetting> Paths { get; set; }

        public static UpgradeSettings ReadSettingsFromText(string text)
        {
            using (var reader = new StringReader(text))
            {
                return (UpgradeSettings)new XmlSerializer(typeof(UpgradeSettings)).Deserialize(reader);
            }
        }
    }
}
