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
    public enum etherServerIntFIoPcIfRole {
        
        unknown,
        
        network,
        
        server,
        
        mgmt,
        
        diag,
        
        storage,
        
        monitor,
        
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storage")]
        fcoestorage,
        
        [System.Xml.Serialization.XmlEnumAttribute("nas-storage")]
        nasstorage,
        
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,
        
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,
        
        [System.Xml.Serialization.XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }
}
