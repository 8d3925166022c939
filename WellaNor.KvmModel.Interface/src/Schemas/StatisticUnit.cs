using System.Xml.Serialization;

namespace WellaNor.KvmModel.Interface.Schemas
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum StatisticUnit
    {
        /// <remarks/>
        NONE,
        /// <remarks/>
        PERCENT,
        /// <remarks/>
        BYTES,
        /// <remarks/>
        SECONDS,
        /// <remarks/>
        BYTES_PER_SECOND,
        /// <remarks/>
        BITS_PER_SECOND,
        /// <remarks/>
        COUNT_PER_SECOND,
    }
}
