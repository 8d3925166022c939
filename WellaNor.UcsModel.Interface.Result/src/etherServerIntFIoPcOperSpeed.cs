using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace WellaNor.UcsModel.Interface.Result {
    /// This is a Schema Type.
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum etherServerIntFIoPcOperSpeed {
        
        indeterminate,
        
        [System.Xml.Serialization.XmlEnumAttribute("1gbps")]
        Item1gbps,
        
        [System.Xml.Serialization.XmlEnumAttribute("10gbps")]
        Item10gbps,
        
        [System.Xml.Serialization.XmlEnumAttribute("20gbps")]
        Item20gbps,
        
        [System.Xml.Serialization.XmlEnumAttribute("40gbps")]
        Item40gbps,
    }
}
