namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fcStatsHist {
        
        private ulong bytesRxField;
        
        private bool bytesRxFieldSpecified;
        
        private ulong bytesRxDeltaField;
        
        private bool bytesRxDeltaFieldSpecified;
        
        private ulong bytesRxDeltaAvgField;
        
        private bool bytesRxDeltaAvgFieldSpecified;
        
        private ulong bytesRxDeltaMaxField;
        
        private bool bytesRxDeltaMaxFieldSpecified;
        
        private ulong bytesRxDeltaMinField;
        
        private bool bytesRxDeltaMinFieldSpecified;
        
        private ulong bytesTxField;
        
        private bool bytesTxFieldSpecified;
        
        private ulong bytesTxDeltaField;
        
        private bool bytesTxDeltaFieldSpecified;
        
        private ulong bytesTxDeltaAvgField;
        
        private bool bytesTxDeltaAvgFieldSpecified;
        
        private ulong bytesTxDeltaMaxField;
        
        private bool bytesTxDeltaMaxFieldSpecified;
        
        private ulong bytesTxDeltaMinField;
        
        private bool bytesTxDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private ulong packetsRxField;
        
        private bool packetsRxFieldSpecified;
        
        private ulong packetsRxDeltaField;
        
        private bool packetsRxDeltaFieldSpecified;
        
        private ulong packetsRxDeltaAvgField;
        
        private bool packetsRxDeltaAvgFieldSpecified;
        
        private ulong packetsRxDeltaMaxField;
        
        private bool packetsRxDeltaMaxFieldSpecified;
        
        private ulong packetsRxDeltaMinField;
        
        private bool packetsRxDeltaMinFieldSpecified;
        
        private ulong packetsTxField;
        
        private bool packetsTxFieldSpecified;
        
        private ulong packetsTxDeltaField;
        
        private bool packetsTxDeltaFieldSpecified;
        
        private ulong packetsTxDeltaAvgField;
        
        private bool packetsTxDeltaAvgFieldSpecified;
        
        private ulong packetsTxDeltaMaxField;
        
        private bool packetsTxDeltaMaxFieldSpecified;
        
        private ulong packetsTxDeltaMinField;
        
        private bool packetsTxDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRx {
            get {
                return this.bytesRxField;
            }
            set {
                this.bytesRxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxSpecified {
            get {
                return this.bytesRxFieldSpecified;
            }
            set {
                this.bytesRxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDelta {
            get {
                return this.bytesRxDeltaField;
            }
            set {
                this.bytesRxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaSpecified {
            get {
                return this.bytesRxDeltaFieldSpecified;
            }
            set {
                this.bytesRxDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDeltaAvg {
            get {
                return this.bytesRxDeltaAvgField;
            }
            set {
                this.bytesRxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaAvgSpecified {
            get {
                return this.bytesRxDeltaAvgFieldSpecified;
            }
            set {
                this.bytesRxDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDeltaMax {
            get {
                return this.bytesRxDeltaMaxField;
            }
            set {
                this.bytesRxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaMaxSpecified {
            get {
                return this.bytesRxDeltaMaxFieldSpecified;
            }
            set {
                this.bytesRxDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDeltaMin {
            get {
                return this.bytesRxDeltaMinField;
            }
            set {
                this.bytesRxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaMinSpecified {
            get {
                return this.bytesRxDeltaMinFieldSpecified;
            }
            set {
                this.bytesRxDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTx {
            get {
                return this.bytesTxField;
            }
            set {
                this.bytesTxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxSpecified {
            get {
                return this.bytesTxFieldSpecified;
            }
            set {
                this.bytesTxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDelta {
            get {
                return this.bytesTxDeltaField;
            }
            set {
                this.bytesTxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaSpecified {
            get {
                return this.bytesTxDeltaFieldSpecified;
            }
            set {
                this.bytesTxDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDeltaAvg {
            get {
                return this.bytesTxDeltaAvgField;
            }
            set {
                this.bytesTxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaAvgSpecified {
            get {
                return this.bytesTxDeltaAvgFieldSpecified;
            }
            set {
                this.bytesTxDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDeltaMax {
            get {
                return this.bytesTxDeltaMaxField;
            }
            set {
                this.bytesTxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaMaxSpecified {
            get {
                return this.bytesTxDeltaMaxFieldSpecified;
            }
            set {
                this.bytesTxDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDeltaMin {
            get {
                return this.bytesTxDeltaMinField;
            }
            set {
                this.bytesTxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaMinSpecified {
            get {
                return this.bytesTxDeltaMinFieldSpecified;
            }
            set {
                this.bytesTxDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRx {
            get {
                return this.packetsRxField;
            }
            set {
                this.packetsRxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxSpecified {
            get {
                return this.packetsRxFieldSpecified;
            }
            set {
                this.packetsRxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDelta {
            get {
                return this.packetsRxDeltaField;
            }
            set {
                this.packetsRxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaSpecified {
            get {
                return this.packetsRxDeltaFieldSpecified;
            }
            set {
                this.packetsRxDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDeltaAvg {
            get {
                return this.packetsRxDeltaAvgField;
            }
            set {
                this.packetsRxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaAvgSpecified {
            get {
                return this.packetsRxDeltaAvgFieldSpecified;
            }
            set {
                this.packetsRxDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDeltaMax {
            get {
                return this.packetsRxDeltaMaxField;
            }
            set {
                this.packetsRxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaMaxSpecified {
            get {
                return this.packetsRxDeltaMaxFieldSpecified;
            }
            set {
                this.packetsRxDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDeltaMin {
            get {
                return this.packetsRxDeltaMinField;
            }
            set {
                this.packetsRxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaMinSpecified {
            get {
                return this.packetsRxDeltaMinFieldSpecified;
            }
            set {
                this.packetsRxDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTx {
            get {
                return this.packetsTxField;
            }
            set {
                this.packetsTxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxSpecified {
            get {
                return this.packetsTxFieldSpecified;
            }
            set {
                this.packetsTxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDelta {
            get {
                return this.packetsTxDeltaField;
            }
            set {
                this.packetsTxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaSpecified {
            get {
                return this.packetsTxDeltaFieldSpecified;
            }
            set {
                this.packetsTxDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDeltaAvg {
            get {
                return this.packetsTxDeltaAvgField;
            }
            set {
                this.packetsTxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaAvgSpecified {
            get {
                return this.packetsTxDeltaAvgFieldSpecified;
            }
            set {
                this.packetsTxDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDeltaMax {
            get {
                return this.packetsTxDeltaMaxField;
            }
            set {
                this.packetsTxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaMaxSpecified {
            get {
                return this.packetsTxDeltaMaxFieldSpecified;
            }
            set {
                this.packetsTxDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDeltaMin {
            get {
                return this.packetsTxDeltaMinField;
            }
            set {
                this.packetsTxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaMinSpecified {
            get {
                return this.packetsTxDeltaMinFieldSpecified;
            }
            set {
                this.packetsTxDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mostRecent {
            get {
                return this.mostRecentField;
            }
            set {
                this.mostRecentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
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
    public class equipmentFex {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private equipmentFexAdminPowerState adminPowerStateField;
        
        private bool adminPowerStateFieldSpecified;
        
        private equipmentFexAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private equipmentFexConfigState configStateField;
        
        private bool configStateFieldSpecified;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private string fsmDescrField;
        
        private equipmentFexFsmPrev fsmPrevField;
        
        private bool fsmPrevFieldSpecified;
        
        private string fsmProgrField;
        
        private string fsmRmtInvErrCodeField;
        
        private string fsmRmtInvErrDescrField;
        
        private string fsmRmtInvRsltField;
        
        private string fsmStageDescrField;
        
        private string fsmStampField;
        
        private equipmentFexFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private byte fsmTryField;
        
        private bool fsmTryFieldSpecified;
        
        private uint idField;
        
        private bool idFieldSpecified;
        
        private ulong licGPField;
        
        private bool licGPFieldSpecified;
        
        private equipmentFexLicState licStateField;
        
        private bool licStateFieldSpecified;
        
        private string modelField;
        
        private string operQualifierField;
        
        private equipmentFexOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private equipmentFexPower powerField;
        
        private bool powerFieldSpecified;
        
        private string revisionField;
        
        private string serialField;
        
        private equipmentFexSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private equipmentFexThermal thermalField;
        
        private bool thermalFieldSpecified;
        
        private string usrLblField;
        
        private string vendorField;
        
        private equipmentFexVoltage voltageField;
        
        private bool voltageFieldSpecified;
        
        private string operQualifierReasonField;
        
        private equipmentFexOperability operabilityField;
        
        private bool operabilityFieldSpecified;
        
        private equipmentFexPresence presenceField;
        
        private bool presenceFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;

        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("faultSuppressTask", typeof(faultSuppressTask))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentBeaconLed", typeof(equipmentBeaconLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentFan", typeof(equipmentFan))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentPOST", typeof(equipmentPOST))]
        [System.Xml.Serialization.XmlElementAttribute("fabricLocale", typeof(fabricLocale))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentPsu", typeof(equipmentPsu))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("mgmtController", typeof(mgmtController))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentFexEnvStats", typeof(equipmentFexEnvStats))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentFexFsm", typeof(equipmentFexFsm))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentFexFsmTask", typeof(equipmentFexFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentFexPowerSummary", typeof(equipmentFexPowerSummary))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentIOCard", typeof(equipmentIOCard))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentIndicatorLed", typeof(equipmentIndicatorLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentLocatorLed", typeof(equipmentLocatorLed))]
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
        public equipmentFexAdminPowerState adminPowerState {
            get {
                return this.adminPowerStateField;
            }
            set {
                this.adminPowerStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adminPowerStateSpecified {
            get {
                return this.adminPowerStateFieldSpecified;
            }
            set {
                this.adminPowerStateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public equipmentFexAdminState adminState {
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
        public equipmentFexConfigState configState {
            get {
                return this.configStateField;
            }
            set {
                this.configStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool configStateSpecified {
            get {
                return this.configStateFieldSpecified;
            }
            set {
                this.configStateFieldSpecified = value;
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
        public string fsmDescr {
            get {
                return this.fsmDescrField;
            }
            set {
                this.fsmDescrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public equipmentFexFsmPrev fsmPrev {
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
        public equipmentFexFsmStatus fsmStatus {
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
        public uint id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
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
        public equipmentFexLicState licState {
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
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operQualifier {
            get {
                return this.operQualifierField;
            }
            set {
                this.operQualifierField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public equipmentFexOperState operState {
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
        public equipmentFexPower power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerSpecified {
            get {
                return this.powerFieldSpecified;
            }
            set {
                this.powerFieldSpecified = value;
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
        public equipmentFexSwitchId switchId {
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
        public equipmentFexThermal thermal {
            get {
                return this.thermalField;
            }
            set {
                this.thermalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thermalSpecified {
            get {
                return this.thermalFieldSpecified;
            }
            set {
                this.thermalFieldSpecified = value;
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
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public equipmentFexVoltage voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operQualifierReason {
            get {
                return this.operQualifierReasonField;
            }
            set {
                this.operQualifierReasonField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public equipmentFexOperability operability {
            get {
                return this.operabilityField;
            }
            set {
                this.operabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operabilitySpecified {
            get {
                return this.operabilityFieldSpecified;
            }
            set {
                this.operabilityFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public equipmentFexPresence presence {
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
