using System.Xml.Serialization;

namespace WellaNor.KvmModel.Interface.Schemas
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum ValueType
    {
        /// <remarks/>
        INTEGER,
        /// <remarks/>
        DECIMAL,
    }
}
