namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class equipmentRackUnitPsuStats
    {
        private equipmentRackUnitPsuStatsHist[] itemsField;
        
        private string[] textField;
        
        private float ambientTempField;
        private bool ambientTempFieldSpecified;
        private float ambientTempAvgField;
        private bool ambientTempAvgFieldSpecified;
        private float ambientTempMaxField;
        private bool ambientTempMaxFieldSpecified;
        private float ambientTempMinField;
        private bool ambientTempMinFieldSpecified;
        private float inputPowerField;
        private bool inputPowerFieldSpecified;
        private float inputPowerAvgField;
        private bool inputPowerAvgFieldSpecified;
        private float inputPowerMaxField;
        private bool inputPowerMaxFieldSpecified;
        private float inputPowerMinField;
        private bool inputPowerMinFieldSpecified;
        private string inputVoltageField;
        private float inputVoltageAvgField;
        private bool inputVoltageAvgFieldSpecified;
        private float inputVoltageMaxField;
        private bool inputVoltageMaxFieldSpecified;
        private float inputVoltageMinField;
        private bool inputVoltageMinFieldSpecified;
        private float outputCurrentField;
        private bool outputCurrentFieldSpecified;
        private float outputCurrentAvgField;
        private bool outputCurrentAvgFieldSpecified;
        private float outputCurrentMaxField;
        private bool outputCurrentMaxFieldSpecified;
        private float outputCurrentMinField;
        private bool outputCurrentMinFieldSpecified;
        private float outputPowerField;
        private bool outputPowerFieldSpecified;
        private float outputPowerAvgField;
        private bool outputPowerAvgFieldSpecified;
        private float outputPowerMaxField;
        private bool outputPowerMaxFieldSpecified;
        private float outputPowerMinField;
        private bool outputPowerMinFieldSpecified;
        private string outputVoltageField;
        private float outputVoltageAvgField;
        private bool outputVoltageAvgFieldSpecified;
        private float outputVoltageMaxField;
        private bool outputVoltageMaxFieldSpecified;
        private float outputVoltageMinField;
        private bool outputVoltageMinFieldSpecified;
        private string thresholdedField;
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
        
        [System.Xml.Serialization.XmlElementAttribute("equipmentRackUnitPsuStatsHist")]
        public equipmentRackUnitPsuStatsHist[] Items
        {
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
        public float ambientTemp {
            get {
                return this.ambientTempField;
            }
            set {
                this.ambientTempField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempSpecified {
            get {
                return this.ambientTempFieldSpecified;
            }
            set {
                this.ambientTempFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempAvg {
            get {
                return this.ambientTempAvgField;
            }
            set {
                this.ambientTempAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempAvgSpecified {
            get {
                return this.ambientTempAvgFieldSpecified;
            }
            set {
                this.ambientTempAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempMax {
            get {
                return this.ambientTempMaxField;
            }
            set {
                this.ambientTempMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempMaxSpecified {
            get {
                return this.ambientTempMaxFieldSpecified;
            }
            set {
                this.ambientTempMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempMin {
            get {
                return this.ambientTempMinField;
            }
            set {
                this.ambientTempMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempMinSpecified {
            get {
                return this.ambientTempMinFieldSpecified;
            }
            set {
                this.ambientTempMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputPower {
            get {
                return this.inputPowerField;
            }
            set {
                this.inputPowerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputPowerSpecified {
            get {
                return this.inputPowerFieldSpecified;
            }
            set {
                this.inputPowerFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputPowerAvg {
            get {
                return this.inputPowerAvgField;
            }
            set {
                this.inputPowerAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputPowerAvgSpecified {
            get {
                return this.inputPowerAvgFieldSpecified;
            }
            set {
                this.inputPowerAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputPowerMax {
            get {
                return this.inputPowerMaxField;
            }
            set {
                this.inputPowerMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputPowerMaxSpecified {
            get {
                return this.inputPowerMaxFieldSpecified;
            }
            set {
                this.inputPowerMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputPowerMin {
            get {
                return this.inputPowerMinField;
            }
            set {
                this.inputPowerMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputPowerMinSpecified {
            get {
                return this.inputPowerMinFieldSpecified;
            }
            set {
                this.inputPowerMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputVoltage {
            get {
                return this.inputVoltageField;
            }
            set {
                this.inputVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputVoltageAvg {
            get {
                return this.inputVoltageAvgField;
            }
            set {
                this.inputVoltageAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputVoltageAvgSpecified {
            get {
                return this.inputVoltageAvgFieldSpecified;
            }
            set {
                this.inputVoltageAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputVoltageMax {
            get {
                return this.inputVoltageMaxField;
            }
            set {
                this.inputVoltageMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputVoltageMaxSpecified {
            get {
                return this.inputVoltageMaxFieldSpecified;
            }
            set {
                this.inputVoltageMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputVoltageMin {
            get {
                return this.inputVoltageMinField;
            }
            set {
                this.inputVoltageMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputVoltageMinSpecified {
            get {
                return this.inputVoltageMinFieldSpecified;
            }
            set {
                this.inputVoltageMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrent {
            get {
                return this.outputCurrentField;
            }
            set {
                this.outputCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentSpecified {
            get {
                return this.outputCurrentFieldSpecified;
            }
            set {
                this.outputCurrentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentAvg {
            get {
                return this.outputCurrentAvgField;
            }
            set {
                this.outputCurrentAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentAvgSpecified {
            get {
                return this.outputCurrentAvgFieldSpecified;
            }
            set {
                this.outputCurrentAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentMax {
            get {
                return this.outputCurrentMaxField;
            }
            set {
                this.outputCurrentMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentMaxSpecified {
            get {
                return this.outputCurrentMaxFieldSpecified;
            }
            set {
                this.outputCurrentMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentMin {
            get {
                return this.outputCurrentMinField;
            }
            set {
                this.outputCurrentMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentMinSpecified {
            get {
                return this.outputCurrentMinFieldSpecified;
            }
            set {
                this.outputCurrentMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPower {
            get {
                return this.outputPowerField;
            }
            set {
                this.outputPowerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerSpecified {
            get {
                return this.outputPowerFieldSpecified;
            }
            set {
                this.outputPowerFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerAvg {
            get {
                return this.outputPowerAvgField;
            }
            set {
                this.outputPowerAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerAvgSpecified {
            get {
                return this.outputPowerAvgFieldSpecified;
            }
            set {
                this.outputPowerAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerMax {
            get {
                return this.outputPowerMaxField;
            }
            set {
                this.outputPowerMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerMaxSpecified {
            get {
                return this.outputPowerMaxFieldSpecified;
            }
            set {
                this.outputPowerMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerMin {
            get {
                return this.outputPowerMinField;
            }
            set {
                this.outputPowerMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerMinSpecified {
            get {
                return this.outputPowerMinFieldSpecified;
            }
            set {
                this.outputPowerMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputVoltage {
            get {
                return this.outputVoltageField;
            }
            set {
                this.outputVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputVoltageAvg {
            get {
                return this.outputVoltageAvgField;
            }
            set {
                this.outputVoltageAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputVoltageAvgSpecified {
            get {
                return this.outputVoltageAvgFieldSpecified;
            }
            set {
                this.outputVoltageAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputVoltageMax {
            get {
                return this.outputVoltageMaxField;
            }
            set {
                this.outputVoltageMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputVoltageMaxSpecified {
            get {
                return this.outputVoltageMaxFieldSpecified;
            }
            set {
                this.outputVoltageMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputVoltageMin {
            get {
                return this.outputVoltageMinField;
            }
            set {
                this.outputVoltageMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputVoltageMinSpecified {
            get {
                return this.outputVoltageMinFieldSpecified;
            }
            set {
                this.outputVoltageMinFieldSpecified = value;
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
}
