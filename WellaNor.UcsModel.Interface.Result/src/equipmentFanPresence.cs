namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentFanPresence
    {

        /// <remarks/>
        unknown,

        /// <remarks/>
        empty,

        /// <remarks/>
        equipped,

        /// <remarks/>
        missing,

        /// <remarks/>
        mismatch,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-not-primary")]
        equippednotprimary,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-identity-unestablishable")]
        equippedidentityunestablishable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mismatch-identity-unestablishable")]
        mismatchidentityunestablishable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-with-malformed-fru")]
        equippedwithmalformedfru,

        /// <remarks/>
        inaccessible,

        /// <remarks/>
        unauthorized,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
}
