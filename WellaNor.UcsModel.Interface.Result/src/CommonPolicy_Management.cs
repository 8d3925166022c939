namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorMenloBaseErrorStats {
        
        private adaptorMenloBaseErrorStatsHist[] itemsField;
        
        private string[] textField;
        
        private ulong correctableErrorsField;
        
        private bool correctableErrorsFieldSpecified;
        
        private ulong correctableErrorsDeltaField;
        
        private bool correctableErrorsDeltaFieldSpecified;
        
        private ulong correctableErrorsDeltaAvgField;
        
        private bool correctableErrorsDeltaAvgFieldSpecified;
        
        private ulong correctableErrorsDeltaMaxField;
        
        private bool correctableErrorsDeltaMaxFieldSpecified;
        
        private ulong correctableErrorsDeltaMinField;
        
        private bool correctableErrorsDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private ulong uncorrectableErrorsField;
        
        private bool uncorrectableErrorsFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaField;
        
        private bool uncorrectableErrorsDeltaFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaAvgField;
        
        private bool uncorrectableErrorsDeltaAvgFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaMaxField;
        
        private bool uncorrectableErrorsDeltaMaxFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaMinField;
        
        private bool uncorrectableErrorsDeltaMinFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorMenloBaseErrorStatsHist")]
        public adaptorMenloBaseErrorStatsHist[] Items {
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
        public ulong correctableErrors {
            get {
                return this.correctableErrorsField;
            }
            set {
                this.correctableErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsSpecified {
            get {
                return this.correctableErrorsFieldSpecified;
            }
            set {
                this.correctableErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDelta {
            get {
                return this.correctableErrorsDeltaField;
            }
            set {
                this.correctableErrorsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaSpecified {
            get {
                return this.correctableErrorsDeltaFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDeltaAvg {
            get {
                return this.correctableErrorsDeltaAvgField;
            }
            set {
                this.correctableErrorsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaAvgSpecified {
            get {
                return this.correctableErrorsDeltaAvgFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDeltaMax {
            get {
                return this.correctableErrorsDeltaMaxField;
            }
            set {
                this.correctableErrorsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaMaxSpecified {
            get {
                return this.correctableErrorsDeltaMaxFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDeltaMin {
            get {
                return this.correctableErrorsDeltaMinField;
            }
            set {
                this.correctableErrorsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaMinSpecified {
            get {
                return this.correctableErrorsDeltaMinFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaMinFieldSpecified = value;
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
        public ulong uncorrectableErrors {
            get {
                return this.uncorrectableErrorsField;
            }
            set {
                this.uncorrectableErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsSpecified {
            get {
                return this.uncorrectableErrorsFieldSpecified;
            }
            set {
                this.uncorrectableErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDelta {
            get {
                return this.uncorrectableErrorsDeltaField;
            }
            set {
                this.uncorrectableErrorsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaSpecified {
            get {
                return this.uncorrectableErrorsDeltaFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDeltaAvg {
            get {
                return this.uncorrectableErrorsDeltaAvgField;
            }
            set {
                this.uncorrectableErrorsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaAvgSpecified {
            get {
                return this.uncorrectableErrorsDeltaAvgFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDeltaMax {
            get {
                return this.uncorrectableErrorsDeltaMaxField;
            }
            set {
                this.uncorrectableErrorsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaMaxSpecified {
            get {
                return this.uncorrectableErrorsDeltaMaxFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDeltaMin {
            get {
                return this.uncorrectableErrorsDeltaMinField;
            }
            set {
                this.uncorrectableErrorsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaMinSpecified {
            get {
                return this.uncorrectableErrorsDeltaMinFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaMinFieldSpecified = value;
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
    public partial class adaptorMenloBaseErrorStatsHist {
        
        private ulong correctableErrorsField;
        
        private bool correctableErrorsFieldSpecified;
        
        private ulong correctableErrorsDeltaField;
        
        private bool correctableErrorsDeltaFieldSpecified;
        
        private ulong correctableErrorsDeltaAvgField;
        
        private bool correctableErrorsDeltaAvgFieldSpecified;
        
        private ulong correctableErrorsDeltaMaxField;
        
        private bool correctableErrorsDeltaMaxFieldSpecified;
        
        private ulong correctableErrorsDeltaMinField;
        
        private bool correctableErrorsDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private string thresholdedField;
        
        private ulong uncorrectableErrorsField;
        
        private bool uncorrectableErrorsFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaField;
        
        private bool uncorrectableErrorsDeltaFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaAvgField;
        
        private bool uncorrectableErrorsDeltaAvgFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaMaxField;
        
        private bool uncorrectableErrorsDeltaMaxFieldSpecified;
        
        private ulong uncorrectableErrorsDeltaMinField;
        
        private bool uncorrectableErrorsDeltaMinFieldSpecified;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrors {
            get {
                return this.correctableErrorsField;
            }
            set {
                this.correctableErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsSpecified {
            get {
                return this.correctableErrorsFieldSpecified;
            }
            set {
                this.correctableErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDelta {
            get {
                return this.correctableErrorsDeltaField;
            }
            set {
                this.correctableErrorsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaSpecified {
            get {
                return this.correctableErrorsDeltaFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDeltaAvg {
            get {
                return this.correctableErrorsDeltaAvgField;
            }
            set {
                this.correctableErrorsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaAvgSpecified {
            get {
                return this.correctableErrorsDeltaAvgFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDeltaMax {
            get {
                return this.correctableErrorsDeltaMaxField;
            }
            set {
                this.correctableErrorsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaMaxSpecified {
            get {
                return this.correctableErrorsDeltaMaxFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong correctableErrorsDeltaMin {
            get {
                return this.correctableErrorsDeltaMinField;
            }
            set {
                this.correctableErrorsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correctableErrorsDeltaMinSpecified {
            get {
                return this.correctableErrorsDeltaMinFieldSpecified;
            }
            set {
                this.correctableErrorsDeltaMinFieldSpecified = value;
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
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrors {
            get {
                return this.uncorrectableErrorsField;
            }
            set {
                this.uncorrectableErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsSpecified {
            get {
                return this.uncorrectableErrorsFieldSpecified;
            }
            set {
                this.uncorrectableErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDelta {
            get {
                return this.uncorrectableErrorsDeltaField;
            }
            set {
                this.uncorrectableErrorsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaSpecified {
            get {
                return this.uncorrectableErrorsDeltaFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDeltaAvg {
            get {
                return this.uncorrectableErrorsDeltaAvgField;
            }
            set {
                this.uncorrectableErrorsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaAvgSpecified {
            get {
                return this.uncorrectableErrorsDeltaAvgFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDeltaMax {
            get {
                return this.uncorrectableErrorsDeltaMaxField;
            }
            set {
                this.uncorrectableErrorsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaMaxSpecified {
            get {
                return this.uncorrectableErrorsDeltaMaxFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong uncorrectableErrorsDeltaMin {
            get {
                return this.uncorrectableErrorsDeltaMinField;
            }
            set {
                this.uncorrectableErrorsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uncorrectableErrorsDeltaMinSpecified {
            get {
                return this.uncorrectableErrorsDeltaMinFieldSpecified;
            }
            set {
                this.uncorrectableErrorsDeltaMinFieldSpecified = value;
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
