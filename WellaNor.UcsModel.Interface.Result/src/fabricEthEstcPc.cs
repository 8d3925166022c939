using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fabricEthEstcPc {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string flowCtrlPolicyField;
        
        private string nwCtrlPolicyNameField;
        
        private string operNwCtrlPolicyNameField;
        
        private string pinGroupNameField;
        
        private string portIdField;
        
        private fabricEthEstcPcPortMode portModeField;
        
        private bool portModeFieldSpecified;
        
        private fabricEthEstcPcPrio prioField;
        
        private bool prioFieldSpecified;
        
        private fabricEthEstcPcProtocol protocolField;
        
        private bool protocolFieldSpecified;
        
        private string transportField;
        
        private fabricEthEstcPcAdminSpeed adminSpeedField;
        
        private bool adminSpeedFieldSpecified;
        
        private fabricEthEstcPcIfRole ifRoleField;
        
        private bool ifRoleFieldSpecified;
        
        private fabricEthEstcPcOperSpeed operSpeedField;
        
        private bool operSpeedFieldSpecified;
        
        private string typeField;
        
        private string localeField;
        
        private fabricEthEstcPcOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private string stateQualField;
        
        private string warningsField;
        
        private fabricEthEstcPcAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private string epDnField;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private fabricEthEstcPcIfType ifTypeField;
        
        private bool ifTypeFieldSpecified;
        
        private fabricEthEstcPcSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private string peerDnField;
        
        private string nameField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        [XmlElementAttribute("etherPauseStats", typeof(etherPauseStats))]
        [XmlElementAttribute("etherErrStats", typeof(etherErrStats))]
        [XmlElementAttribute("etherLossStats", typeof(etherLossStats))]
        [XmlElementAttribute("etherRxStats", typeof(etherRxStats))]
        [XmlElementAttribute("etherTxStats", typeof(etherTxStats))]
        [XmlElementAttribute("fabricEthEstcPcEp", typeof(fabricEthEstcPcEp))]
        [XmlElementAttribute("fabricEthTargetEp", typeof(fabricEthTargetEp))]
        [XmlElementAttribute("fabricVlanEp", typeof(fabricVlanEp))]
        [XmlElementAttribute("faultInst", typeof(faultInst))]
        public object[] Items {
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
        public string flowCtrlPolicy {
            get {
                return this.flowCtrlPolicyField;
            }
            set {
                this.flowCtrlPolicyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nwCtrlPolicyName {
            get {
                return this.nwCtrlPolicyNameField;
            }
            set {
                this.nwCtrlPolicyNameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string operNwCtrlPolicyName {
            get {
                return this.operNwCtrlPolicyNameField;
            }
            set {
                this.operNwCtrlPolicyNameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string pinGroupName {
            get {
                return this.pinGroupNameField;
            }
            set {
                this.pinGroupNameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string portId {
            get {
                return this.portIdField;
            }
            set {
                this.portIdField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcPortMode portMode {
            get {
                return this.portModeField;
            }
            set {
                this.portModeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool portModeSpecified {
            get {
                return this.portModeFieldSpecified;
            }
            set {
                this.portModeFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcPrio prio {
            get {
                return this.prioField;
            }
            set {
                this.prioField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool prioSpecified {
            get {
                return this.prioFieldSpecified;
            }
            set {
                this.prioFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcProtocol protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool protocolSpecified {
            get {
                return this.protocolFieldSpecified;
            }
            set {
                this.protocolFieldSpecified = value;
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
        public fabricEthEstcPcAdminSpeed adminSpeed {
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
        public fabricEthEstcPcIfRole ifRole {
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
        public fabricEthEstcPcOperSpeed operSpeed {
            get {
                return this.operSpeedField;
            }
            set {
                this.operSpeedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool operSpeedSpecified {
            get {
                return this.operSpeedFieldSpecified;
            }
            set {
                this.operSpeedFieldSpecified = value;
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
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricEthEstcPcOperState operState {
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
        public string stateQual {
            get {
                return this.stateQualField;
            }
            set {
                this.stateQualField = value;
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
        public fabricEthEstcPcAdminState adminState {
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
        public fabricEthEstcPcIfType ifType {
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
        public fabricEthEstcPcSwitchId switchId {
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
