using System.Xml.Serialization;

namespace WellaNor.KvmModel.Interface.Schemas
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum HttpMethod
    {
        /// <remarks/>
        GET,
        /// <remarks/>
        POST,
        /// <remarks/>
        PUT,
        /// <remarks/>
        DELETE,
        /// <remarks/>
        OPTIONS,
    }
}
