namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class dcxVc {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private dcxVcAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private uint borderPortIdField;
        
        private bool borderPortIdFieldSpecified;
        
        private uint borderSlotIdField;
        
        private bool borderSlotIdFieldSpecified;
        
        private uint borderVfcIdField;
        
        private bool borderVfcIdFieldSpecified;
        
        private dcxVcCdp cdpField;
        
        private bool cdpFieldSpecified;
        
        private ulong cookieField;
        
        private bool cookieFieldSpecified;
        
        private string cosField;
        
        private uint derivedFromIdField;
        
        private bool derivedFromIdFieldSpecified;
        
        private string encapField;
        
        private uint fcoeIdField;
        
        private bool fcoeIdFieldSpecified;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private dcxVcForgeMac forgeMacField;
        
        private bool forgeMacFieldSpecified;
        
        private uint idField;
        
        private bool idFieldSpecified;
        
        private dcxVcInstType instTypeField;
        
        private bool instTypeFieldSpecified;
        
        private dcxVcLC lcField;
        
        private bool lcFieldSpecified;
        
        private dcxVcLinkState linkStateField;
        
        private bool linkStateFieldSpecified;
        
        private dcxVcMacRegisterMode macRegisterModeField;
        
        private bool macRegisterModeFieldSpecified;
        
        private dcxVcMonTrafDir monTrafDirField;
        
        private bool monTrafDirFieldSpecified;
        
        private uint operBorderPortIdField;
        
        private bool operBorderPortIdFieldSpecified;
        
        private uint operBorderSlotIdField;
        
        private bool operBorderSlotIdFieldSpecified;
        
        private dcxVcOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private uint peerIdField;
        
        private bool peerIdFieldSpecified;
        
        private dcxVcProtState protStateField;
        
        private bool protStateFieldSpecified;
        
        private string qosPolicyDnField;
        
        private string qosPolicyIdField;
        
        private dcxVcRole roleField;
        
        private bool roleFieldSpecified;
        
        private dcxVcState stateField;
        
        private bool stateFieldSpecified;
        
        private string stateQualField;
        
        private dcxVcSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private ushort tagField;
        
        private bool tagFieldSpecified;
        
        private dcxVcUplinkFailAction uplinkFailActionField;
        
        private bool uplinkFailActionFieldSpecified;
        
        private string vnicField;
        
        private string localeField;
        
        private string transportField;
        
        private string typeField;
        
        private string nameField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("swVlan", typeof(swVlan))]
        [System.Xml.Serialization.XmlElementAttribute("swUlan", typeof(swUlan))]
        [System.Xml.Serialization.XmlElementAttribute("swVsan", typeof(swVsan))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcAdminState adminState {
            get {
                return this.adminStateField;
            }
            set {
                this.adminStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adminStateSpecified {
            get {
                return this.adminStateFieldSpecified;
            }
            set {
                this.adminStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint borderPortId {
            get {
                return this.borderPortIdField;
            }
            set {
                this.borderPortIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool borderPortIdSpecified {
            get {
                return this.borderPortIdFieldSpecified;
            }
            set {
                this.borderPortIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint borderSlotId {
            get {
                return this.borderSlotIdField;
            }
            set {
                this.borderSlotIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool borderSlotIdSpecified {
            get {
                return this.borderSlotIdFieldSpecified;
            }
            set {
                this.borderSlotIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint borderVfcId {
            get {
                return this.borderVfcIdField;
            }
            set {
                this.borderVfcIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool borderVfcIdSpecified {
            get {
                return this.borderVfcIdFieldSpecified;
            }
            set {
                this.borderVfcIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcCdp cdp {
            get {
                return this.cdpField;
            }
            set {
                this.cdpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cdpSpecified {
            get {
                return this.cdpFieldSpecified;
            }
            set {
                this.cdpFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong cookie {
            get {
                return this.cookieField;
            }
            set {
                this.cookieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cookieSpecified {
            get {
                return this.cookieFieldSpecified;
            }
            set {
                this.cookieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cos {
            get {
                return this.cosField;
            }
            set {
                this.cosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint derivedFromId {
            get {
                return this.derivedFromIdField;
            }
            set {
                this.derivedFromIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool derivedFromIdSpecified {
            get {
                return this.derivedFromIdFieldSpecified;
            }
            set {
                this.derivedFromIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string encap {
            get {
                return this.encapField;
            }
            set {
                this.encapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint fcoeId {
            get {
                return this.fcoeIdField;
            }
            set {
                this.fcoeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcoeIdSpecified {
            get {
                return this.fcoeIdFieldSpecified;
            }
            set {
                this.fcoeIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fltAggr {
            get {
                return this.fltAggrField;
            }
            set {
                this.fltAggrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fltAggrSpecified {
            get {
                return this.fltAggrFieldSpecified;
            }
            set {
                this.fltAggrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcForgeMac forgeMac {
            get {
                return this.forgeMacField;
            }
            set {
                this.forgeMacField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forgeMacSpecified {
            get {
                return this.forgeMacFieldSpecified;
            }
            set {
                this.forgeMacFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcInstType instType {
            get {
                return this.instTypeField;
            }
            set {
                this.instTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instTypeSpecified {
            get {
                return this.instTypeFieldSpecified;
            }
            set {
                this.instTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcLC lc {
            get {
                return this.lcField;
            }
            set {
                this.lcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcSpecified {
            get {
                return this.lcFieldSpecified;
            }
            set {
                this.lcFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcLinkState linkState {
            get {
                return this.linkStateField;
            }
            set {
                this.linkStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkStateSpecified {
            get {
                return this.linkStateFieldSpecified;
            }
            set {
                this.linkStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcMacRegisterMode macRegisterMode {
            get {
                return this.macRegisterModeField;
            }
            set {
                this.macRegisterModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macRegisterModeSpecified {
            get {
                return this.macRegisterModeFieldSpecified;
            }
            set {
                this.macRegisterModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcMonTrafDir monTrafDir {
            get {
                return this.monTrafDirField;
            }
            set {
                this.monTrafDirField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monTrafDirSpecified {
            get {
                return this.monTrafDirFieldSpecified;
            }
            set {
                this.monTrafDirFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint operBorderPortId {
            get {
                return this.operBorderPortIdField;
            }
            set {
                this.operBorderPortIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operBorderPortIdSpecified {
            get {
                return this.operBorderPortIdFieldSpecified;
            }
            set {
                this.operBorderPortIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint operBorderSlotId {
            get {
                return this.operBorderSlotIdField;
            }
            set {
                this.operBorderSlotIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operBorderSlotIdSpecified {
            get {
                return this.operBorderSlotIdFieldSpecified;
            }
            set {
                this.operBorderSlotIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcOperState operState {
            get {
                return this.operStateField;
            }
            set {
                this.operStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operStateSpecified {
            get {
                return this.operStateFieldSpecified;
            }
            set {
                this.operStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint peerId {
            get {
                return this.peerIdField;
            }
            set {
                this.peerIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool peerIdSpecified {
            get {
                return this.peerIdFieldSpecified;
            }
            set {
                this.peerIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcProtState protState {
            get {
                return this.protStateField;
            }
            set {
                this.protStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protStateSpecified {
            get {
                return this.protStateFieldSpecified;
            }
            set {
                this.protStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string qosPolicyDn {
            get {
                return this.qosPolicyDnField;
            }
            set {
                this.qosPolicyDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string qosPolicyId {
            get {
                return this.qosPolicyIdField;
            }
            set {
                this.qosPolicyIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcRole role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roleSpecified {
            get {
                return this.roleFieldSpecified;
            }
            set {
                this.roleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateQual {
            get {
                return this.stateQualField;
            }
            set {
                this.stateQualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcSwitchId switchId {
            get {
                return this.switchIdField;
            }
            set {
                this.switchIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool switchIdSpecified {
            get {
                return this.switchIdFieldSpecified;
            }
            set {
                this.switchIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tagSpecified {
            get {
                return this.tagFieldSpecified;
            }
            set {
                this.tagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dcxVcUplinkFailAction uplinkFailAction {
            get {
                return this.uplinkFailActionField;
            }
            set {
                this.uplinkFailActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uplinkFailActionSpecified {
            get {
                return this.uplinkFailActionFieldSpecified;
            }
            set {
                this.uplinkFailActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vnic {
            get {
                return this.vnicField;
            }
            set {
                this.vnicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        /// <remarks/>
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
