namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentGemPortCapPolicyOwner
    {

        /// <remarks/>
        local,

        /// <remarks/>
        policy,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

}
