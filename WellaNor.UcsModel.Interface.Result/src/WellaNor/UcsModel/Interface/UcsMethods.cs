/*
 * Classes that XmlSerializer turns into UCS Manager request elements. Each root class becomes an
 * element with no namespace, and each [XmlAttribute] property becomes an attribute named exactly
 * after the property, so the property names are the names sent on the wire. The session requests
 * carry only credentials and cookies. The config requests add a nested filter, config or map
 * element and a class id, and eqFilter is the equality filter that is written as an element named
 * eq.
 */
namespace WellaNor.UcsModel.Interface {
    using System.Xml.Serialization;
    using WellaNor.UcsModel.Interface.Result;

    // Request methods and types of the UCS Manager XML schema that UcsRequest, UcsManagementServices and the
    // request classes name; only the members they use (an enum only the empty value: XmlSerializer maps no enum
    // without values).

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class aaaLogin {
        [XmlAttribute] public string inName { get; set; }
        [XmlAttribute] public string inPassword { get; set; }
        /// <summary>
        /// Login sends its cookie as cookie, while refresh and logout name theirs inCookie; each
        /// request has its own attribute name, so these properties cannot share one name.
        /// </summary>
        [XmlAttribute] public string cookie { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class aaaRefresh {
        [XmlAttribute] public string inName { get; set; }
        [XmlAttribute] public string inPassword { get; set; }
        [XmlAttribute] public string inCookie { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class aaaLogout {
        [XmlAttribute] public string inCookie { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class configResolveClass {
        public filterFilter inFilter { get; set; }
        [XmlAttribute] public namingClassId classId { get; set; }
        /// <summary>
        /// XmlSerializer writes classId only when this flag is true, so leaving it false omits the
        /// attribute. When a classId attribute is read back, the serializer sets the flag to true.
        /// </summary>
        [XmlIgnore] public bool classIdSpecified { get; set; }
        [XmlAttribute] public string cookie { get; set; }
        [XmlAttribute] public string inHierarchical { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class configResolveChildren {
        public filterFilter inFilter { get; set; }
        [XmlAttribute] public namingClassId classId { get; set; }
        /// <summary>
        /// This uses the same Specified pairing as configResolveClass: set it to true or classId is
        /// left out of the request.
        /// </summary>
        [XmlIgnore] public bool classIdSpecified { get; set; }
        [XmlAttribute] public string cookie { get; set; }
        [XmlAttribute] public string inDn { get; set; }
        [XmlAttribute] public string inHierarchical { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class configConfMo {
        public configConfig inConfig { get; set; }
        [XmlAttribute] public string cookie { get; set; }
        [XmlAttribute] public string dn { get; set; }
        [XmlAttribute] public string inHierarchical { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class configConfMos {
        public configMap inConfigs { get; set; }
        [XmlAttribute] public string cookie { get; set; }
        [XmlAttribute] public string inHierarchical { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class lsInstantiateTemplate {
        [XmlAttribute] public string cookie { get; set; }
        [XmlAttribute] public string dn { get; set; }
        [XmlAttribute] public string inHierarchical { get; set; }
        [XmlAttribute] public string inServerName { get; set; }
        [XmlAttribute] public string inTargetOrg { get; set; }
    }

    [XmlRoot("eq", Namespace = "", IsNullable = false)]
    public class eqFilter {
        /// <summary>
        /// The @ only escapes the C# keyword, so the attribute is written as class.
        /// </summary>
        [XmlAttribute] public namingClassId @class { get; set; }
        [XmlAttribute] public namingPropertyId property { get; set; }
        [XmlAttribute] public string value { get; set; }
    }

    public class dnSetDN { }
    public class aaaSessionLR { }
    /// <summary>
    /// Deserializing any value other than the empty string into one of these enums makes
    /// XmlSerializer throw, so XML that carries real codes cannot be read into them.
    /// </summary>
    public enum aaaModLRCode { [XmlEnum("")] Item }
    public enum eventPolicyPolicyOwner { [XmlEnum("")] Item }
    public enum eventRecordCode { [XmlEnum("")] Item }
    public enum extmgmtIfID { [XmlEnum("")] Item }
    public enum extmgmtIfLastOperStateReport { [XmlEnum("")] Item }
    public enum extmgmtIfOperState { [XmlEnum("")] Item }
    public enum fsmDebugActionInDirective { [XmlEnum("")] Item }
}
