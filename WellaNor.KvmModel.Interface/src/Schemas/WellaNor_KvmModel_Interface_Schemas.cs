namespace WellaNor.KvmModel.Interface.Schemas
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("action", Namespace="", IsNullable=false)]
    public partial class Action : BaseResource {
        
        private bool asyncField;

        private bool asyncFieldSpecified;

        private GracePeriod grace_periodField;

        private Host hostField;

        private Network networkField;

        private string root_passwordField;

        private string imageField;

        private string fence_typeField;

        private Ticket ticketField;

        private IscsiDetails iscsiField;

        private StorageDomain storage_domainField;

        private Cluster clusterField;

        private bool discard_snapshotsField;

        private bool discard_snapshotsFieldSpecified;

        private bool exclusiveField;

        private bool exclusiveFieldSpecified;

        private VM vmField;

        private Template templateField;

        private HostNics host_nicsField;

        private bool check_connectivityField;

        private bool check_connectivityFieldSpecified;

        private int connectivity_timeoutField;

        private bool connectivity_timeoutFieldSpecified;

        private bool pauseField;

        private bool pauseFieldSpecified;

        private bool forceField;

        private bool forceFieldSpecified;

        private Option optionField;

        private bool fix_layoutField;

        private bool fix_layoutFieldSpecified;

        private GlusterBrick brickField;

        private bool detachField;

        private bool detachFieldSpecified;

        private bool cloneField;

        private bool cloneFieldSpecified;

        private Status statusField;

        private Fault faultField;

        private string[] iscsi_targetField;

        private PowerManagement power_managementField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool async {
            get {
                return this.asyncField;
            }
            set {
                this.asyncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asyncSpecified {
            get {
                return this.asyncFieldSpecified;
            }
            set {
                this.asyncFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GracePeriod grace_period {
            get {
                return this.grace_periodField;
            }
            set {
                this.grace_periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Host host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Network network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string root_password {
            get {
                return this.root_passwordField;
            }
            set {
                this.root_passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fence_type {
            get {
                return this.fence_typeField;
            }
            set {
                this.fence_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Ticket ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IscsiDetails iscsi {
            get {
                return this.iscsiField;
            }
            set {
                this.iscsiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StorageDomain storage_domain {
            get {
                return this.storage_domainField;
            }
            set {
                this.storage_domainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Cluster cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool discard_snapshots {
            get {
                return this.discard_snapshotsField;
            }
            set {
                this.discard_snapshotsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discard_snapshotsSpecified {
            get {
                return this.discard_snapshotsFieldSpecified;
            }
            set {
                this.discard_snapshotsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool exclusive {
            get {
                return this.exclusiveField;
            }
            set {
                this.exclusiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exclusiveSpecified {
            get {
                return this.exclusiveFieldSpecified;
            }
            set {
                this.exclusiveFieldSpecified = value;
            }
        }
        
        public VM vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        public Template template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
        
        public HostNics host_nics {
            get {
                return this.host_nicsField;
            }
            set {
                this.host_nicsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool check_connectivity {
            get {
                return this.check_connectivityField;
            }
            set {
                this.check_connectivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_connectivitySpecified {
            get {
                return this.check_connectivityFieldSpecified;
            }
            set {
                this.check_connectivityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int connectivity_timeout {
            get {
                return this.connectivity_timeoutField;
            }
            set {
                this.connectivity_timeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connectivity_timeoutSpecified {
            get {
                return this.connectivity_timeoutFieldSpecified;
            }
            set {
                this.connectivity_timeoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool pause {
            get {
                return this.pauseField;
            }
            set {
                this.pauseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pauseSpecified {
            get {
                return this.pauseFieldSpecified;
            }
            set {
                this.pauseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool force {
            get {
                return this.forceField;
            }
            set {
                this.forceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceSpecified {
            get {
                return this.forceFieldSpecified;
            }
            set {
                this.forceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Option option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool fix_layout {
            get {
                return this.fix_layoutField;
            }
            set {
                this.fix_layoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fix_layoutSpecified {
            get {
                return this.fix_layoutFieldSpecified;
            }
            set {
                this.fix_layoutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GlusterBrick brick {
            get {
                return this.brickField;
            }
            set {
                this.brickField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool detach {
            get {
                return this.detachField;
            }
            set {
                this.detachField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detachSpecified {
            get {
                return this.detachFieldSpecified;
            }
            set {
                this.detachFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool clone {
            get {
                return this.cloneField;
            }
            set {
                this.cloneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cloneSpecified {
            get {
                return this.cloneFieldSpecified;
            }
            set {
                this.cloneFieldSpecified = value;
            }
        }
        
        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public Fault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("iscsi_target", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] iscsi_target {
            get {
                return this.iscsi_targetField;
            }
            set {
                this.iscsi_targetField = value;
            }
        }

        public PowerManagement power_management
        {
            get
            {
                return this.power_managementField;
            }
            set
            {
                this.power_managementField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("host_nics", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HostNics : BaseResources {
        
        private HostNIC[] host_nicField;
        
        [System.Xml.Serialization.XmlElementAttribute("host_nic")]
        public HostNIC[] host_nic {
            get {
                return this.host_nicField;
            }
            set {
                this.host_nicField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("brick", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlusterBrick : BaseResource {
        
        private GlusterVolume gluster_volumeField;
        
        private string server_idField;
        
        private string brick_dirField;
        
        private Status statusField;
        
        public GlusterVolume gluster_volume {
            get {
                return this.gluster_volumeField;
            }
            set {
                this.gluster_volumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string server_id {
            get {
                return this.server_idField;
            }
            set {
                this.server_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string brick_dir {
            get {
                return this.brick_dirField;
            }
            set {
                this.brick_dirField = value;
            }
        }
        
        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("gluster_volume", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlusterVolume : BaseResource {
        
        private Cluster clusterField;
        
        private string volume_typeField;
        
        private string[] transport_typesField;
        
        private ushort replica_countField;
        
        private bool replica_countFieldSpecified;
        
        private ushort stripe_countField;
        
        private bool stripe_countFieldSpecified;
        
        private GlusterBricks bricksField;
        
        private Option[] optionsField;
        
        private Status statusField;
        
        public Cluster cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string volume_type {
            get {
                return this.volume_typeField;
            }
            set {
                this.volume_typeField = value;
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
        
        [System.CLSCompliant(false)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort replica_count {
            get {
                return this.replica_countField;
            }
            set {
                this.replica_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replica_countSpecified {
            get {
                return this.replica_countFieldSpecified;
            }
            set {
                this.replica_countFieldSpecified = value;
            }
        }
        
        [System.CLSCompliant(false)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort stripe_count {
            get {
                return this.stripe_countField;
            }
            set {
                this.stripe_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stripe_countSpecified {
            get {
                return this.stripe_countFieldSpecified;
            }
            set {
                this.stripe_countFieldSpecified = value;
            }
        }
        
        public GlusterBricks bricks {
            get {
                return this.bricksField;
            }
            set {
                this.bricksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("option", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Option[] options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
        
        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("bricks", Namespace="", IsNullable=false)]
    public partial class GlusterBricks : BaseResources {
        
        private ushort replica_countField;
        
        private bool replica_countFieldSpecified;
        
        private ushort stripe_countField;
        
        private bool stripe_countFieldSpecified;
        
        private GlusterBrick[] brickField;
        
        [System.CLSCompliant(false)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort replica_count {
            get {
                return this.replica_countField;
            }
            set {
                this.replica_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replica_countSpecified {
            get {
                return this.replica_countFieldSpecified;
            }
            set {
                this.replica_countFieldSpecified = value;
            }
        }
        
        [System.CLSCompliant(false)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort stripe_count {
            get {
                return this.stripe_countField;
            }
            set {
                this.stripe_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stripe_countSpecified {
            get {
                return this.stripe_countFieldSpecified;
            }
            set {
                this.stripe_countFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("brick")]
        public GlusterBrick[] brick {
            get {
                return this.brickField;
            }
            set {
                this.brickField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("usages", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Usages {
        
        private string[] usageField;
        
        [System.Xml.Serialization.XmlElementAttribute("usage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("creation", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Creation : BaseResource {
        
        private Status statusField;
        
        private Fault faultField;
        
        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public Fault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("creation_states", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreationStates {
        
        private string[] creation_stateField;
        
        [System.Xml.Serialization.XmlElementAttribute("creation_state", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] creation_state {
            get {
                return this.creation_stateField;
            }
            set {
                this.creation_stateField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("cpu_tune", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CpuTune {
        
        private VCpuPin[] vcpu_pinField;
        
        [System.Xml.Serialization.XmlElementAttribute("vcpu_pin", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VCpuPin[] vcpu_pin {
            get {
                return this.vcpu_pinField;
            }
            set {
                this.vcpu_pinField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("cpus", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CPUs {
        
        private CPU[] cpuField;
        
        [System.Xml.Serialization.XmlElementAttribute("cpu")]
        public CPU[] cpu {
            get {
                return this.cpuField;
            }
            set {
                this.cpuField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute("capabilities", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Capabilities {
        
        private VersionCaps[] versionField;
        
        private Permits permitsField;

        private string[] scheduling_policiesField;

        [System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VersionCaps[] version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Permits permits {
            get {
                return this.permitsField;
            }
            set {
                this.permitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("policy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] scheduling_policies {
            get {
                return this.scheduling_policiesField;
            }
            set {
                this.scheduling_policiesField = value;
            }
        }
    }
}
