namespace WellaNor.UcsModel.Interface.Result {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class fabricChassisEp {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string chassisDnField;
        
        private string chassisIdField;
        
        private string modelField;
        
        private string revisionField;
        
        private string serialField;
        
        private string vendorField;
        
        private fabricChassisEpIfRole ifRoleField;
        
        private bool ifRoleFieldSpecified;
        
        private string typeField;
        
        private fabricChassisEpAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private string localeField;
        
        private string epDnField;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private fabricChassisEpIfType ifTypeField;
        
        private bool ifTypeFieldSpecified;
        
        private ulong licGPField;
        
        private bool licGPFieldSpecified;
        
        private fabricChassisEpLicState licStateField;
        
        private bool licStateFieldSpecified;
        
        private fabricChassisEpOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private string operStateReasonField;
        
        private uint portIdField;
        
        private bool portIdFieldSpecified;
        
        private uint slotIdField;
        
        private bool slotIdFieldSpecified;
        
        private string peerChassisIdField;
        
        private uint peerPortIdField;
        
        private bool peerPortIdFieldSpecified;
        
        private uint peerSlotIdField;
        
        private bool peerSlotIdFieldSpecified;
        
        private fabricChassisEpSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private string peerDnField;
        
        private string transportField;
        
        private string nameField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("fabricComputeSlotEp", typeof(fabricComputeSlotEp))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string chassisDn {
            get {
                return this.chassisDnField;
            }
            set {
                this.chassisDnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string chassisId {
            get {
                return this.chassisIdField;
            }
            set {
                this.chassisIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricChassisEpIfRole ifRole {
            get {
                return this.ifRoleField;
            }
            set {
                this.ifRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ifRoleSpecified {
            get {
                return this.ifRoleFieldSpecified;
            }
            set {
                this.ifRoleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricChassisEpAdminState adminState {
            get {
                return this.adminStateField;
            }
            set {
                this.adminStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adminStateSpecified {
            get {
                return this.adminStateFieldSpecified;
            }
            set {
                this.adminStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string epDn {
            get {
                return this.epDnField;
            }
            set {
                this.epDnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fltAggr {
            get {
                return this.fltAggrField;
            }
            set {
                this.fltAggrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fltAggrSpecified {
            get {
                return this.fltAggrFieldSpecified;
            }
            set {
                this.fltAggrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricChassisEpIfType ifType {
            get {
                return this.ifTypeField;
            }
            set {
                this.ifTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ifTypeSpecified {
            get {
                return this.ifTypeFieldSpecified;
            }
            set {
                this.ifTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong licGP {
            get {
                return this.licGPField;
            }
            set {
                this.licGPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool licGPSpecified {
            get {
                return this.licGPFieldSpecified;
            }
            set {
                this.licGPFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricChassisEpLicState licState {
            get {
                return this.licStateField;
            }
            set {
                this.licStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool licStateSpecified {
            get {
                return this.licStateFieldSpecified;
            }
            set {
                this.licStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricChassisEpOperState operState {
            get {
                return this.operStateField;
            }
            set {
                this.operStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operStateSpecified {
            get {
                return this.operStateFieldSpecified;
            }
            set {
                this.operStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operStateReason {
            get {
                return this.operStateReasonField;
            }
            set {
                this.operStateReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint portId {
            get {
                return this.portIdField;
            }
            set {
                this.portIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool portIdSpecified {
            get {
                return this.portIdFieldSpecified;
            }
            set {
                this.portIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint slotId {
            get {
                return this.slotIdField;
            }
            set {
                this.slotIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slotIdSpecified {
            get {
                return this.slotIdFieldSpecified;
            }
            set {
                this.slotIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string peerChassisId {
            get {
                return this.peerChassisIdField;
            }
            set {
                this.peerChassisIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint peerPortId {
            get {
                return this.peerPortIdField;
            }
            set {
                this.peerPortIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool peerPortIdSpecified {
            get {
                return this.peerPortIdFieldSpecified;
            }
            set {
                this.peerPortIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint peerSlotId {
            get {
                return this.peerSlotIdField;
            }
            set {
                this.peerSlotIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool peerSlotIdSpecified {
            get {
                return this.peerSlotIdFieldSpecified;
            }
            set {
                this.peerSlotIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricChassisEpSwitchId switchId {
            get {
                return this.switchIdField;
            }
            set {
                this.switchIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool switchIdSpecified {
            get {
                return this.switchIdFieldSpecified;
            }
            set {
                this.switchIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string peerDn {
            get {
                return this.peerDnField;
            }
            set {
                this.peerDnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
