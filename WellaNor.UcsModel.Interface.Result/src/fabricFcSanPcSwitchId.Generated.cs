namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;


    [Serializable()]
    [XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricFcSanPcSwitchId
    {
        NONE,

        A,

        B,
    }
}
