namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;


    [Serializable()]
    [XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricFcVsanPcOperState
    {
        indeterminate,

        up,

        [XmlEnum("admin-down")]
        admindown,

        [XmlEnum("link-down")]
        linkdown,

        failed,

        [XmlEnum("no-license")]
        nolicense,

        [XmlEnum("link-up")]
        linkup,

        [XmlEnum("hardware-failure")]
        hardwarefailure,

        [XmlEnum("software-failure")]
        softwarefailure,

        [XmlEnum("error-disabled")]
        errordisabled,

        [XmlEnum("sfp-not-present")]
        sfpnotpresent,
    }
}
