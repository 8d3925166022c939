namespace WellaNor.KvmModel.Interface.Schemas {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("features", Namespace="", IsNullable=false)]
    public class Features {
        
        private Feature[] featureField;
        
        [System.Xml.Serialization.XmlElementAttribute("feature")]
        public Feature[] feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("feature", Namespace="", IsNullable=false)]
    public class Feature : BaseResource {
        
        private TransparentHugePages transparent_hugepagesField;

        private GlusterVolumes gluster_volumesField;
        
        private string[] vm_device_typesField;
        
        private string[] storage_typesField;
        
        private StorageDomain storage_domainField;
        
        private NIC nicField;
        
        private API apiField;
        
        private Host hostField;
        
        private Parameter[][] urlField;
        
        private Header[] headersField;
        
        public TransparentHugePages transparent_hugepages {
            get {
                return this.transparent_hugepagesField;
            }
            set {
                this.transparent_hugepagesField = value;
            }
        }

        public GlusterVolumes gluster_volumes {
            get {
                return this.gluster_volumesField;
            }
            set {
                this.gluster_volumesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("vm_device_types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] vm_device_types {
            get {
                return this.vm_device_typesField;
            }
            set {
                this.vm_device_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("storage_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] storage_types {
            get {
                return this.storage_typesField;
            }
            set {
                this.storage_typesField = value;
            }
        }
        
        public StorageDomain storage_domain {
            get {
                return this.storage_domainField;
            }
            set {
                this.storage_domainField = value;
            }
        }
        
        public NIC nic {
            get {
                return this.nicField;
            }
            set {
                this.nicField = value;
            }
        }
        
        public API api {
            get {
                return this.apiField;
            }
            set {
                this.apiField = value;
            }
        }
        
        public Host host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("parameter", IsNullable=false, NestingLevel=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("parameters_set", IsNullable=false)]
        public Parameter[][] url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("header", IsNullable=false)]
        public Header[] headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("gluster_volumes", Namespace="", IsNullable=false)]
    public class GlusterVolumes : BaseResources {
        
        private GlusterVolume[] gluster_volumeField;
        
        [System.Xml.Serialization.XmlElementAttribute("gluster_volume")]
        public GlusterVolume[] gluster_volume {
            get {
                return this.gluster_volumeField;
            }
            set {
                this.gluster_volumeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("version", Namespace="", IsNullable=false)]
    public class VersionCaps : Version {
        
        private bool currentField;
        
        private bool currentFieldSpecified;
        
        private Feature[] featuresField;
        
        private CPU[] cpusField;

        private PowerManagement[] power_managersField;
        
        private string[] fence_typesField;
        
        private string[] storage_typesField;
        
        private string[] storage_domain_typesField;
        
        private string[] vm_typesField;
        
        private string[] boot_devicesField;
        
        private string[] display_typesField;
        
        private string[] nic_interfacesField;
        
        private string[] os_typesField;
        
        private string[] disk_formatsField;
        
        private string[] disk_interfacesField;
        
        private string[] vm_affinitiesField;
        
        private CustomProperty[] custom_propertiesField;
        
        private string[] boot_protocolsField;
        
        private string[] error_handlingField;
        
        private string[] storage_formatsField;
        
        private string[] creation_statesField;
        
        private string[] power_management_statesField;
        
        private string[] host_statesField;

        private string[] host_non_operational_detailsField;

        private string[] network_statesField;
        
        private string[] storage_domain_statesField;
        
        private string[] template_statesField;
        
        private string[] vm_statesField;

        private string[] vm_pause_detailsField;

        private string[] disk_statesField;

        private string[] host_nic_statesField;

        private string[] data_center_statesField;
        
        private string[] vm_device_typesField;
        
        private Permits permitsField;
        
        private string[] scheduling_policiesField;
        
        private string[] usagesField;
        
        private string[] nfs_versionsField;
        
        private string[] pm_proxy_typesField;
        
        private string[] gluster_volume_typesField;
        
        private string[] transport_typesField;
        
        private string[] gluster_volume_statesField;
        
        private string[] brick_statesField;

        private string[] reported_device_typesField;

        private string[] ip_versionsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentSpecified {
            get {
                return this.currentFieldSpecified;
            }
            set {
                this.currentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("feature", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Feature[] features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cpu", IsNullable=false)]
        public CPU[] cpus {
            get {
                return this.cpusField;
            }
            set {
                this.cpusField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("power_management", IsNullable=false)]
        public PowerManagement[] power_managers {
            get {
                return this.power_managersField;
            }
            set {
                this.power_managersField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("fence_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] fence_types {
            get {
                return this.fence_typesField;
            }
            set {
                this.fence_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("storage_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] storage_types {
            get {
                return this.storage_typesField;
            }
            set {
                this.storage_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("storage_domain_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] storage_domain_types {
            get {
                return this.storage_domain_typesField;
            }
            set {
                this.storage_domain_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("vm_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] vm_types {
            get {
                return this.vm_typesField;
            }
            set {
                this.vm_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("boot_device", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] boot_devices {
            get {
                return this.boot_devicesField;
            }
            set {
                this.boot_devicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("display_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] display_types {
            get {
                return this.display_typesField;
            }
            set {
                this.display_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("nic_interface", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] nic_interfaces {
            get {
                return this.nic_interfacesField;
            }
            set {
                this.nic_interfacesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("os_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] os_types {
            get {
                return this.os_typesField;
            }
            set {
                this.os_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("disk_format", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] disk_formats {
            get {
                return this.disk_formatsField;
            }
            set {
                this.disk_formatsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("disk_interface", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] disk_interfaces {
            get {
                return this.disk_interfacesField;
            }
            set {
                this.disk_interfacesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("affinity", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] vm_affinities {
            get {
                return this.vm_affinitiesField;
            }
            set {
                this.vm_affinitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("custom_property", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CustomProperty[] custom_properties {
            get {
                return this.custom_propertiesField;
            }
            set {
                this.custom_propertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("boot_protocol", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] boot_protocols {
            get {
                return this.boot_protocolsField;
            }
            set {
                this.boot_protocolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("on_error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] error_handling {
            get {
                return this.error_handlingField;
            }
            set {
                this.error_handlingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("format", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] storage_formats {
            get {
                return this.storage_formatsField;
            }
            set {
                this.storage_formatsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("creation_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] creation_states {
            get {
                return this.creation_statesField;
            }
            set {
                this.creation_statesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("power_management_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] power_management_states {
            get {
                return this.power_management_statesField;
            }
            set {
                this.power_management_statesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("host_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] host_states {
            get {
                return this.host_statesField;
            }
            set {
                this.host_statesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("host_non_operational_detail", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] host_non_operational_details {
            get {
                return this.host_non_operational_detailsField;
            }
            set {
                this.host_non_operational_detailsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("network_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] network_states {
            get {
                return this.network_statesField;
            }
            set {
                this.network_statesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("storage_domain_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] storage_domain_states {
            get {
                return this.storage_domain_statesField;
            }
            set {
                this.storage_domain_statesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("template_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] template_states {
            get {
                return this.template_statesField;
            }
            set {
                this.template_statesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("vm_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] vm_states {
            get {
                return this.vm_statesField;
            }
            set {
                this.vm_statesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("vm_pause_detail", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] vm_pause_details {
            get {
                return this.vm_pause_detailsField;
            }
            set {
                this.vm_pause_detailsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("disk_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] disk_states {
            get {
                return this.disk_statesField;
            }
            set {
                this.disk_statesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("host_nic_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] host_nic_states {
            get {
                return this.host_nic_statesField;
            }
            set {
                this.host_nic_statesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("data_center_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] data_center_states {
            get {
                return this.data_center_statesField;
            }
            set {
                this.data_center_statesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("vm_device_types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] vm_device_types {
            get {
                return this.vm_device_typesField;
            }
            set {
                this.vm_device_typesField = value;
            }
        }
        
        public Permits permits {
            get {
                return this.permitsField;
            }
            set {
                this.permitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("policy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] scheduling_policies {
            get {
                return this.scheduling_policiesField;
            }
            set {
                this.scheduling_policiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("usage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] usages {
            get {
                return this.usagesField;
            }
            set {
                this.usagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("nfs_version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] nfs_versions {
            get {
                return this.nfs_versionsField;
            }
            set {
                this.nfs_versionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] pm_proxy_types {
            get {
                return this.pm_proxy_typesField;
            }
            set {
                this.pm_proxy_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("gluster_volume_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] gluster_volume_types {
            get {
                return this.gluster_volume_typesField;
            }
            set {
                this.gluster_volume_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("transport_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] transport_types {
            get {
                return this.transport_typesField;
            }
            set {
                this.transport_typesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] gluster_volume_states {
            get {
                return this.gluster_volume_statesField;
            }
            set {
                this.gluster_volume_statesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] brick_states {
            get {
                return this.brick_statesField;
            }
            set {
                this.brick_statesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("reported_device_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] reported_device_types {
            get {
                return this.reported_device_typesField;
            }
            set {
                this.reported_device_typesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ip_version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] ip_versions {
            get {
                return this.ip_versionsField;
            }
            set {
                this.ip_versionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("scheduling_policies", Namespace="", IsNullable=false)]
    public class SchedulingPolicies {
        
        private string[] policyField;
        
        [System.Xml.Serialization.XmlElementAttribute("policy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("fence_types", Namespace="", IsNullable=false)]
    public class FenceTypes {
        
        private string[] fence_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("fence_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] fence_type {
            get {
                return this.fence_typeField;
            }
            set {
                this.fence_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("storage_types", Namespace="", IsNullable=false)]
    public class StorageTypes {
        
        private string[] storage_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("storage_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] storage_type {
            get {
                return this.storage_typeField;
            }
            set {
                this.storage_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("storage_domain_types", Namespace="", IsNullable=false)]
    public class StorageDomainTypes {
        
        private string[] storage_domain_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("storage_domain_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] storage_domain_type {
            get {
                return this.storage_domain_typeField;
            }
            set {
                this.storage_domain_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("vm_types", Namespace="", IsNullable=false)]
    public class VmTypes {
        
        private string[] vm_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("vm_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] vm_type {
            get {
                return this.vm_typeField;
            }
            set {
                this.vm_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("boot_devices", Namespace="", IsNullable=false)]
    public class BootDevices {
        
        private string[] boot_deviceField;
        
        [System.Xml.Serialization.XmlElementAttribute("boot_device", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] boot_device {
            get {
                return this.boot_deviceField;
            }
            set {
                this.boot_deviceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("display_types", Namespace="", IsNullable=false)]
    public class DisplayTypes {
        
        private string[] display_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("display_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] display_type {
            get {
                return this.display_typeField;
            }
            set {
                this.display_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("nic_interfaces", Namespace="", IsNullable=false)]
    public class NicInterfaces {
        
        private string[] nic_interfaceField;
        
        [System.Xml.Serialization.XmlElementAttribute("nic_interface", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] nic_interface {
            get {
                return this.nic_interfaceField;
            }
            set {
                this.nic_interfaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("os_types", Namespace="", IsNullable=false)]
    public class OsTypes {
        
        private string[] os_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("os_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] os_type {
            get {
                return this.os_typeField;
            }
            set {
                this.os_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("disk_formats", Namespace="", IsNullable=false)]
    public class DiskFormats {
        
        private string[] disk_formatField;
        
        [System.Xml.Serialization.XmlElementAttribute("disk_format", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] disk_format {
            get {
                return this.disk_formatField;
            }
            set {
                this.disk_formatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("disk_interfaces", Namespace="", IsNullable=false)]
    public class DiskInterfaces {
        
        private string[] disk_interfaceField;
        
        [System.Xml.Serialization.XmlElementAttribute("disk_interface", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] disk_interface {
            get {
                return this.disk_interfaceField;
            }
            set {
                this.disk_interfaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("vm_affinities", Namespace="", IsNullable=false)]
    public class VmAffinities {
        
        private string[] affinityField;
        
        [System.Xml.Serialization.XmlElementAttribute("affinity", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] affinity {
            get {
                return this.affinityField;
            }
            set {
                this.affinityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("boot_protocols", Namespace="", IsNullable=false)]
    public class BootProtocols {
        
        private string[] boot_protocolField;
        
        [System.Xml.Serialization.XmlElementAttribute("boot_protocol", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] boot_protocol {
            get {
                return this.boot_protocolField;
            }
            set {
                this.boot_protocolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("error_handling", Namespace="", IsNullable=false)]
    public class ErrorHandlingOptions {
        
        private string[] on_errorField;
        
        [System.Xml.Serialization.XmlElementAttribute("on_error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] on_error {
            get {
                return this.on_errorField;
            }
            set {
                this.on_errorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("storage_formats", Namespace="", IsNullable=false)]
    public class StorageFormats {
        
        private string[] formatField;
        
        [System.Xml.Serialization.XmlElementAttribute("format", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("nfs_versions", Namespace="", IsNullable=false)]
    public class NfsVersions {
        
        private string[] nfs_versionField;
        
        [System.Xml.Serialization.XmlElementAttribute("nfs_version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] nfs_version {
            get {
                return this.nfs_versionField;
            }
            set {
                this.nfs_versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("reported_device_types", Namespace="", IsNullable=false)]
    public class ReportedDeviceTypes {
        
        private string[] reported_device_typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("reported_device_type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] reported_device_type {
            get {
                return this.reported_device_typeField;
            }
            set {
                this.reported_device_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ip_versions", Namespace="", IsNullable=false)]
    public class IpVersions {
        
        private string[] ip_versionField;
        
        [System.Xml.Serialization.XmlElementAttribute("ip_version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ip_version {
            get {
                return this.ip_versionField;
            }
            set {
                this.ip_versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("options", Namespace="", IsNullable=false)]
    public class Options {
        
        private Option[] optionField;
        
        [System.Xml.Serialization.XmlElementAttribute("option", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Option[] option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("data_centers", Namespace="", IsNullable=false)]
    public class DataCenters : BaseResources {
        
        private DataCenter[] data_centerField;
        
        [System.Xml.Serialization.XmlElementAttribute("data_center")]
        public DataCenter[] data_center {
            get {
                return this.data_centerField;
            }
            set {
                this.data_centerField = value;
            }
        }
    }
}
