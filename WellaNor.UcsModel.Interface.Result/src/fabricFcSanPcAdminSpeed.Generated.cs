namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;


    [Serializable()]
    [XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricFcSanPcAdminSpeed
    {
        indeterminate,

        [XmlEnum("1gbps")]
        Item1gbps,

        [XmlEnum("2gbps")]
        Item2gbps,

        [XmlEnum("4gbps")]
        Item4gbps,

        [XmlEnum("8gbps")]
        Item8gbps,

        auto,
    }
}
