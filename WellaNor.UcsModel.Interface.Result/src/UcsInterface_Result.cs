namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("lsServer", Namespace="", IsNullable=false)]
    public partial class lsServer {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string agentPolicyNameField;
        
        private lsServerAssignState assignStateField;
        
        private bool assignStateFieldSpecified;
        
        private lsServerAssocState assocStateField;
        
        private bool assocStateFieldSpecified;
        
        private string biosProfileNameField;
        
        private string bootPolicyNameField;
        
        private string configQualifierField;
        
        private lsServerConfigState configStateField;
        
        private bool configStateFieldSpecified;
        
        private string descrField;
        
        private string dynamicConPolicyNameField;
        
        private string extIPPoolNameField;
        
        private lsServerExtIPState extIPStateField;
        
        private bool extIPStateFieldSpecified;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private string fsmDescrField;
        
        private string fsmFlagsField;
        
        private lsServerFsmPrev fsmPrevField;
        
        private bool fsmPrevFieldSpecified;
        
        private string fsmProgrField;
        
        private string fsmRmtInvErrCodeField;
        
        private string fsmRmtInvErrDescrField;
        
        private string fsmRmtInvRsltField;
        
        private string fsmStageDescrField;
        
        private string fsmStampField;
        
        private lsServerFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private byte fsmTryField;
        
        private bool fsmTryFieldSpecified;
        
        private string hostFwPolicyNameField;
        
        private string identPoolNameField;
        
        private string localDiskPolicyNameField;
        
        private string maintPolicyNameField;
        
        private string mgmtAccessPolicyNameField;
        
        private string mgmtFwPolicyNameField;
        
        private string nameField;
        
        private string operBiosProfileNameField;
        
        private string operBootPolicyNameField;
        
        private string operDynamicConPolicyNameField;
        
        private string operExtIPPoolNameField;
        
        private string operHostFwPolicyNameField;
        
        private string operIdentPoolNameField;
        
        private string operLocalDiskPolicyNameField;
        
        private string operMaintPolicyNameField;
        
        private string operMgmtAccessPolicyNameField;
        
        private string operMgmtFwPolicyNameField;
        
        private string operPowerPolicyNameField;
        
        private string operScrubPolicyNameField;
        
        private string operSolPolicyNameField;
        
        private string operSrcTemplNameField;
        
        private lsServerOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private string operStatsPolicyNameField;
        
        private string operVconProfileNameField;
        
        private lsServerOwner ownerField;
        
        private bool ownerFieldSpecified;
        
        private string powerPolicyNameField;
        
        private string scrubPolicyNameField;
        
        private string solPolicyNameField;
        
        private string srcTemplNameField;
        
        private string statsPolicyNameField;
        
        private lsServerType typeField;
        
        private bool typeFieldSpecified;
        
        private string usrLblField;
        
        private string uuidField;
        
        private string uuidSuffixField;
        
        private string vconProfileNameField;
        
        private string pnDnField;
        
        private string intIdField;
        
        private uint policyLevelField;
        
        private bool policyLevelFieldSpecified;
        
        private lsServerPolicyOwner policyOwnerField;
        
        private bool policyOwnerFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vnicFc", typeof(vnicFc))]
        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("fabricVCon", typeof(fabricVCon))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("faultSuppressTask", typeof(faultSuppressTask))]
        [System.Xml.Serialization.XmlElementAttribute("identRequestEp", typeof(identRequestEp))]
        [System.Xml.Serialization.XmlElementAttribute("initiatorRequestorEp", typeof(initiatorRequestorEp))]
        [System.Xml.Serialization.XmlElementAttribute("lsBinding", typeof(lsBinding))]
        [System.Xml.Serialization.XmlElementAttribute("lsFcLocale", typeof(lsFcLocale))]
        [System.Xml.Serialization.XmlElementAttribute("lsPower", typeof(lsPower))]
        [System.Xml.Serialization.XmlElementAttribute("lsRequirement", typeof(lsRequirement))]
        [System.Xml.Serialization.XmlElementAttribute("lsServerAssocCtx", typeof(lsServerAssocCtx))]
        [System.Xml.Serialization.XmlElementAttribute("lsServerFsm", typeof(lsServerFsm))]
        [System.Xml.Serialization.XmlElementAttribute("lsServerFsmTask", typeof(lsServerFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("lsVConAssign", typeof(lsVConAssign))]
        [System.Xml.Serialization.XmlElementAttribute("lsVersionBeh", typeof(lsVersionBeh))]
        [System.Xml.Serialization.XmlElementAttribute("lsbootDef", typeof(lsbootDef))]
        [System.Xml.Serialization.XmlElementAttribute("lsmaintAck", typeof(lsmaintAck))]
        [System.Xml.Serialization.XmlElementAttribute("solConfig", typeof(solConfig))]
        [System.Xml.Serialization.XmlElementAttribute("storageIniGroup", typeof(storageIniGroup))]
        [System.Xml.Serialization.XmlElementAttribute("storageLocalDiskConfigDef", typeof(storageLocalDiskConfigDef))]
        [System.Xml.Serialization.XmlElementAttribute("vnicConnDef", typeof(vnicConnDef))]
        [System.Xml.Serialization.XmlElementAttribute("vnicDefBeh", typeof(vnicDefBeh))]
        [System.Xml.Serialization.XmlElementAttribute("vnicDynamicCon", typeof(vnicDynamicCon))]
        [System.Xml.Serialization.XmlElementAttribute("vnicEther", typeof(vnicEther))]
        [System.Xml.Serialization.XmlElementAttribute("vnicFcNode", typeof(vnicFcNode))]
        [System.Xml.Serialization.XmlElementAttribute("vnicIScsi", typeof(vnicIScsi))]
        [System.Xml.Serialization.XmlElementAttribute("vnicIScsiBootParams", typeof(vnicIScsiBootParams))]
        [System.Xml.Serialization.XmlElementAttribute("vnicIScsiLCP", typeof(vnicIScsiLCP))]
        [System.Xml.Serialization.XmlElementAttribute("vnicIScsiNode", typeof(vnicIScsiNode))]
        [System.Xml.Serialization.XmlElementAttribute("vnicIpV4PooledAddr", typeof(vnicIpV4PooledAddr))]
        [System.Xml.Serialization.XmlElementAttribute("vnicIpV4StaticAddr", typeof(vnicIpV4StaticAddr))]
        [System.Xml.Serialization.XmlElementAttribute("vnicIpc", typeof(vnicIpc))]
        [System.Xml.Serialization.XmlElementAttribute("vnicScsi", typeof(vnicScsi))]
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
        public string agentPolicyName {
            get {
                return this.agentPolicyNameField;
            }
            set {
                this.agentPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerAssignState assignState {
            get {
                return this.assignStateField;
            }
            set {
                this.assignStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assignStateSpecified {
            get {
                return this.assignStateFieldSpecified;
            }
            set {
                this.assignStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerAssocState assocState {
            get {
                return this.assocStateField;
            }
            set {
                this.assocStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assocStateSpecified {
            get {
                return this.assocStateFieldSpecified;
            }
            set {
                this.assocStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string biosProfileName {
            get {
                return this.biosProfileNameField;
            }
            set {
                this.biosProfileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bootPolicyName {
            get {
                return this.bootPolicyNameField;
            }
            set {
                this.bootPolicyNameField = value;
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
        public lsServerConfigState configState {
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
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dynamicConPolicyName {
            get {
                return this.dynamicConPolicyNameField;
            }
            set {
                this.dynamicConPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extIPPoolName {
            get {
                return this.extIPPoolNameField;
            }
            set {
                this.extIPPoolNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerExtIPState extIPState {
            get {
                return this.extIPStateField;
            }
            set {
                this.extIPStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extIPStateSpecified {
            get {
                return this.extIPStateFieldSpecified;
            }
            set {
                this.extIPStateFieldSpecified = value;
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
        public string fsmDescr {
            get {
                return this.fsmDescrField;
            }
            set {
                this.fsmDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmFlags {
            get {
                return this.fsmFlagsField;
            }
            set {
                this.fsmFlagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerFsmPrev fsmPrev {
            get {
                return this.fsmPrevField;
            }
            set {
                this.fsmPrevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmPrevSpecified {
            get {
                return this.fsmPrevFieldSpecified;
            }
            set {
                this.fsmPrevFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmProgr {
            get {
                return this.fsmProgrField;
            }
            set {
                this.fsmProgrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCodeField;
            }
            set {
                this.fsmRmtInvErrCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescrField;
            }
            set {
                this.fsmRmtInvErrDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvRslt {
            get {
                return this.fsmRmtInvRsltField;
            }
            set {
                this.fsmRmtInvRsltField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStageDescr {
            get {
                return this.fsmStageDescrField;
            }
            set {
                this.fsmStageDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStamp {
            get {
                return this.fsmStampField;
            }
            set {
                this.fsmStampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte fsmTry {
            get {
                return this.fsmTryField;
            }
            set {
                this.fsmTryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmTrySpecified {
            get {
                return this.fsmTryFieldSpecified;
            }
            set {
                this.fsmTryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hostFwPolicyName {
            get {
                return this.hostFwPolicyNameField;
            }
            set {
                this.hostFwPolicyNameField = value;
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
        public string localDiskPolicyName {
            get {
                return this.localDiskPolicyNameField;
            }
            set {
                this.localDiskPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maintPolicyName {
            get {
                return this.maintPolicyNameField;
            }
            set {
                this.maintPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mgmtAccessPolicyName {
            get {
                return this.mgmtAccessPolicyNameField;
            }
            set {
                this.mgmtAccessPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mgmtFwPolicyName {
            get {
                return this.mgmtFwPolicyNameField;
            }
            set {
                this.mgmtFwPolicyNameField = value;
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
        public string operBiosProfileName {
            get {
                return this.operBiosProfileNameField;
            }
            set {
                this.operBiosProfileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operBootPolicyName {
            get {
                return this.operBootPolicyNameField;
            }
            set {
                this.operBootPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operDynamicConPolicyName {
            get {
                return this.operDynamicConPolicyNameField;
            }
            set {
                this.operDynamicConPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operExtIPPoolName {
            get {
                return this.operExtIPPoolNameField;
            }
            set {
                this.operExtIPPoolNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operHostFwPolicyName {
            get {
                return this.operHostFwPolicyNameField;
            }
            set {
                this.operHostFwPolicyNameField = value;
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
        public string operLocalDiskPolicyName {
            get {
                return this.operLocalDiskPolicyNameField;
            }
            set {
                this.operLocalDiskPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operMaintPolicyName {
            get {
                return this.operMaintPolicyNameField;
            }
            set {
                this.operMaintPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operMgmtAccessPolicyName {
            get {
                return this.operMgmtAccessPolicyNameField;
            }
            set {
                this.operMgmtAccessPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operMgmtFwPolicyName {
            get {
                return this.operMgmtFwPolicyNameField;
            }
            set {
                this.operMgmtFwPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operPowerPolicyName {
            get {
                return this.operPowerPolicyNameField;
            }
            set {
                this.operPowerPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operScrubPolicyName {
            get {
                return this.operScrubPolicyNameField;
            }
            set {
                this.operScrubPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operSolPolicyName {
            get {
                return this.operSolPolicyNameField;
            }
            set {
                this.operSolPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operSrcTemplName {
            get {
                return this.operSrcTemplNameField;
            }
            set {
                this.operSrcTemplNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerOperState operState {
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
        public string operVconProfileName {
            get {
                return this.operVconProfileNameField;
            }
            set {
                this.operVconProfileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerOwner owner {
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
        public string powerPolicyName {
            get {
                return this.powerPolicyNameField;
            }
            set {
                this.powerPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scrubPolicyName {
            get {
                return this.scrubPolicyNameField;
            }
            set {
                this.scrubPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string solPolicyName {
            get {
                return this.solPolicyNameField;
            }
            set {
                this.solPolicyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string srcTemplName {
            get {
                return this.srcTemplNameField;
            }
            set {
                this.srcTemplNameField = value;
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
        public lsServerType type {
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
        public string usrLbl {
            get {
                return this.usrLblField;
            }
            set {
                this.usrLblField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidSuffix {
            get {
                return this.uuidSuffixField;
            }
            set {
                this.uuidSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vconProfileName {
            get {
                return this.vconProfileNameField;
            }
            set {
                this.vconProfileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pnDn {
            get {
                return this.pnDnField;
            }
            set {
                this.pnDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint policyLevel {
            get {
                return this.policyLevelField;
            }
            set {
                this.policyLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policyLevelSpecified {
            get {
                return this.policyLevelFieldSpecified;
            }
            set {
                this.policyLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerPolicyOwner policyOwner {
            get {
                return this.policyOwnerField;
            }
            set {
                this.policyOwnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policyOwnerSpecified {
            get {
                return this.policyOwnerFieldSpecified;
            }
            set {
                this.policyOwnerFieldSpecified = value;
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
    [System.Xml.Serialization.XmlRootAttribute("lsServerAssocCtx", Namespace="", IsNullable=false)]
    public partial class lsServerAssocCtx {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("processorUnitAssocCtx", typeof(processorUnitAssocCtx))]
        [System.Xml.Serialization.XmlElementAttribute("adaptorUnitAssocCtx", typeof(adaptorUnitAssocCtx))]
        [System.Xml.Serialization.XmlElementAttribute("computePhysicalAssocCtx", typeof(computePhysicalAssocCtx))]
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
    [System.Xml.Serialization.XmlRootAttribute("processorUnitAssocCtx", Namespace="", IsNullable=false)]
    public partial class processorUnitAssocCtx {
        
        private string steppingField;
        
        private string fruCapDnField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stepping {
            get {
                return this.steppingField;
            }
            set {
                this.steppingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fruCapDn {
            get {
                return this.fruCapDnField;
            }
            set {
                this.fruCapDnField = value;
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
    [System.Xml.Serialization.XmlRootAttribute("lsServerFsm", Namespace="", IsNullable=false)]
    public partial class lsServerFsm {
        
        private lsServerFsmStage[] itemsField;
        
        private string[] textField;
        
        private lsServerFsmCurrentFsm currentFsmField;
        
        private bool currentFsmFieldSpecified;
        
        private string completionTimeField;
        
        private string descrField;
        
        private lsServerFsmFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private uint instanceIdField;
        
        private bool instanceIdFieldSpecified;
        
        private string progressField;
        
        private string rmtErrCodeField;
        
        private string rmtErrDescrField;
        
        private string rmtRsltField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lsServerFsmStage")]
        public lsServerFsmStage[] Items {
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
        public lsServerFsmCurrentFsm currentFsm {
            get {
                return this.currentFsmField;
            }
            set {
                this.currentFsmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentFsmSpecified {
            get {
                return this.currentFsmFieldSpecified;
            }
            set {
                this.currentFsmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string completionTime {
            get {
                return this.completionTimeField;
            }
            set {
                this.completionTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public lsServerFsmFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instanceIdSpecified {
            get {
                return this.instanceIdFieldSpecified;
            }
            set {
                this.instanceIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrCode {
            get {
                return this.rmtErrCodeField;
            }
            set {
                this.rmtErrCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrDescr {
            get {
                return this.rmtErrDescrField;
            }
            set {
                this.rmtErrDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtRslt {
            get {
                return this.rmtRsltField;
            }
            set {
                this.rmtRsltField = value;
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
