namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentFexAdminState
    {

        /// <remarks/>
        acknowledged,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("re-acknowledge")]
        reacknowledge,

        /// <remarks/>
        decommission,

        /// <remarks/>
        remove,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-port-channel")]
        enableportchannel,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disable-port-channel")]
        disableportchannel,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("auto-acknowledge")]
        autoacknowledge,
    }
}
