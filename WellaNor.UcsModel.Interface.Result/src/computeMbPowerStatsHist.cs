namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class computeMbPowerStatsHist {
        
        private float consumedPowerField;
        
        private bool consumedPowerFieldSpecified;
        
        private float consumedPowerAvgField;
        
        private bool consumedPowerAvgFieldSpecified;
        
        private float consumedPowerMaxField;
        
        private bool consumedPowerMaxFieldSpecified;
        
        private float consumedPowerMinField;
        
        private bool consumedPowerMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private float inputCurrentField;
        
        private bool inputCurrentFieldSpecified;
        
        private float inputCurrentAvgField;
        
        private bool inputCurrentAvgFieldSpecified;
        
        private float inputCurrentMaxField;
        
        private bool inputCurrentMaxFieldSpecified;
        
        private float inputCurrentMinField;
        
        private bool inputCurrentMinFieldSpecified;
        
        private float inputVoltageField;
        
        private bool inputVoltageFieldSpecified;
        
        private float inputVoltageAvgField;
        
        private bool inputVoltageAvgFieldSpecified;
        
        private float inputVoltageMaxField;
        
        private bool inputVoltageMaxFieldSpecified;
        
        private float inputVoltageMinField;
        
        private bool inputVoltageMinFieldSpecified;
        
        private string thresholdedField;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float consumedPower {
            get {
                return this.consumedPowerField;
            }
            set {
                this.consumedPowerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumedPowerSpecified {
            get {
                return this.consumedPowerFieldSpecified;
            }
            set {
                this.consumedPowerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float consumedPowerAvg {
            get {
                return this.consumedPowerAvgField;
            }
            set {
                this.consumedPowerAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumedPowerAvgSpecified {
            get {
                return this.consumedPowerAvgFieldSpecified;
            }
            set {
                this.consumedPowerAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float consumedPowerMax {
            get {
                return this.consumedPowerMaxField;
            }
            set {
                this.consumedPowerMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumedPowerMaxSpecified {
            get {
                return this.consumedPowerMaxFieldSpecified;
            }
            set {
                this.consumedPowerMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float consumedPowerMin {
            get {
                return this.consumedPowerMinField;
            }
            set {
                this.consumedPowerMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consumedPowerMinSpecified {
            get {
                return this.consumedPowerMinFieldSpecified;
            }
            set {
                this.consumedPowerMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong id {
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
        public float inputCurrent {
            get {
                return this.inputCurrentField;
            }
            set {
                this.inputCurrentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputCurrentSpecified {
            get {
                return this.inputCurrentFieldSpecified;
            }
            set {
                this.inputCurrentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputCurrentAvg {
            get {
                return this.inputCurrentAvgField;
            }
            set {
                this.inputCurrentAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputCurrentAvgSpecified {
            get {
                return this.inputCurrentAvgFieldSpecified;
            }
            set {
                this.inputCurrentAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputCurrentMax {
            get {
                return this.inputCurrentMaxField;
            }
            set {
                this.inputCurrentMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputCurrentMaxSpecified {
            get {
                return this.inputCurrentMaxFieldSpecified;
            }
            set {
                this.inputCurrentMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputCurrentMin {
            get {
                return this.inputCurrentMinField;
            }
            set {
                this.inputCurrentMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputCurrentMinSpecified {
            get {
                return this.inputCurrentMinFieldSpecified;
            }
            set {
                this.inputCurrentMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputVoltage {
            get {
                return this.inputVoltageField;
            }
            set {
                this.inputVoltageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputVoltageSpecified {
            get {
                return this.inputVoltageFieldSpecified;
            }
            set {
                this.inputVoltageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputVoltageAvg {
            get {
                return this.inputVoltageAvgField;
            }
            set {
                this.inputVoltageAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputVoltageAvgSpecified {
            get {
                return this.inputVoltageAvgFieldSpecified;
            }
            set {
                this.inputVoltageAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputVoltageMax {
            get {
                return this.inputVoltageMaxField;
            }
            set {
                this.inputVoltageMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputVoltageMaxSpecified {
            get {
                return this.inputVoltageMaxFieldSpecified;
            }
            set {
                this.inputVoltageMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float inputVoltageMin {
            get {
                return this.inputVoltageMinField;
            }
            set {
                this.inputVoltageMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputVoltageMinSpecified {
            get {
                return this.inputVoltageMinFieldSpecified;
            }
            set {
                this.inputVoltageMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mostRecent {
            get {
                return this.mostRecentField;
            }
            set {
                this.mostRecentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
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
