using System.Xml.Serialization;

namespace WellaNor.KvmModel.Interface.Schemas
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        /// <remarks/>
        address,
        /// <remarks/>
        logical_unit,
        /// <remarks/>
        mount_options,
        /// <remarks/>
        nfs_retrans,
        /// <remarks/>
        nfs_timeo,
        /// <remarks/>
        nfs_version,
        /// <remarks/>
        override_luns,
        /// <remarks/>
        path,
        /// <remarks/>
        vfs_type,
        /// <remarks/>
        volume_group,
    }
}
