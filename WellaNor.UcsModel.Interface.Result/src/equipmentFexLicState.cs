namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentFexLicState
    {

        /// <remarks/>
        unknown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-ok")]
        licenseok,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-insufficient")]
        licenseinsufficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod")]
        licensegraceperiod,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-expired")]
        licenseexpired,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-applicable")]
        notapplicable,
    }
}
