/*
 * XmlSerializer classes for a RIBCL request document. RIBCL carries VERSION and one LOGIN with
 * credentials as attributes, LOGIN holds either a RIB_INFO or a SERVER_INFO block, and each block
 * holds one command. Commands with no fields are empty classes that serialize as empty elements.
 */
namespace WellaNor.IloModel.Activities.Common
{
    using System.Xml.Serialization;

    /// <summary>
    /// RIBCL request: a LOGIN block holding one RIB_INFO or SERVER_INFO command, e.g.
    /// &lt;RIBCL VERSION="2.0"&gt;&lt;LOGIN USER_LOGIN="..." PASSWORD="..."&gt;&lt;SERVER_INFO MODE="read"&gt;&lt;GET_HOST_POWER_STATUS/&gt;&lt;/SERVER_INFO&gt;&lt;/LOGIN&gt;&lt;/RIBCL&gt;.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public partial class RIBCL
    {
        /// <summary>
        /// With no attribute, LOGIN is written as a child element named after the property, and a
        /// null LOGIN is simply omitted.
        /// </summary>
        public RIBCLLOGIN LOGIN { get; set; }

        [XmlAttribute]
        public string VERSION { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGIN
    {
        /// <summary>
        /// Two XmlElement attributes make Item a choice. When writing, the runtime type picks the
        /// element name, so a RIBCLLOGINSERVER_INFO writes SERVER_INFO; when reading, the element
        /// name picks the type. A value of any other type makes serialization fail.
        /// </summary>
        [XmlElement("RIB_INFO", typeof(RIBCLLOGINRIB_INFO))]
        [XmlElement("SERVER_INFO", typeof(RIBCLLOGINSERVER_INFO))]
        public object Item { get; set; }

        [XmlAttribute]
        public string USER_LOGIN { get; set; }

        /// <summary>
        /// The password is written as a plain attribute value in the request.
        /// </summary>
        [XmlAttribute]
        public string PASSWORD { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINRIB_INFO
    {
        /// <summary>
        /// The same choice pattern applies one level down, between INSERT_VIRTUAL_MEDIA and
        /// SET_VM_STATUS.
        /// </summary>
        [XmlElement("INSERT_VIRTUAL_MEDIA", typeof(RIBCLLOGINRIB_INFOINSERT_VIRTUAL_MEDIA))]
        [XmlElement("SET_VM_STATUS", typeof(RIBCLLOGINRIB_INFOSET_VM_STATUS))]
        public object Item { get; set; }

        [XmlAttribute]
        public string MODE { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINRIB_INFOINSERT_VIRTUAL_MEDIA
    {
        [XmlAttribute]
        public string DEVICE { get; set; }

        [XmlAttribute]
        public string IMAGE_URL { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINRIB_INFOSET_VM_STATUS
    {
        /// <summary>
        /// Both options are child elements carrying only a VALUE attribute, and null ones are left
        /// out.
        /// </summary>
        public RIBCLLOGINRIB_INFOSET_VM_STATUSVM_BOOT_OPTION VM_BOOT_OPTION { get; set; }

        public RIBCLLOGINRIB_INFOSET_VM_STATUSVM_WRITE_PROTECT VM_WRITE_PROTECT { get; set; }

        [XmlAttribute]
        public string DEVICE { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINRIB_INFOSET_VM_STATUSVM_BOOT_OPTION
    {
        [XmlAttribute]
        public string VALUE { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINRIB_INFOSET_VM_STATUSVM_WRITE_PROTECT
    {
        [XmlAttribute]
        public string VALUE { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINSERVER_INFO
    {
        /// <summary>
        /// There are six possible commands, four of them empty classes. For example, assigning a
        /// new RIBCLLOGINSERVER_INFOGET_HOST_POWER_STATUS writes an empty GET_HOST_POWER_STATUS
        /// element.
        /// </summary>
        [XmlElement("GET_HOST_DATA", typeof(RIBCLLOGINSERVER_INFOGET_HOST_DATA))]
        [XmlElement("GET_HOST_POWER_STATUS", typeof(RIBCLLOGINSERVER_INFOGET_HOST_POWER_STATUS))]
        [XmlElement("HOLD_PWR_BTN", typeof(RIBCLLOGINSERVER_INFOHOLD_PWR_BTN))]
        [XmlElement("RESET_SERVER", typeof(RIBCLLOGINSERVER_INFORESET_SERVER))]
        [XmlElement("SET_HOST_POWER", typeof(RIBCLLOGINSERVER_INFOSET_HOST_POWER))]
        [XmlElement("SET_ONE_TIME_BOOT", typeof(RIBCLLOGINSERVER_INFOSET_ONE_TIME_BOOT))]
        public object Item { get; set; }

        /// <summary>
        /// MODE sits on the RIB_INFO or SERVER_INFO element itself, not on the command inside it.
        /// </summary>
        [XmlAttribute]
        public string MODE { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINSERVER_INFOGET_HOST_DATA
    {
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINSERVER_INFOGET_HOST_POWER_STATUS
    {
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINSERVER_INFOHOLD_PWR_BTN
    {
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINSERVER_INFORESET_SERVER
    {
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINSERVER_INFOSET_HOST_POWER
    {
        /// <summary>"Yes" powers the host on, "No" off.</summary>
        [XmlAttribute]
        public string HOST_POWER { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class RIBCLLOGINSERVER_INFOSET_ONE_TIME_BOOT
    {
        /// <summary>Boot device, e.g. CDROM or NETWORK.</summary>
        [XmlAttribute]
        public string value { get; set; }
    }
}
