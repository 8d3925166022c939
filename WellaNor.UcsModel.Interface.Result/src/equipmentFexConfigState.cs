namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentFexConfigState
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("un-initialized")]
        uninitialized,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("un-acknowledged")]
        unacknowledged,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity")]
        unsupportedconnectivity,

        /// <remarks/>
        ok,

        /// <remarks/>
        removing,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ack-in-progress")]
        ackinprogress,

        /// <remarks/>
        evaluation,

        /// <remarks/>
        acknowledged,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("auto-ack")]
        autoack,
    }

}
