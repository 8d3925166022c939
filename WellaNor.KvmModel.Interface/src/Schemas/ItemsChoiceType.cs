using System.Xml.Serialization;

namespace WellaNor.KvmModel.Interface.Schemas
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        /// <remarks/>
        address,
        /// <remarks/>
        disk_id,
        /// <remarks/>
        initiator,
        /// <remarks/>
        lun_mapping,
        /// <remarks/>
        password,
        /// <remarks/>
        paths,
        /// <remarks/>
        port,
        /// <remarks/>
        portal,
        /// <remarks/>
        product_id,
        /// <remarks/>
        serial,
        /// <remarks/>
        size,
        /// <remarks/>
        status,
        /// <remarks/>
        storage_domain_id,
        /// <remarks/>
        target,
        /// <remarks/>
        username,
        /// <remarks/>
        vendor_id,
        /// <remarks/>
        volume_group_id,
    }
}
