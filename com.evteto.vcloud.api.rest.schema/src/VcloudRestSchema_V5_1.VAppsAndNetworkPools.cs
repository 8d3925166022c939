namespace com.evteto.vcloud.api.rest.schema {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VAppTemplate", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class VAppTemplateType : ResourceEntityType {
        
        private OwnerType ownerField;
        
        private VAppTemplateChildrenType childrenField;
        
        private object[] itemsField;
        
        private string vAppScopedLocalIdField;
        
        private string defaultStorageProfileField;
        
        private System.DateTime dateCreatedField;
        
        private bool dateCreatedFieldSpecified;
        
        private bool ovfDescriptorUploadedField;
        
        private bool ovfDescriptorUploadedFieldSpecified;
        
        private bool goldMasterField;
        
        public VAppTemplateType() {
            this.goldMasterField = false;
        }
        
        public OwnerType Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public VAppTemplateChildrenType Children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DefaultStorageProfileSection", typeof(DefaultStorageProfileSection_Type), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("DeploymentOptionSection", typeof(DeploymentOptionSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("DiskSection", typeof(DiskSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("EulaSection", typeof(EulaSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("GuestCustomizationSection", typeof(GuestCustomizationSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("InstallSection", typeof(InstallSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("LeaseSettingsSection", typeof(LeaseSettingsSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("AnnotationSection", typeof(AnnotationSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("CustomizationSection", typeof(CustomizationSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkConfigSection", typeof(NetworkConfigSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkConnectionSection", typeof(NetworkConnectionSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkSection", typeof(NetworkSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("OperatingSystemSection", typeof(OperatingSystemSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("PlatformSection", typeof(PlatformSection_Type), Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        [System.Xml.Serialization.XmlElementAttribute("ProductSection", typeof(ProductSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("PropertySection", typeof(PropertySection_Type), Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        [System.Xml.Serialization.XmlElementAttribute("ResourceAllocationSection", typeof(ResourceAllocationSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("RuntimeInfoSection", typeof(RuntimeInfoSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("Section", typeof(Section_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("SnapshotSection", typeof(SnapshotSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("StartupSection", typeof(StartupSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("VirtualHardwareSection", typeof(VirtualHardwareSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public string VAppScopedLocalId {
            get {
                return this.vAppScopedLocalIdField;
            }
            set {
                this.vAppScopedLocalIdField = value;
            }
        }
        
        public string DefaultStorageProfile {
            get {
                return this.defaultStorageProfileField;
            }
            set {
                this.defaultStorageProfileField = value;
            }
        }
        
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateCreatedSpecified {
            get {
                return this.dateCreatedFieldSpecified;
            }
            set {
                this.dateCreatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ovfDescriptorUploaded {
            get {
                return this.ovfDescriptorUploadedField;
            }
            set {
                this.ovfDescriptorUploadedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ovfDescriptorUploadedSpecified {
            get {
                return this.ovfDescriptorUploadedFieldSpecified;
            }
            set {
                this.ovfDescriptorUploadedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool goldMaster {
            get {
                return this.goldMasterField;
            }
            set {
                this.goldMasterField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("Owner", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class OwnerType : ResourceType {
        
        private ReferenceType userField;

        public ReferenceType User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class FilesListType : VCloudExtensibleType {
        
        private FileType[] fileField;
        
        [System.Xml.Serialization.XmlElementAttribute("File")]
        public FileType[] File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("File", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class FileType : EntityType {
        
        private long sizeField;
        
        private bool sizeFieldSpecified;
        
        private long bytesTransferredField;
        
        private bool bytesTransferredFieldSpecified;
        
        private string checksumField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long bytesTransferred {
            get {
                return this.bytesTransferredField;
            }
            set {
                this.bytesTransferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTransferredSpecified {
            get {
                return this.bytesTransferredFieldSpecified;
            }
            set {
                this.bytesTransferredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlanPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMWNetworkPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VxlanPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FencePoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortGroupPoolType))]
    public class NetworkPoolType : ResourceEntityType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VMWNetworkPool", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlanPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VxlanPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FencePoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortGroupPoolType))]
    public class VMWNetworkPoolType : NetworkPoolType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    public class VxlanPoolType : VMWNetworkPoolType {
        
        private VimObjectRefType vimSwitchRefField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        private bool promiscuousModeField;
        
        private bool promiscuousModeFieldSpecified;
        
        private VdsContextType[] vdsContextsField;
        
        public VimObjectRefType VimSwitchRef {
            get {
                return this.vimSwitchRefField;
            }
            set {
                this.vimSwitchRefField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
        
        public bool PromiscuousMode {
            get {
                return this.promiscuousModeField;
            }
            set {
                this.promiscuousModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromiscuousModeSpecified {
            get {
                return this.promiscuousModeFieldSpecified;
            }
            set {
                this.promiscuousModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VdsContexts")]
        public VdsContextType[] VdsContexts {
            get {
                return this.vdsContextsField;
            }
            set {
                this.vdsContextsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    public class FencePoolType : VMWNetworkPoolType {
        
        private int fenceIdCountField;
        
        private int vlanIdField;
        
        private VimObjectRefType vimSwitchRefField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        private bool promiscuousModeField;
        
        private bool promiscuousModeFieldSpecified;
        
        private int mtuField;
        
        private bool mtuFieldSpecified;
        
        public int FenceIdCount {
            get {
                return this.fenceIdCountField;
            }
            set {
                this.fenceIdCountField = value;
            }
        }
        
        public int VlanId {
            get {
                return this.vlanIdField;
            }
            set {
                this.vlanIdField = value;
            }
        }
        
        public VimObjectRefType VimSwitchRef {
            get {
                return this.vimSwitchRefField;
            }
            set {
                this.vimSwitchRefField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
        
        public bool PromiscuousMode {
            get {
                return this.promiscuousModeField;
            }
            set {
                this.promiscuousModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromiscuousModeSpecified {
            get {
                return this.promiscuousModeFieldSpecified;
            }
            set {
                this.promiscuousModeFieldSpecified = value;
            }
        }
        
        public int Mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MtuSpecified {
            get {
                return this.mtuFieldSpecified;
            }
            set {
                this.mtuFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    public class VlanPoolType : VMWNetworkPoolType {
        
        private NumericRangeType[] vlanRangeField;
        
        private VimObjectRefType vimSwitchRefField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        private bool promiscuousModeField;
        
        private bool promiscuousModeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("VlanRange")]
        public NumericRangeType[] VlanRange {
            get {
                return this.vlanRangeField;
            }
            set {
                this.vlanRangeField = value;
            }
        }
        
        public VimObjectRefType VimSwitchRef {
            get {
                return this.vimSwitchRefField;
            }
            set {
                this.vimSwitchRefField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
        
        public bool PromiscuousMode {
            get {
                return this.promiscuousModeField;
            }
            set {
                this.promiscuousModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromiscuousModeSpecified {
            get {
                return this.promiscuousModeFieldSpecified;
            }
            set {
                this.promiscuousModeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    public class PortGroupPoolType : VMWNetworkPoolType {
        
        private VimObjectRefType[] portGroupRefsField;
        
        private ReferenceType vimServerField;
        
        private int usedNetworksCountField;
        
        private bool usedNetworksCountFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VimObjectRef", IsNullable=false)]
        public VimObjectRefType[] PortGroupRefs {
            get {
                return this.portGroupRefsField;
            }
            set {
                this.portGroupRefsField = value;
            }
        }
        
        public ReferenceType VimServer {
            get {
                return this.vimServerField;
            }
            set {
                this.vimServerField = value;
            }
        }
        
        public int UsedNetworksCount {
            get {
                return this.usedNetworksCountField;
            }
            set {
                this.usedNetworksCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedNetworksCountSpecified {
            get {
                return this.usedNetworksCountFieldSpecified;
            }
            set {
                this.usedNetworksCountFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmType))]
    public abstract class AbstractVAppType : ResourceEntityType {
        
        private ReferenceType vAppParentField;
        
        private object[] itemsField;
        
        private System.DateTime dateCreatedField;
        
        private bool dateCreatedFieldSpecified;
        
        private bool deployedField;
        
        private bool deployedFieldSpecified;
        
        public ReferenceType VAppParent {
            get {
                return this.vAppParentField;
            }
            set {
                this.vAppParentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationSection", typeof(AnnotationSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("CustomizationSection", typeof(CustomizationSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("DefaultStorageProfileSection", typeof(DefaultStorageProfileSection_Type), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("DeploymentOptionSection", typeof(DeploymentOptionSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("DiskSection", typeof(DiskSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("EulaSection", typeof(EulaSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("GuestCustomizationSection", typeof(GuestCustomizationSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("InstallSection", typeof(InstallSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("LeaseSettingsSection", typeof(LeaseSettingsSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkConfigSection", typeof(NetworkConfigSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkConnectionSection", typeof(NetworkConnectionSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkSection", typeof(NetworkSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("OperatingSystemSection", typeof(OperatingSystemSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("PlatformSection", typeof(PlatformSection_Type), Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        [System.Xml.Serialization.XmlElementAttribute("ProductSection", typeof(ProductSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("PropertySection", typeof(PropertySection_Type), Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        [System.Xml.Serialization.XmlElementAttribute("ResourceAllocationSection", typeof(ResourceAllocationSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("RuntimeInfoSection", typeof(RuntimeInfoSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("Section", typeof(Section_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("SnapshotSection", typeof(SnapshotSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("StartupSection", typeof(StartupSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("VirtualHardwareSection", typeof(VirtualHardwareSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateCreatedSpecified {
            get {
                return this.dateCreatedFieldSpecified;
            }
            set {
                this.dateCreatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool deployed {
            get {
                return this.deployedField;
            }
            set {
                this.deployedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deployedSpecified {
            get {
                return this.deployedFieldSpecified;
            }
            set {
                this.deployedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class VAppChildrenType : VCloudExtensibleType {
        
        private VAppType[] vAppField;
        
        private VmType[] vmField;
        
        [System.Xml.Serialization.XmlElementAttribute("VApp")]
        public VAppType[] VApp {
            get {
                return this.vAppField;
            }
            set {
                this.vAppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Vm")]
        public VmType[] Vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VApp", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class VAppType : AbstractVAppType {
        
        private OwnerType ownerField;
        
        private bool inMaintenanceModeField;
        
        private bool inMaintenanceModeFieldSpecified;
        
        private VAppChildrenType childrenField;
        
        private bool ovfDescriptorUploadedField;
        
        private bool ovfDescriptorUploadedFieldSpecified;
        
        public OwnerType Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public bool InMaintenanceMode {
            get {
                return this.inMaintenanceModeField;
            }
            set {
                this.inMaintenanceModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InMaintenanceModeSpecified {
            get {
                return this.inMaintenanceModeFieldSpecified;
            }
            set {
                this.inMaintenanceModeFieldSpecified = value;
            }
        }
        
        public VAppChildrenType Children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ovfDescriptorUploaded {
            get {
                return this.ovfDescriptorUploadedField;
            }
            set {
                this.ovfDescriptorUploadedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ovfDescriptorUploadedSpecified {
            get {
                return this.ovfDescriptorUploadedFieldSpecified;
            }
            set {
                this.ovfDescriptorUploadedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("Vm", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class VmType : AbstractVAppType {
        
        private string vAppScopedLocalIdField;
        
        private Environment_Type environmentField;
        
        private VmCapabilitiesType vmCapabilitiesField;
        
        private ReferenceType storageProfileField;
        
        private bool needsCustomizationField;
        
        private bool needsCustomizationFieldSpecified;
        
        private bool nestedHypervisorEnabledField;
        
        private bool nestedHypervisorEnabledFieldSpecified;
        
        public string VAppScopedLocalId {
            get {
                return this.vAppScopedLocalIdField;
            }
            set {
                this.vAppScopedLocalIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        public Environment_Type Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        public VmCapabilitiesType VmCapabilities {
            get {
                return this.vmCapabilitiesField;
            }
            set {
                this.vmCapabilitiesField = value;
            }
        }
        
        public ReferenceType StorageProfile {
            get {
                return this.storageProfileField;
            }
            set {
                this.storageProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool needsCustomization {
            get {
                return this.needsCustomizationField;
            }
            set {
                this.needsCustomizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool needsCustomizationSpecified {
            get {
                return this.needsCustomizationFieldSpecified;
            }
            set {
                this.needsCustomizationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nestedHypervisorEnabled {
            get {
                return this.nestedHypervisorEnabledField;
            }
            set {
                this.nestedHypervisorEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nestedHypervisorEnabledSpecified {
            get {
                return this.nestedHypervisorEnabledFieldSpecified;
            }
            set {
                this.nestedHypervisorEnabledFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VmCapabilities", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class VmCapabilitiesType : ResourceType {
        
        private bool memoryHotAddEnabledField;
        
        private bool memoryHotAddEnabledFieldSpecified;
        
        private bool cpuHotAddEnabledField;
        
        private bool cpuHotAddEnabledFieldSpecified;
        
        public bool MemoryHotAddEnabled {
            get {
                return this.memoryHotAddEnabledField;
            }
            set {
                this.memoryHotAddEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemoryHotAddEnabledSpecified {
            get {
                return this.memoryHotAddEnabledFieldSpecified;
            }
            set {
                this.memoryHotAddEnabledFieldSpecified = value;
            }
        }
        
        public bool CpuHotAddEnabled {
            get {
                return this.cpuHotAddEnabledField;
            }
            set {
                this.cpuHotAddEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CpuHotAddEnabledSpecified {
            get {
                return this.cpuHotAddEnabledFieldSpecified;
            }
            set {
                this.cpuHotAddEnabledFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class CatalogItemsType : VCloudExtensibleType {
        
        private ReferenceType[] catalogItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("CatalogItem")]
        public ReferenceType[] CatalogItem {
            get {
                return this.catalogItemField;
            }
            set {
                this.catalogItemField = value;
            }
        }
    }
}
