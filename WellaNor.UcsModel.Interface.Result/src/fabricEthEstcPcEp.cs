using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fabricEthEstcPcEp {
        
        private faultInst[] itemsField;
        
        private string[] textField;
        
        private fabricEthEstcPcEpAdminSpeed adminSpeedField;
        
        private bool adminSpeedFieldSpecified;
        
        private fabricEthEstcPcEpMembership membershipField;
        
        private bool membershipFieldSpecified;
        
        private uint portIdField;
        
        private bool portIdFieldSpecified;
        
        private uint slotIdField;
        
        private bool slotIdFieldSpecified;
        
        private fabricEthEstcPcEpIfRole ifRoleField;
        
        private bool ifRoleFieldSpecified;
        
        private string transportField;
        
        private string typeField;
        
        private fabricEthEstcPcEpConfigState configStateField;
        
        private bool configStateFieldSpecified;
        
        private string usrLblField;
        
        private fabricEthEstcPcEpAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private string localeField;
        
        private string warningsField;
        
        private string epDnField;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private fabricEthEstcPcEpIfType ifTypeField;
        
        private bool ifTypeFieldSpecified;
        
        private ulong licGPField;
        
        private bool licGPFieldSpecified;
        
        private fabricEthEstcPcEpLicState licStateField;
        
        private bool licStateFieldSpecified;
        
        private fabricEthEstcPcEpOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private string operStateReasonField;
        
        private string chassisIdField;
        
        private string peerChassisIdField;
        
        private uint peerPortIdField;
        
        private bool peerPortIdFieldSpecified;
        
        private uint peerSlotIdField;
        
        private bool peerSlotIdFieldSpecified;
        
        private fabricEthEstcPcEpSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private string peerDnField;
        
        private string nameField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        [XmlElementAttribute("faultInst")]
        public faultInst[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpAdminSpeed adminSpeed {
            get {
                return this.adminSpeedField;
            }
            set {
                this.adminSpeedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool adminSpeedSpecified {
            get {
                return this.adminSpeedFieldSpecified;
            }
            set {
                this.adminSpeedFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpMembership membership {
            get {
                return this.membershipField;
            }
            set {
                this.membershipField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool membershipSpecified {
            get {
                return this.membershipFieldSpecified;
            }
            set {
                this.membershipFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint portId {
            get {
                return this.portIdField;
            }
            set {
                this.portIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool portIdSpecified {
            get {
                return this.portIdFieldSpecified;
            }
            set {
                this.portIdFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint slotId {
            get {
                return this.slotIdField;
            }
            set {
                this.slotIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool slotIdSpecified {
            get {
                return this.slotIdFieldSpecified;
            }
            set {
                this.slotIdFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpIfRole ifRole {
            get {
                return this.ifRoleField;
            }
            set {
                this.ifRoleField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ifRoleSpecified {
            get {
                return this.ifRoleFieldSpecified;
            }
            set {
                this.ifRoleFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpConfigState configState {
            get {
                return this.configStateField;
            }
            set {
                this.configStateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool configStateSpecified {
            get {
                return this.configStateFieldSpecified;
            }
            set {
                this.configStateFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string usrLbl {
            get {
                return this.usrLblField;
            }
            set {
                this.usrLblField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpAdminState adminState {
            get {
                return this.adminStateField;
            }
            set {
                this.adminStateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool adminStateSpecified {
            get {
                return this.adminStateFieldSpecified;
            }
            set {
                this.adminStateFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string epDn {
            get {
                return this.epDnField;
            }
            set {
                this.epDnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public ulong fltAggr {
            get {
                return this.fltAggrField;
            }
            set {
                this.fltAggrField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool fltAggrSpecified {
            get {
                return this.fltAggrFieldSpecified;
            }
            set {
                this.fltAggrFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpIfType ifType {
            get {
                return this.ifTypeField;
            }
            set {
                this.ifTypeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ifTypeSpecified {
            get {
                return this.ifTypeFieldSpecified;
            }
            set {
                this.ifTypeFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public ulong licGP {
            get {
                return this.licGPField;
            }
            set {
                this.licGPField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool licGPSpecified {
            get {
                return this.licGPFieldSpecified;
            }
            set {
                this.licGPFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpLicState licState {
            get {
                return this.licStateField;
            }
            set {
                this.licStateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool licStateSpecified {
            get {
                return this.licStateFieldSpecified;
            }
            set {
                this.licStateFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpOperState operState {
            get {
                return this.operStateField;
            }
            set {
                this.operStateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool operStateSpecified {
            get {
                return this.operStateFieldSpecified;
            }
            set {
                this.operStateFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string operStateReason {
            get {
                return this.operStateReasonField;
            }
            set {
                this.operStateReasonField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string chassisId {
            get {
                return this.chassisIdField;
            }
            set {
                this.chassisIdField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string peerChassisId {
            get {
                return this.peerChassisIdField;
            }
            set {
                this.peerChassisIdField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint peerPortId {
            get {
                return this.peerPortIdField;
            }
            set {
                this.peerPortIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool peerPortIdSpecified {
            get {
                return this.peerPortIdFieldSpecified;
            }
            set {
                this.peerPortIdFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint peerSlotId {
            get {
                return this.peerSlotIdField;
            }
            set {
                this.peerSlotIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool peerSlotIdSpecified {
            get {
                return this.peerSlotIdFieldSpecified;
            }
            set {
                this.peerSlotIdFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcEpSwitchId switchId {
            get {
                return this.switchIdField;
            }
            set {
                this.switchIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool switchIdSpecified {
            get {
                return this.switchIdFieldSpecified;
            }
            set {
                this.switchIdFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string peerDn {
            get {
                return this.peerDnField;
            }
            set {
                this.peerDnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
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
