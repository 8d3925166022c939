/*
 * XmlSerializer classes for reading a GET_HOST_DATA reply: repeated SMBIOS records, each a numeric
 * TYPE plus repeated NAME/VALUE fields.
 */
namespace WellaNor.IloModel.Activities.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// RIBCL GET_HOST_DATA response: the host's SMBIOS records, e.g.
    /// &lt;GET_HOST_DATA&gt;&lt;SMBIOS_RECORD TYPE="1"&gt;&lt;FIELD NAME="cUUID" VALUE="..."/&gt;&lt;/SMBIOS_RECORD&gt;&lt;/GET_HOST_DATA&gt;.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public partial class GET_HOST_DATA
    {
        /// <summary>
        /// XmlElement makes each SMBIOS_RECORD a direct child of the root, and the array is null
        /// when the reply has none.
        /// </summary>
        [XmlElement("SMBIOS_RECORD")]
        public GET_HOST_DATASMBIOS_RECORD[] SMBIOS_RECORD { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class GET_HOST_DATASMBIOS_RECORD
    {
        [XmlElement("FIELD")]
        public GET_HOST_DATASMBIOS_RECORDFIELD[] FIELD { get; set; }

        /// <summary>
        /// TYPE is a byte, so the attribute must parse as a value from 0 to 255 or deserialization
        /// fails.
        /// </summary>
        [XmlAttribute]
        public byte TYPE { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class GET_HOST_DATASMBIOS_RECORDFIELD
    {
        [XmlAttribute]
        public string NAME { get; set; }

        [XmlAttribute]
        public string VALUE { get; set; }
    }
}
