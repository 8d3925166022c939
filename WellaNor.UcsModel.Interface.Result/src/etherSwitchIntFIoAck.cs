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
    public enum etherSwitchIntFIoAck {
        
        [System.Xml.Serialization.XmlEnumAttribute("un-initialized")]
        uninitialized,
        
        [System.Xml.Serialization.XmlEnumAttribute("un-acknowledged")]
        unacknowledged,
        
        [System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity")]
        unsupportedconnectivity,
        
        ok,
        
        removing,
        
        [System.Xml.Serialization.XmlEnumAttribute("ack-in-progress")]
        ackinprogress,
        
        evaluation,
        
        acknowledged,
        
        [System.Xml.Serialization.XmlEnumAttribute("auto-ack")]
        autoack,
    }
}
