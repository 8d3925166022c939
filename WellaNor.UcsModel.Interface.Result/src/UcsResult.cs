namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class computeBlade {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string chassisIdField;
        
        private string fsmFlagsField;
        
        private computeBladeFsmPrev fsmPrevField;
        
        private bool fsmPrevFieldSpecified;
        
        private string fsmProgrField;
        
        private string fsmRmtInvErrCodeField;
        
        private string fsmRmtInvErrDescrField;
        
        private string fsmRmtInvRsltField;
        
        private string fsmStampField;
        
        private computeBladeFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private byte fsmTryField;
        
        private bool fsmTryFieldSpecified;
        
        private uint slotIdField;
        
        private bool slotIdFieldSpecified;
        
        private computeBladeAdminPower adminPowerField;
        
        private bool adminPowerFieldSpecified;
        
        private uint availableMemoryField;
        
        private bool availableMemoryFieldSpecified;
        
        private computeBladeCheckPoint checkPointField;
        
        private bool checkPointFieldSpecified;
        
        private string connPathField;
        
        private string connStatusField;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private string fsmDescrField;
        
        private string fsmStageDescrField;
        
        private computeBladeLC lcField;
        
        private bool lcFieldSpecified;
        
        private string lcTsField;
        
        private string lowVoltageMemoryField;
        
        private computeBladeManagingInst managingInstField;
        
        private bool managingInstFieldSpecified;
        
        private string memorySpeedField;
        
        private string mfgTimeField;
        
        private string modelField;
        
        private byte numOfAdaptorsField;
        
        private bool numOfAdaptorsFieldSpecified;
        
        private ushort numOfCoresField;
        
        private bool numOfCoresFieldSpecified;
        
        private ushort numOfCoresEnabledField;
        
        private bool numOfCoresEnabledFieldSpecified;
        
        private byte numOfCpusField;
        
        private bool numOfCpusFieldSpecified;
        
        private ushort numOfEthHostIfsField;
        
        private bool numOfEthHostIfsFieldSpecified;
        
        private ushort numOfFcHostIfsField;
        
        private bool numOfFcHostIfsFieldSpecified;
        
        private ushort numOfThreadsField;
        
        private bool numOfThreadsFieldSpecified;
        
        private computeBladeOperPower operPowerField;
        
        private bool operPowerFieldSpecified;
        
        private string operQualifierField;
        
        private computeBladeOperability operabilityField;
        
        private bool operabilityFieldSpecified;
        
        private string originalUuidField;
        
        private string partNumberField;
        
        private computeBladePresence presenceField;
        
        private bool presenceFieldSpecified;
        
        private string revisionField;
        
        private string serialField;
        
        private string serverIdField;
        
        private uint totalMemoryField;
        
        private bool totalMemoryFieldSpecified;
        
        private string usrLblField;
        
        private string vendorField;
        
        private string vidField;
        
        private computeBladeAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private string assignedToDnField;
        
        private computeBladeAssociation associationField;
        
        private bool associationFieldSpecified;
        
        private computeBladeAvailability availabilityField;
        
        private bool availabilityFieldSpecified;
        
        private computeBladeDiscovery discoveryField;
        
        private bool discoveryFieldSpecified;
        
        private computeBladeOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private string uuidField;
        
        private string descrField;
        
        private string intIdField;
        
        private uint policyLevelField;
        
        private bool policyLevelFieldSpecified;
        
        private computeBladePolicyOwner policyOwnerField;
        
        private bool policyOwnerFieldSpecified;
        
        private string nameField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("firmwareStatus", typeof(firmwareStatus))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentBeaconLed", typeof(equipmentBeaconLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentIndicatorLed", typeof(equipmentIndicatorLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentLocatorLed", typeof(equipmentLocatorLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentPOST", typeof(equipmentPOST))]
        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("diagSrvCtrl", typeof(diagSrvCtrl))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("faultSuppressTask", typeof(faultSuppressTask))]
        [System.Xml.Serialization.XmlElementAttribute("aaaEpUser", typeof(aaaEpUser))]
        [System.Xml.Serialization.XmlElementAttribute("lsbootDef", typeof(lsbootDef))]
        [System.Xml.Serialization.XmlElementAttribute("memoryRuntime", typeof(memoryRuntime))]
        [System.Xml.Serialization.XmlElementAttribute("mgmtController", typeof(mgmtController))]
        [System.Xml.Serialization.XmlElementAttribute("osAgent", typeof(osAgent))]
        [System.Xml.Serialization.XmlElementAttribute("osInstance", typeof(osInstance))]
        [System.Xml.Serialization.XmlElementAttribute("pciEquipSlot", typeof(pciEquipSlot))]
        [System.Xml.Serialization.XmlElementAttribute("pciUnit", typeof(pciUnit))]
        [System.Xml.Serialization.XmlElementAttribute("powerBudget", typeof(powerBudget))]
        [System.Xml.Serialization.XmlElementAttribute("processorRuntime", typeof(processorRuntime))]
        [System.Xml.Serialization.XmlElementAttribute("solIf", typeof(solIf))]
        [System.Xml.Serialization.XmlElementAttribute("fabricLocale", typeof(fabricLocale))]
        [System.Xml.Serialization.XmlElementAttribute("adaptorUnit", typeof(adaptorUnit))]
        [System.Xml.Serialization.XmlElementAttribute("biosUnit", typeof(biosUnit))]
        [System.Xml.Serialization.XmlElementAttribute("biosVIdentityParams", typeof(biosVIdentityParams))]
        [System.Xml.Serialization.XmlElementAttribute("computeBladeFsm", typeof(computeBladeFsm))]
        [System.Xml.Serialization.XmlElementAttribute("computeBladeFsmTask", typeof(computeBladeFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("computeBoard", typeof(computeBoard))]
        [System.Xml.Serialization.XmlElementAttribute("computeBoardController", typeof(computeBoardController))]
        [System.Xml.Serialization.XmlElementAttribute("computePhysicalFsm", typeof(computePhysicalFsm))]
        [System.Xml.Serialization.XmlElementAttribute("computePhysicalFsmTask", typeof(computePhysicalFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("computePnuOSImage", typeof(computePnuOSImage))]
        [System.Xml.Serialization.XmlElementAttribute("computePoolable", typeof(computePoolable))]
        [System.Xml.Serialization.XmlElementAttribute("computeScrubPolicy", typeof(computeScrubPolicy))]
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
        public string chassisId {
            get {
                return this.chassisIdField;
            }
            set {
                this.chassisIdField = value;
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
        public computeBladeFsmPrev fsmPrev {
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
        public computeBladeFsmStatus fsmStatus {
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
        public uint slotId {
            get {
                return this.slotIdField;
            }
            set {
                this.slotIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slotIdSpecified {
            get {
                return this.slotIdFieldSpecified;
            }
            set {
                this.slotIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeAdminPower adminPower {
            get {
                return this.adminPowerField;
            }
            set {
                this.adminPowerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adminPowerSpecified {
            get {
                return this.adminPowerFieldSpecified;
            }
            set {
                this.adminPowerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint availableMemory {
            get {
                return this.availableMemoryField;
            }
            set {
                this.availableMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableMemorySpecified {
            get {
                return this.availableMemoryFieldSpecified;
            }
            set {
                this.availableMemoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeCheckPoint checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkPointSpecified {
            get {
                return this.checkPointFieldSpecified;
            }
            set {
                this.checkPointFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string connPath {
            get {
                return this.connPathField;
            }
            set {
                this.connPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string connStatus {
            get {
                return this.connStatusField;
            }
            set {
                this.connStatusField = value;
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
        public computeBladeLC lc {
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
        public string lcTs {
            get {
                return this.lcTsField;
            }
            set {
                this.lcTsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lowVoltageMemory {
            get {
                return this.lowVoltageMemoryField;
            }
            set {
                this.lowVoltageMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeManagingInst managingInst {
            get {
                return this.managingInstField;
            }
            set {
                this.managingInstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool managingInstSpecified {
            get {
                return this.managingInstFieldSpecified;
            }
            set {
                this.managingInstFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string memorySpeed {
            get {
                return this.memorySpeedField;
            }
            set {
                this.memorySpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mfgTime {
            get {
                return this.mfgTimeField;
            }
            set {
                this.mfgTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte numOfAdaptors {
            get {
                return this.numOfAdaptorsField;
            }
            set {
                this.numOfAdaptorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOfAdaptorsSpecified {
            get {
                return this.numOfAdaptorsFieldSpecified;
            }
            set {
                this.numOfAdaptorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort numOfCores {
            get {
                return this.numOfCoresField;
            }
            set {
                this.numOfCoresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOfCoresSpecified {
            get {
                return this.numOfCoresFieldSpecified;
            }
            set {
                this.numOfCoresFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort numOfCoresEnabled {
            get {
                return this.numOfCoresEnabledField;
            }
            set {
                this.numOfCoresEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOfCoresEnabledSpecified {
            get {
                return this.numOfCoresEnabledFieldSpecified;
            }
            set {
                this.numOfCoresEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte numOfCpus {
            get {
                return this.numOfCpusField;
            }
            set {
                this.numOfCpusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOfCpusSpecified {
            get {
                return this.numOfCpusFieldSpecified;
            }
            set {
                this.numOfCpusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort numOfEthHostIfs {
            get {
                return this.numOfEthHostIfsField;
            }
            set {
                this.numOfEthHostIfsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOfEthHostIfsSpecified {
            get {
                return this.numOfEthHostIfsFieldSpecified;
            }
            set {
                this.numOfEthHostIfsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort numOfFcHostIfs {
            get {
                return this.numOfFcHostIfsField;
            }
            set {
                this.numOfFcHostIfsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOfFcHostIfsSpecified {
            get {
                return this.numOfFcHostIfsFieldSpecified;
            }
            set {
                this.numOfFcHostIfsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort numOfThreads {
            get {
                return this.numOfThreadsField;
            }
            set {
                this.numOfThreadsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numOfThreadsSpecified {
            get {
                return this.numOfThreadsFieldSpecified;
            }
            set {
                this.numOfThreadsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeOperPower operPower {
            get {
                return this.operPowerField;
            }
            set {
                this.operPowerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operPowerSpecified {
            get {
                return this.operPowerFieldSpecified;
            }
            set {
                this.operPowerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operQualifier {
            get {
                return this.operQualifierField;
            }
            set {
                this.operQualifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeOperability operability {
            get {
                return this.operabilityField;
            }
            set {
                this.operabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operabilitySpecified {
            get {
                return this.operabilityFieldSpecified;
            }
            set {
                this.operabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string originalUuid {
            get {
                return this.originalUuidField;
            }
            set {
                this.originalUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladePresence presence {
            get {
                return this.presenceField;
            }
            set {
                this.presenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool presenceSpecified {
            get {
                return this.presenceFieldSpecified;
            }
            set {
                this.presenceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serverId {
            get {
                return this.serverIdField;
            }
            set {
                this.serverIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint totalMemory {
            get {
                return this.totalMemoryField;
            }
            set {
                this.totalMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalMemorySpecified {
            get {
                return this.totalMemoryFieldSpecified;
            }
            set {
                this.totalMemoryFieldSpecified = value;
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
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vid {
            get {
                return this.vidField;
            }
            set {
                this.vidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeAdminState adminState {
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
        public string assignedToDn {
            get {
                return this.assignedToDnField;
            }
            set {
                this.assignedToDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeAssociation association {
            get {
                return this.associationField;
            }
            set {
                this.associationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool associationSpecified {
            get {
                return this.associationFieldSpecified;
            }
            set {
                this.associationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeAvailability availability {
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availabilitySpecified {
            get {
                return this.availabilityFieldSpecified;
            }
            set {
                this.availabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeDiscovery discovery {
            get {
                return this.discoveryField;
            }
            set {
                this.discoveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discoverySpecified {
            get {
                return this.discoveryFieldSpecified;
            }
            set {
                this.discoveryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeOperState operState {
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
        public computeBladePolicyOwner policyOwner {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class computeBladeFsm {
        
        private computeBladeFsmStage[] itemsField;
        
        private string[] textField;
        
        private computeBladeFsmCurrentFsm currentFsmField;
        
        private bool currentFsmFieldSpecified;
        
        private string completionTimeField;
        
        private string descrField;
        
        private computeBladeFsmFsmStatus fsmStatusField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("computeBladeFsmStage")]
        public computeBladeFsmStage[] Items {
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
        public computeBladeFsmCurrentFsm currentFsm {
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
        public computeBladeFsmFsmStatus fsmStatus {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class computeBladeFsmStage {
        
        private computeBladeFsmStageName nameField;
        
        private bool nameFieldSpecified;
        
        private string descrField;
        
        private string lastUpdateTimeField;
        
        private ushort orderField;
        
        private bool orderFieldSpecified;
        
        private byte retryField;
        
        private bool retryFieldSpecified;
        
        private computeBladeFsmStageStageStatus stageStatusField;
        
        private bool stageStatusFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeFsmStageName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameSpecified {
            get {
                return this.nameFieldSpecified;
            }
            set {
                this.nameFieldSpecified = value;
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
        public string lastUpdateTime {
            get {
                return this.lastUpdateTimeField;
            }
            set {
                this.lastUpdateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderSpecified {
            get {
                return this.orderFieldSpecified;
            }
            set {
                this.orderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte retry {
            get {
                return this.retryField;
            }
            set {
                this.retryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retrySpecified {
            get {
                return this.retryFieldSpecified;
            }
            set {
                this.retryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public computeBladeFsmStageStageStatus stageStatus {
            get {
                return this.stageStatusField;
            }
            set {
                this.stageStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stageStatusSpecified {
            get {
                return this.stageStatusFieldSpecified;
            }
            set {
                this.stageStatusFieldSpecified = value;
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
}
