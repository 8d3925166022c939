namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;


    [Serializable()]
    [XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricFcSanPcEpMembership
    {
        down,

        up,

        [XmlEnum("hot-standby")]
        hotstandby,

        suspended,

        individual,

        [XmlEnum("module-removed")]
        moduleremoved,

        [XmlEnum("incompatible-speed")]
        incompatiblespeed,

        unknown,
    }
}
