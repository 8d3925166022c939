namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class equipmentPsu {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string typeField;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private uint idField;
        
        private bool idFieldSpecified;
        
        private equipmentPsuPowerStateQualifier powerStateQualifierField;
        
        private bool powerStateQualifierFieldSpecified;
        
        private string psuFirmwareVersionField;
        
        private string operQualifierReasonField;
        
        private equipmentPsuOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private equipmentPsuOperability operabilityField;
        
        private bool operabilityFieldSpecified;
        
        private equipmentPsuPerf perfField;
        
        private bool perfFieldSpecified;
        
        private equipmentPsuPower powerField;
        
        private bool powerFieldSpecified;
        
        private equipmentPsuPresence presenceField;
        
        private bool presenceFieldSpecified;
        
        private equipmentPsuThermal thermalField;
        
        private bool thermalFieldSpecified;
        
        private equipmentPsuVoltage voltageField;
        
        private bool voltageFieldSpecified;
        
        private string modelField;
        
        private string revisionField;
        
        private string serialField;
        
        private string vendorField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentRackUnitPsuStats", typeof(equipmentRackUnitPsuStats))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentBeaconLed", typeof(equipmentBeaconLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentFexPsuInputStats", typeof(equipmentFexPsuInputStats))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentIndicatorLed", typeof(equipmentIndicatorLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentLocatorLed", typeof(equipmentLocatorLed))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentPsuInputStats", typeof(equipmentPsuInputStats))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentPsuOutputStats", typeof(equipmentPsuOutputStats))]
        [System.Xml.Serialization.XmlElementAttribute("equipmentPsuStats", typeof(equipmentPsuStats))]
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
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        public equipmentPsuPowerStateQualifier powerStateQualifier {
            get {
                return this.powerStateQualifierField;
            }
            set {
                this.powerStateQualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerStateQualifierSpecified {
            get {
                return this.powerStateQualifierFieldSpecified;
            }
            set {
                this.powerStateQualifierFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuFirmwareVersion {
            get {
                return this.psuFirmwareVersionField;
            }
            set {
                this.psuFirmwareVersionField = value;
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
        public equipmentPsuOperState operState {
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
        public equipmentPsuOperability operability {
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
        public equipmentPsuPerf perf {
            get {
                return this.perfField;
            }
            set {
                this.perfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perfSpecified {
            get {
                return this.perfFieldSpecified;
            }
            set {
                this.perfFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public equipmentPsuPower power {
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
        public equipmentPsuPresence presence {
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
        public equipmentPsuThermal thermal {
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
        public equipmentPsuVoltage voltage {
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
    public partial class equipmentFexPsuInputStats {
        
        private equipmentFexPsuInputStatsHist[] itemsField;
        
        private string[] textField;
        
        private float currentField;
        
        private bool currentFieldSpecified;
        
        private float currentAvgField;
        
        private bool currentAvgFieldSpecified;
        
        private float currentMaxField;
        
        private bool currentMaxFieldSpecified;
        
        private float currentMinField;
        
        private bool currentMinFieldSpecified;
        
        private string inputStatusField;
        
        private float powerField;
        
        private bool powerFieldSpecified;
        
        private float powerAvgField;
        
        private bool powerAvgFieldSpecified;
        
        private float powerMaxField;
        
        private bool powerMaxFieldSpecified;
        
        private float powerMinField;
        
        private bool powerMinFieldSpecified;
        
        private string thresholdedField;
        
        private float voltageField;
        
        private bool voltageFieldSpecified;
        
        private float voltageAvgField;
        
        private bool voltageAvgFieldSpecified;
        
        private float voltageMaxField;
        
        private bool voltageMaxFieldSpecified;
        
        private float voltageMinField;
        
        private bool voltageMinFieldSpecified;
        
        private uint intervalsField;
        
        private bool intervalsFieldSpecified;
        
        private uint updateField;
        
        private bool updateFieldSpecified;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute("equipmentFexPsuInputStatsHist")]
        public equipmentFexPsuInputStatsHist[] Items {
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
        public float current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentSpecified {
            get {
                return this.currentFieldSpecified;
            }
            set {
                this.currentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float currentAvg {
            get {
                return this.currentAvgField;
            }
            set {
                this.currentAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentAvgSpecified {
            get {
                return this.currentAvgFieldSpecified;
            }
            set {
                this.currentAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float currentMax {
            get {
                return this.currentMaxField;
            }
            set {
                this.currentMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentMaxSpecified {
            get {
                return this.currentMaxFieldSpecified;
            }
            set {
                this.currentMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float currentMin {
            get {
                return this.currentMinField;
            }
            set {
                this.currentMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentMinSpecified {
            get {
                return this.currentMinFieldSpecified;
            }
            set {
                this.currentMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputStatus {
            get {
                return this.inputStatusField;
            }
            set {
                this.inputStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float power {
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
        public float powerAvg {
            get {
                return this.powerAvgField;
            }
            set {
                this.powerAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerAvgSpecified {
            get {
                return this.powerAvgFieldSpecified;
            }
            set {
                this.powerAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float powerMax {
            get {
                return this.powerMaxField;
            }
            set {
                this.powerMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerMaxSpecified {
            get {
                return this.powerMaxFieldSpecified;
            }
            set {
                this.powerMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float powerMin {
            get {
                return this.powerMinField;
            }
            set {
                this.powerMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerMinSpecified {
            get {
                return this.powerMinFieldSpecified;
            }
            set {
                this.powerMinFieldSpecified = value;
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
        public float voltage {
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
        public float voltageAvg {
            get {
                return this.voltageAvgField;
            }
            set {
                this.voltageAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voltageAvgSpecified {
            get {
                return this.voltageAvgFieldSpecified;
            }
            set {
                this.voltageAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float voltageMax {
            get {
                return this.voltageMaxField;
            }
            set {
                this.voltageMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voltageMaxSpecified {
            get {
                return this.voltageMaxFieldSpecified;
            }
            set {
                this.voltageMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float voltageMin {
            get {
                return this.voltageMinField;
            }
            set {
                this.voltageMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voltageMinSpecified {
            get {
                return this.voltageMinFieldSpecified;
            }
            set {
                this.voltageMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint intervals {
            get {
                return this.intervalsField;
            }
            set {
                this.intervalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalsSpecified {
            get {
                return this.intervalsFieldSpecified;
            }
            set {
                this.intervalsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint update {
            get {
                return this.updateField;
            }
            set {
                this.updateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified {
            get {
                return this.updateFieldSpecified;
            }
            set {
                this.updateFieldSpecified = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class equipmentFexPsuInputStatsHist {
        
        private float currentField;
        
        private bool currentFieldSpecified;
        
        private float currentAvgField;
        
        private bool currentAvgFieldSpecified;
        
        private float currentMaxField;
        
        private bool currentMaxFieldSpecified;
        
        private float currentMinField;
        
        private bool currentMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private float powerField;
        
        private bool powerFieldSpecified;
        
        private float powerAvgField;
        
        private bool powerAvgFieldSpecified;
        
        private float powerMaxField;
        
        private bool powerMaxFieldSpecified;
        
        private float powerMinField;
        
        private bool powerMinFieldSpecified;
        
        private string thresholdedField;
        
        private float voltageField;
        
        private bool voltageFieldSpecified;
        
        private float voltageAvgField;
        
        private bool voltageAvgFieldSpecified;
        
        private float voltageMaxField;
        
        private bool voltageMaxFieldSpecified;
        
        private float voltageMinField;
        
        private bool voltageMinFieldSpecified;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentSpecified {
            get {
                return this.currentFieldSpecified;
            }
            set {
                this.currentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float currentAvg {
            get {
                return this.currentAvgField;
            }
            set {
                this.currentAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentAvgSpecified {
            get {
                return this.currentAvgFieldSpecified;
            }
            set {
                this.currentAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float currentMax {
            get {
                return this.currentMaxField;
            }
            set {
                this.currentMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentMaxSpecified {
            get {
                return this.currentMaxFieldSpecified;
            }
            set {
                this.currentMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float currentMin {
            get {
                return this.currentMinField;
            }
            set {
                this.currentMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentMinSpecified {
            get {
                return this.currentMinFieldSpecified;
            }
            set {
                this.currentMinFieldSpecified = value;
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
        public float power {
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
        public float powerAvg {
            get {
                return this.powerAvgField;
            }
            set {
                this.powerAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerAvgSpecified {
            get {
                return this.powerAvgFieldSpecified;
            }
            set {
                this.powerAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float powerMax {
            get {
                return this.powerMaxField;
            }
            set {
                this.powerMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerMaxSpecified {
            get {
                return this.powerMaxFieldSpecified;
            }
            set {
                this.powerMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float powerMin {
            get {
                return this.powerMinField;
            }
            set {
                this.powerMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerMinSpecified {
            get {
                return this.powerMinFieldSpecified;
            }
            set {
                this.powerMinFieldSpecified = value;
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
        public float voltage {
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
        public float voltageAvg {
            get {
                return this.voltageAvgField;
            }
            set {
                this.voltageAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voltageAvgSpecified {
            get {
                return this.voltageAvgFieldSpecified;
            }
            set {
                this.voltageAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float voltageMax {
            get {
                return this.voltageMaxField;
            }
            set {
                this.voltageMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voltageMaxSpecified {
            get {
                return this.voltageMaxFieldSpecified;
            }
            set {
                this.voltageMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float voltageMin {
            get {
                return this.voltageMinField;
            }
            set {
                this.voltageMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voltageMinSpecified {
            get {
                return this.voltageMinFieldSpecified;
            }
            set {
                this.voltageMinFieldSpecified = value;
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
}
