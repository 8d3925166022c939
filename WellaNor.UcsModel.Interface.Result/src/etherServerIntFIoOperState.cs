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
    public enum etherServerIntFIoOperState {
        
        indeterminate,
        
        up,
        
        [System.Xml.Serialization.XmlEnumAttribute("admin-down")]
        admindown,
        
        [System.Xml.Serialization.XmlEnumAttribute("link-down")]
        linkdown,
        
        failed,
        
        [System.Xml.Serialization.XmlEnumAttribute("no-license")]
        nolicense,
        
        [System.Xml.Serialization.XmlEnumAttribute("link-up")]
        linkup,
        
        [System.Xml.Serialization.XmlEnumAttribute("hardware-failure")]
        hardwarefailure,
        
        [System.Xml.Serialization.XmlEnumAttribute("software-failure")]
        softwarefailure,
        
        [System.Xml.Serialization.XmlEnumAttribute("error-disabled")]
        errordisabled,
        
        [System.Xml.Serialization.XmlEnumAttribute("sfp-not-present")]
        sfpnotpresent,
    }
}
