namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class vnicIScsiLCP {
        
        private object[] itemsField;

        private string[] textField;

        private ulong fltAggrField;

        private bool fltAggrFieldSpecified;

        private string nameField;

        private string adaptorProfileNameField;

        private string addrField;

        private string identPoolNameField;

        private string operAdaptorProfileNameField;

        private string operIdentPoolNameField;

        private string vnicNameField;

        private vnicIScsiLCPAdminVcon adminVconField;

        private bool adminVconFieldSpecified;

        private string bootDevField;

        private string configQualifierField;

        private vnicIScsiLCPConfigState configStateField;

        private bool configStateFieldSpecified;

        private string equipmentDnField;

        private vnicIScsiLCPInstType instTypeField;

        private bool instTypeFieldSpecified;

        private string nwTemplNameField;

        private string operOrderField;

        private string operSpeedField;

        private string operStatsPolicyNameField;

        private vnicIScsiLCPOperVcon operVconField;

        private bool operVconFieldSpecified;

        private string orderField;

        private string pinToGroupNameField;

        private string qosPolicyNameField;

        private string statsPolicyNameField;

        private vnicIScsiLCPSwitchId switchIdField;

        private bool switchIdFieldSpecified;

        private vnicIScsiLCPOwner ownerField;

        private bool ownerFieldSpecified;

        private vnicIScsiLCPType typeField;

        private bool typeFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fabricEthMonSrcEp", typeof(fabricEthMonSrcEp))]
        [System.Xml.Serialization.XmlElementAttribute("fabricFcMonSrcEp", typeof(fabricFcMonSrcEp))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("vnicVlan", typeof(vnicVlan))]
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
        public string adaptorProfileName {
            get {
                return this.adaptorProfileNameField;
            }
            set {
                this.adaptorProfileNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identPoolName {
            get {
                return this.identPoolNameField;
            }
            set {
                this.identPoolNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operAdaptorProfileName {
            get {
                return this.operAdaptorProfileNameField;
            }
            set {
                this.operAdaptorProfileNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operIdentPoolName {
            get {
                return this.operIdentPoolNameField;
            }
            set {
                this.operIdentPoolNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vnicName {
            get {
                return this.vnicNameField;
            }
            set {
                this.vnicNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIScsiLCPAdminVcon adminVcon {
            get {
                return this.adminVconField;
            }
            set {
                this.adminVconField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adminVconSpecified {
            get {
                return this.adminVconFieldSpecified;
            }
            set {
                this.adminVconFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bootDev {
            get {
                return this.bootDevField;
            }
            set {
                this.bootDevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string configQualifier {
            get {
                return this.configQualifierField;
            }
            set {
                this.configQualifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIScsiLCPConfigState configState {
            get {
                return this.configStateField;
            }
            set {
                this.configStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool configStateSpecified {
            get {
                return this.configStateFieldSpecified;
            }
            set {
                this.configStateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string equipmentDn {
            get {
                return this.equipmentDnField;
            }
            set {
                this.equipmentDnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIScsiLCPInstType instType {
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
        public string nwTemplName {
            get {
                return this.nwTemplNameField;
            }
            set {
                this.nwTemplNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operOrder {
            get {
                return this.operOrderField;
            }
            set {
                this.operOrderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operSpeed {
            get {
                return this.operSpeedField;
            }
            set {
                this.operSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operStatsPolicyName {
            get {
                return this.operStatsPolicyNameField;
            }
            set {
                this.operStatsPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIScsiLCPOperVcon operVcon {
            get {
                return this.operVconField;
            }
            set {
                this.operVconField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operVconSpecified {
            get {
                return this.operVconFieldSpecified;
            }
            set {
                this.operVconFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pinToGroupName {
            get {
                return this.pinToGroupNameField;
            }
            set {
                this.pinToGroupNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string qosPolicyName {
            get {
                return this.qosPolicyNameField;
            }
            set {
                this.qosPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statsPolicyName {
            get {
                return this.statsPolicyNameField;
            }
            set {
                this.statsPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIScsiLCPSwitchId switchId {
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
        public vnicIScsiLCPOwner owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ownerSpecified {
            get {
                return this.ownerFieldSpecified;
            }
            set {
                this.ownerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIScsiLCPType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class vnicIScsiNode {
        
        private ulong fltAggrField;

        private bool fltAggrFieldSpecified;

        private string initiatorNameField;

        private vnicIScsiNodeOwner ownerField;

        private bool ownerFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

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
        public string initiatorName {
            get {
                return this.initiatorNameField;
            }
            set {
                this.initiatorNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIScsiNodeOwner owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ownerSpecified {
            get {
                return this.ownerFieldSpecified;
            }
            set {
                this.ownerFieldSpecified = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class vnicIpc {
        
        private object[] itemsField;

        private string[] textField;

        private string nameField;

        private vnicIpcType typeField;

        private bool typeFieldSpecified;

        private string adaptorProfileNameField;

        private string addrField;

        private string identPoolNameField;

        private string mtuField;

        private string nwCtrlPolicyNameField;

        private string nwTemplNameField;

        private string operAdaptorProfileNameField;

        private string operIdentPoolNameField;

        private string operNwCtrlPolicyNameField;

        private string operNwTemplNameField;

        private string operPinToGroupNameField;

        private string operQosPolicyNameField;

        private string pinToGroupNameField;

        private string qosPolicyNameField;

        private vnicIpcSwitchId switchIdField;

        private bool switchIdFieldSpecified;

        private vnicIpcAdminVcon adminVconField;

        private bool adminVconFieldSpecified;

        private string bootDevField;

        private string configQualifierField;

        private vnicIpcConfigState configStateField;

        private bool configStateFieldSpecified;

        private string equipmentDnField;

        private vnicIpcInstType instTypeField;

        private bool instTypeFieldSpecified;

        private string operOrderField;

        private string operSpeedField;

        private string operStatsPolicyNameField;

        private vnicIpcOperVcon operVconField;

        private bool operVconFieldSpecified;

        private string orderField;

        private string statsPolicyNameField;

        private vnicIpcOwner ownerField;

        private bool ownerFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vnicEtherIf", typeof(vnicEtherIf))]
        [System.Xml.Serialization.XmlElementAttribute("fabricEthMonSrcEp", typeof(fabricEthMonSrcEp))]
        [System.Xml.Serialization.XmlElementAttribute("fabricFcMonSrcEp", typeof(fabricFcMonSrcEp))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("vnicFcOEIf", typeof(vnicFcOEIf))]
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
        public vnicIpcType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string adaptorProfileName {
            get {
                return this.adaptorProfileNameField;
            }
            set {
                this.adaptorProfileNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identPoolName {
            get {
                return this.identPoolNameField;
            }
            set {
                this.identPoolNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nwCtrlPolicyName {
            get {
                return this.nwCtrlPolicyNameField;
            }
            set {
                this.nwCtrlPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nwTemplName {
            get {
                return this.nwTemplNameField;
            }
            set {
                this.nwTemplNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operAdaptorProfileName {
            get {
                return this.operAdaptorProfileNameField;
            }
            set {
                this.operAdaptorProfileNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operIdentPoolName {
            get {
                return this.operIdentPoolNameField;
            }
            set {
                this.operIdentPoolNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operNwCtrlPolicyName {
            get {
                return this.operNwCtrlPolicyNameField;
            }
            set {
                this.operNwCtrlPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operNwTemplName {
            get {
                return this.operNwTemplNameField;
            }
            set {
                this.operNwTemplNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operPinToGroupName {
            get {
                return this.operPinToGroupNameField;
            }
            set {
                this.operPinToGroupNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operQosPolicyName {
            get {
                return this.operQosPolicyNameField;
            }
            set {
                this.operQosPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pinToGroupName {
            get {
                return this.pinToGroupNameField;
            }
            set {
                this.pinToGroupNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string qosPolicyName {
            get {
                return this.qosPolicyNameField;
            }
            set {
                this.qosPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIpcSwitchId switchId {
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
        public vnicIpcAdminVcon adminVcon {
            get {
                return this.adminVconField;
            }
            set {
                this.adminVconField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adminVconSpecified {
            get {
                return this.adminVconFieldSpecified;
            }
            set {
                this.adminVconFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bootDev {
            get {
                return this.bootDevField;
            }
            set {
                this.bootDevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string configQualifier {
            get {
                return this.configQualifierField;
            }
            set {
                this.configQualifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIpcConfigState configState {
            get {
                return this.configStateField;
            }
            set {
                this.configStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool configStateSpecified {
            get {
                return this.configStateFieldSpecified;
            }
            set {
                this.configStateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string equipmentDn {
            get {
                return this.equipmentDnField;
            }
            set {
                this.equipmentDnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIpcInstType instType {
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
        public string operOrder {
            get {
                return this.operOrderField;
            }
            set {
                this.operOrderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operSpeed {
            get {
                return this.operSpeedField;
            }
            set {
                this.operSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operStatsPolicyName {
            get {
                return this.operStatsPolicyNameField;
            }
            set {
                this.operStatsPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIpcOperVcon operVcon {
            get {
                return this.operVconField;
            }
            set {
                this.operVconField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operVconSpecified {
            get {
                return this.operVconFieldSpecified;
            }
            set {
                this.operVconFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statsPolicyName {
            get {
                return this.statsPolicyNameField;
            }
            set {
                this.statsPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicIpcOwner owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ownerSpecified {
            get {
                return this.ownerFieldSpecified;
            }
            set {
                this.ownerFieldSpecified = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class vnicScsi {
        
        private object[] itemsField;

        private string[] textField;

        private string nameField;

        private vnicScsiType typeField;

        private bool typeFieldSpecified;

        private string adaptorProfileNameField;

        private vnicScsiAdminVcon adminVconField;

        private bool adminVconFieldSpecified;

        private string bootDevField;

        private string configQualifierField;

        private vnicScsiConfigState configStateField;

        private bool configStateFieldSpecified;

        private string equipmentDnField;

        private string identPoolNameField;

        private vnicScsiInstType instTypeField;

        private bool instTypeFieldSpecified;

        private string nwTemplNameField;

        private string operOrderField;

        private string operSpeedField;

        private string operStatsPolicyNameField;

        private vnicScsiOperVcon operVconField;

        private bool operVconFieldSpecified;

        private string orderField;

        private string pinToGroupNameField;

        private string qosPolicyNameField;

        private string statsPolicyNameField;

        private vnicScsiSwitchId switchIdField;

        private bool switchIdFieldSpecified;

        private vnicScsiOwner ownerField;

        private bool ownerFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("fabricFcMonSrcEp", typeof(fabricFcMonSrcEp))]
        [System.Xml.Serialization.XmlElementAttribute("fabricEthMonSrcEp", typeof(fabricEthMonSrcEp))]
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
        public vnicScsiType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string adaptorProfileName {
            get {
                return this.adaptorProfileNameField;
            }
            set {
                this.adaptorProfileNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicScsiAdminVcon adminVcon {
            get {
                return this.adminVconField;
            }
            set {
                this.adminVconField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adminVconSpecified {
            get {
                return this.adminVconFieldSpecified;
            }
            set {
                this.adminVconFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bootDev {
            get {
                return this.bootDevField;
            }
            set {
                this.bootDevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string configQualifier {
            get {
                return this.configQualifierField;
            }
            set {
                this.configQualifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicScsiConfigState configState {
            get {
                return this.configStateField;
            }
            set {
                this.configStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool configStateSpecified {
            get {
                return this.configStateFieldSpecified;
            }
            set {
                this.configStateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string equipmentDn {
            get {
                return this.equipmentDnField;
            }
            set {
                this.equipmentDnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identPoolName {
            get {
                return this.identPoolNameField;
            }
            set {
                this.identPoolNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicScsiInstType instType {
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
        public string nwTemplName {
            get {
                return this.nwTemplNameField;
            }
            set {
                this.nwTemplNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operOrder {
            get {
                return this.operOrderField;
            }
            set {
                this.operOrderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operSpeed {
            get {
                return this.operSpeedField;
            }
            set {
                this.operSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operStatsPolicyName {
            get {
                return this.operStatsPolicyNameField;
            }
            set {
                this.operStatsPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicScsiOperVcon operVcon {
            get {
                return this.operVconField;
            }
            set {
                this.operVconField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operVconSpecified {
            get {
                return this.operVconFieldSpecified;
            }
            set {
                this.operVconFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pinToGroupName {
            get {
                return this.pinToGroupNameField;
            }
            set {
                this.pinToGroupNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string qosPolicyName {
            get {
                return this.qosPolicyNameField;
            }
            set {
                this.qosPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statsPolicyName {
            get {
                return this.statsPolicyNameField;
            }
            set {
                this.statsPolicyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vnicScsiSwitchId switchId {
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
        public vnicScsiOwner owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ownerSpecified {
            get {
                return this.ownerFieldSpecified;
            }
            set {
                this.ownerFieldSpecified = value;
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
