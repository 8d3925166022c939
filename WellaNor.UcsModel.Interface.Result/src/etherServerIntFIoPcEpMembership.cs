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
    public enum etherServerIntFIoPcEpMembership {
        
        down,
        
        up,
        
        [System.Xml.Serialization.XmlEnumAttribute("hot-standby")]
        hotstandby,
        
        suspended,
        
        individual,
        
        [System.Xml.Serialization.XmlEnumAttribute("module-removed")]
        moduleremoved,
        
        [System.Xml.Serialization.XmlEnumAttribute("incompatible-speed")]
        incompatiblespeed,
        
        unknown,
    }
}
