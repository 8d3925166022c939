#pragma warning disable 1591

namespace WellaNor.UcsModel.Interface.Result {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherSwitchIntFIoPc {
        
        private etherSwitchIntFIoPcEp[] itemsField;

        private string[] textField;

        private string chassisIdField;

        private etherSwitchIntFIoPcIfRole ifRoleField;

        private bool ifRoleFieldSpecified;

        private etherSwitchIntFIoPcOperSpeed operSpeedField;

        private bool operSpeedFieldSpecified;

        private uint portIdField;

        private bool portIdFieldSpecified;

        private string transportField;

        private string typeField;

        private etherSwitchIntFIoPcAdminState adminStateField;

        private bool adminStateFieldSpecified;

        private string localeField;

        private ulong fltAggrField;

        private bool fltAggrFieldSpecified;

        private etherSwitchIntFIoPcOperState operStateField;

        private bool operStateFieldSpecified;

        private string stateQualField;

        private string epDnField;

        private etherSwitchIntFIoPcIfType ifTypeField;

        private bool ifTypeFieldSpecified;

        private etherSwitchIntFIoPcSwitchId switchIdField;

        private bool switchIdFieldSpecified;

        private string peerDnField;

        private string nameField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        [System.Xml.Serialization.XmlElementAttribute("etherSwitchIntFIoPcEp")]
        public etherSwitchIntFIoPcEp[] Items {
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
        public string chassisId {
            get {
                return this.chassisIdField;
            }
            set {
                this.chassisIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherSwitchIntFIoPcIfRole ifRole {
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
        public etherSwitchIntFIoPcOperSpeed operSpeed {
            get {
                return this.operSpeedField;
            }
            set {
                this.operSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operSpeedSpecified {
            get {
                return this.operSpeedFieldSpecified;
            }
            set {
                this.operSpeedFieldSpecified = value;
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
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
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
        public etherSwitchIntFIoPcAdminState adminState {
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
        public etherSwitchIntFIoPcOperState operState {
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
        public string stateQual {
            get {
                return this.stateQualField;
            }
            set {
                this.stateQualField = value;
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
        public etherSwitchIntFIoPcIfType ifType {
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
        public etherSwitchIntFIoPcSwitchId switchId {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherSwitchIntFIoPcEp {
        
        private etherSwitchIntFIoPcEpAckState ackStateField;

        private bool ackStateFieldSpecified;

        private etherSwitchIntFIoPcEpIfRole ifRoleField;

        private bool ifRoleFieldSpecified;

        private etherSwitchIntFIoPcEpMembership membershipField;

        private bool membershipFieldSpecified;

        private uint portIdField;

        private bool portIdFieldSpecified;

        private uint slotIdField;

        private bool slotIdFieldSpecified;

        private string statusChangeTsField;

        private string typeField;

        private etherSwitchIntFIoPcEpAdminState adminStateField;

        private bool adminStateFieldSpecified;

        private string localeField;

        private string epDnField;

        private etherSwitchIntFIoPcEpIfType ifTypeField;

        private bool ifTypeFieldSpecified;

        private string chassisIdField;

        private string peerChassisIdField;

        private uint peerPortIdField;

        private bool peerPortIdFieldSpecified;

        private uint peerSlotIdField;

        private bool peerSlotIdFieldSpecified;

        private etherSwitchIntFIoPcEpSwitchId switchIdField;

        private bool switchIdFieldSpecified;

        private string peerDnField;

        private string transportField;

        private string nameField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherSwitchIntFIoPcEpAckState ackState {
            get {
                return this.ackStateField;
            }
            set {
                this.ackStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ackStateSpecified {
            get {
                return this.ackStateFieldSpecified;
            }
            set {
                this.ackStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherSwitchIntFIoPcEpIfRole ifRole {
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
        public etherSwitchIntFIoPcEpMembership membership {
            get {
                return this.membershipField;
            }
            set {
                this.membershipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool membershipSpecified {
            get {
                return this.membershipFieldSpecified;
            }
            set {
                this.membershipFieldSpecified = value;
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
        public string statusChangeTs {
            get {
                return this.statusChangeTsField;
            }
            set {
                this.statusChangeTsField = value;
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
        public etherSwitchIntFIoPcEpAdminState adminState {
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
        public etherSwitchIntFIoPcEpIfType ifType {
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
        public string chassisId {
            get {
                return this.chassisIdField;
            }
            set {
                this.chassisIdField = value;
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
        public etherSwitchIntFIoPcEpSwitchId switchId {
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fcPIo {
        
        private object[] itemsField;

        private string[] textField;

        private ulong fltAggrField;

        private bool fltAggrFieldSpecified;

        private fcPIoOperSpeed operSpeedField;

        private bool operSpeedFieldSpecified;

        private string wwnField;

        private string adminTransportField;

        private string fsmDescrField;

        private fcPIoFsmPrev fsmPrevField;

        private bool fsmPrevFieldSpecified;

        private string fsmProgrField;

        private string fsmRmtInvErrCodeField;

        private string fsmRmtInvErrDescrField;

        private string fsmRmtInvRsltField;

        private string fsmStageDescrField;

        private string fsmStampField;

        private fcPIoFsmStatus fsmStatusField;

        private bool fsmStatusFieldSpecified;

        private byte fsmTryField;

        private bool fsmTryFieldSpecified;

        private fcPIoLC lcField;

        private bool lcFieldSpecified;

        private ulong licGPField;

        private bool licGPFieldSpecified;

        private fcPIoLicState licStateField;

        private bool licStateFieldSpecified;

        private uint portIdField;

        private bool portIdFieldSpecified;

        private string unifiedPortField;

        private string usrLblField;

        private fcPIoXcvrType xcvrTypeField;

        private bool xcvrTypeFieldSpecified;

        private fcPIoAdminState adminStateField;

        private bool adminStateFieldSpecified;

        private fcPIoEncap encapField;

        private bool encapFieldSpecified;

        private string epDnField;

        private fcPIoMode modeField;

        private bool modeFieldSpecified;

        private string modelField;

        private fcPIoOperState operStateField;

        private bool operStateFieldSpecified;

        private string revisionField;

        private string serialField;

        private string stateQualField;

        private string tsField;

        private string vendorField;

        private string chassisIdField;

        private fcPIoIfType ifTypeField;

        private bool ifTypeFieldSpecified;

        private string peerChassisIdField;

        private uint peerPortIdField;

        private bool peerPortIdFieldSpecified;

        private uint peerSlotIdField;

        private bool peerSlotIdFieldSpecified;

        private uint slotIdField;

        private bool slotIdFieldSpecified;

        private fcPIoSwitchId switchIdField;

        private bool switchIdFieldSpecified;

        private fcPIoIfRole ifRoleField;

        private bool ifRoleFieldSpecified;

        private string peerDnField;

        private string localeField;

        private string transportField;

        private string typeField;

        private string nameField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        [System.Xml.Serialization.XmlElementAttribute("fcStats", typeof(fcStats))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentXcvr", typeof(equipmentXcvr))]
        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("fcErrStats", typeof(fcErrStats))]
        [System.Xml.Serialization.XmlElementAttribute("fcPIoFsm", typeof(fcPIoFsm))]
        [System.Xml.Serialization.XmlElementAttribute("portPIoFsm", typeof(portPIoFsm))]
        [System.Xml.Serialization.XmlElementAttribute("lldpAcquired", typeof(lldpAcquired))]
        [System.Xml.Serialization.XmlElementAttribute("networkIfStats", typeof(networkIfStats))]
        [System.Xml.Serialization.XmlElementAttribute("portDomainEp", typeof(portDomainEp))]
        [System.Xml.Serialization.XmlElementAttribute("portPIoFsmTask", typeof(portPIoFsmTask))]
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
        public fcPIoOperSpeed operSpeed {
            get {
                return this.operSpeedField;
            }
            set {
                this.operSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operSpeedSpecified {
            get {
                return this.operSpeedFieldSpecified;
            }
            set {
                this.operSpeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wwn {
            get {
                return this.wwnField;
            }
            set {
                this.wwnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string adminTransport {
            get {
                return this.adminTransportField;
            }
            set {
                this.adminTransportField = value;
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
        public fcPIoFsmPrev fsmPrev {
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
        public fcPIoFsmStatus fsmStatus {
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
        public fcPIoLC lc {
            get {
                return this.lcField;
            }
            set {
                this.lcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcSpecified {
            get {
                return this.lcFieldSpecified;
            }
            set {
                this.lcFieldSpecified = value;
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
        public fcPIoLicState licState {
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
        public string unifiedPort {
            get {
                return this.unifiedPortField;
            }
            set {
                this.unifiedPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string usrLbl {
            get {
                return this.usrLblField;
            }
            set {
                this.usrLblField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fcPIoXcvrType xcvrType {
            get {
                return this.xcvrTypeField;
            }
            set {
                this.xcvrTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xcvrTypeSpecified {
            get {
                return this.xcvrTypeFieldSpecified;
            }
            set {
                this.xcvrTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fcPIoAdminState adminState {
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
        public fcPIoEncap encap {
            get {
                return this.encapField;
            }
            set {
                this.encapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encapSpecified {
            get {
                return this.encapFieldSpecified;
            }
            set {
                this.encapFieldSpecified = value;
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
        public fcPIoMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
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
        public fcPIoOperState operState {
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
        public string stateQual {
            get {
                return this.stateQualField;
            }
            set {
                this.stateQualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ts {
            get {
                return this.tsField;
            }
            set {
                this.tsField = value;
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
        public fcPIoIfType ifType {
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
        public fcPIoSwitchId switchId {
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
        public fcPIoIfRole ifRole {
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
        public string peerDn {
            get {
                return this.peerDnField;
            }
            set {
                this.peerDnField = value;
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
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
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

#pragma warning restore 1591
}
