namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentGemPortCapMaxFcSpeed
    {

        /// <remarks/>
        indeterminate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1gbps")]
        Item1gbps,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2gbps")]
        Item2gbps,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4gbps")]
        Item4gbps,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8gbps")]
        Item8gbps,

        /// <remarks/>
        auto,
    }

}
