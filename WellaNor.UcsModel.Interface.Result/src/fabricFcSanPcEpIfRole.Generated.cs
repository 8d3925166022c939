namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;


    [Serializable()]
    [XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricFcSanPcEpIfRole
    {
        unknown,

        network,

        server,

        mgmt,

        diag,

        storage,

        monitor,

        [XmlEnum("fcoe-storage")]
        fcoestorage,

        [XmlEnum("nas-storage")]
        nasstorage,

        [XmlEnum("fcoe-nas-storage")]
        fcoenasstorage,

        [XmlEnum("fcoe-uplink")]
        fcoeuplink,

        [XmlEnum("network-fcoe-uplink")]
        networkfcoeuplink,
    }
}
