namespace WellaNor.UcsModel.Interface.Result {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class fabricComputeSlotEp {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private fabricComputeSlotEpAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private string connPathField;
        
        private string connStatusField;
        
        private fabricComputeSlotEpDiscovery discoveryField;
        
        private bool discoveryFieldSpecified;
        
        private string fruIdentTrigTsField;
        
        private string fsmDescrField;
        
        private fabricComputeSlotEpFsmPrev fsmPrevField;
        
        private bool fsmPrevFieldSpecified;
        
        private string fsmProgrField;
        
        private string fsmRmtInvErrCodeField;
        
        private string fsmRmtInvErrDescrField;
        
        private string fsmRmtInvRsltField;
        
        private string fsmStageDescrField;
        
        private string fsmStampField;
        
        private fabricComputeSlotEpFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private byte fsmTryField;
        
        private bool fsmTryFieldSpecified;
        
        private string lcTsField;
        
        private fabricComputeSlotEpManagingInst managingInstField;
        
        private bool managingInstFieldSpecified;
        
        private string modelField;
        
        private fabricComputeSlotEpPresence presenceField;
        
        private bool presenceFieldSpecified;
        
        private string revisionField;
        
        private string serialField;
        
        private uint slotIdField;
        
        private bool slotIdFieldSpecified;
        
        private string vendorField;
        
        private string chassisIdField;
        
        private fabricComputeSlotEpIfRole ifRoleField;
        
        private bool ifRoleFieldSpecified;
        
        private string typeField;
        
        private string localeField;
        
        private string epDnField;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private fabricComputeSlotEpIfType ifTypeField;
        
        private bool ifTypeFieldSpecified;
        
        private ulong licGPField;
        
        private bool licGPFieldSpecified;
        
        private fabricComputeSlotEpLicState licStateField;
        
        private bool licStateFieldSpecified;
        
        private fabricComputeSlotEpOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private string operStateReasonField;
        
        private uint portIdField;
        
        private bool portIdFieldSpecified;
        
        private string peerChassisIdField;
        
        private uint peerPortIdField;
        
        private bool peerPortIdFieldSpecified;
        
        private uint peerSlotIdField;
        
        private bool peerSlotIdFieldSpecified;
        
        private fabricComputeSlotEpSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private string peerDnField;
        
        private string transportField;
        
        private string nameField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("fabricComputeSlotEpFsmTask", typeof(fabricComputeSlotEpFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("fabricIf", typeof(fabricIf))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("fabricComputeSlotEpFsm", typeof(fabricComputeSlotEpFsm))]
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
        public fabricComputeSlotEpAdminState adminState {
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
        public string connPath {
            get {
                return this.connPathField;
            }
            set {
                this.connPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string connStatus {
            get {
                return this.connStatusField;
            }
            set {
                this.connStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricComputeSlotEpDiscovery discovery {
            get {
                return this.discoveryField;
            }
            set {
                this.discoveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discoverySpecified {
            get {
                return this.discoveryFieldSpecified;
            }
            set {
                this.discoveryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fruIdentTrigTs {
            get {
                return this.fruIdentTrigTsField;
            }
            set {
                this.fruIdentTrigTsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmDescr {
            get {
                return this.fsmDescrField;
            }
            set {
                this.fsmDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricComputeSlotEpFsmPrev fsmPrev {
            get {
                return this.fsmPrevField;
            }
            set {
                this.fsmPrevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmPrevSpecified {
            get {
                return this.fsmPrevFieldSpecified;
            }
            set {
                this.fsmPrevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmProgr {
            get {
                return this.fsmProgrField;
            }
            set {
                this.fsmProgrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCodeField;
            }
            set {
                this.fsmRmtInvErrCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescrField;
            }
            set {
                this.fsmRmtInvErrDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvRslt {
            get {
                return this.fsmRmtInvRsltField;
            }
            set {
                this.fsmRmtInvRsltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStageDescr {
            get {
                return this.fsmStageDescrField;
            }
            set {
                this.fsmStageDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStamp {
            get {
                return this.fsmStampField;
            }
            set {
                this.fsmStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricComputeSlotEpFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte fsmTry {
            get {
                return this.fsmTryField;
            }
            set {
                this.fsmTryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmTrySpecified {
            get {
                return this.fsmTryFieldSpecified;
            }
            set {
                this.fsmTryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lcTs {
            get {
                return this.lcTsField;
            }
            set {
                this.lcTsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricComputeSlotEpManagingInst managingInst {
            get {
                return this.managingInstField;
            }
            set {
                this.managingInstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool managingInstSpecified {
            get {
                return this.managingInstFieldSpecified;
            }
            set {
                this.managingInstFieldSpecified = value;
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
        public fabricComputeSlotEpPresence presence {
            get {
                return this.presenceField;
            }
            set {
                this.presenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool presenceSpecified {
            get {
                return this.presenceFieldSpecified;
            }
            set {
                this.presenceFieldSpecified = value;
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
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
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
        public fabricComputeSlotEpIfRole ifRole {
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
        public fabricComputeSlotEpIfType ifType {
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
        public fabricComputeSlotEpLicState licState {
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
        public fabricComputeSlotEpOperState operState {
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
        public fabricComputeSlotEpSwitchId switchId {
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
