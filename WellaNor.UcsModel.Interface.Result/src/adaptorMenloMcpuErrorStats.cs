namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorMenloMcpuErrorStats {
        
        private adaptorMenloMcpuErrorStatsHist[] itemsField;
        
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

        private adaptorMenloMcpuErrorStatsMenloMcpuIndex menloMcpuIndexField;

        private bool menloMcpuIndexFieldSpecified;

        private ulong popErrorsField;

        private bool popErrorsFieldSpecified;

        private ulong popErrorsDeltaField;

        private bool popErrorsDeltaFieldSpecified;

        private ulong popErrorsDeltaAvgField;

        private bool popErrorsDeltaAvgFieldSpecified;

        private ulong popErrorsDeltaMaxField;

        private bool popErrorsDeltaMaxFieldSpecified;

        private ulong popErrorsDeltaMinField;

        private bool popErrorsDeltaMinFieldSpecified;

        private ulong pushErrorsField;

        private bool pushErrorsFieldSpecified;

        private ulong pushErrorsDeltaField;

        private bool pushErrorsDeltaFieldSpecified;

        private ulong pushErrorsDeltaAvgField;

        private bool pushErrorsDeltaAvgFieldSpecified;

        private ulong pushErrorsDeltaMaxField;

        private bool pushErrorsDeltaMaxFieldSpecified;

        private ulong pushErrorsDeltaMinField;

        private bool pushErrorsDeltaMinFieldSpecified;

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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorMenloMcpuErrorStatsHist")]
        public adaptorMenloMcpuErrorStatsHist[] Items {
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
        public adaptorMenloMcpuErrorStatsMenloMcpuIndex menloMcpuIndex {
            get {
                return this.menloMcpuIndexField;
            }
            set {
                this.menloMcpuIndexField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool menloMcpuIndexSpecified {
            get {
                return this.menloMcpuIndexFieldSpecified;
            }
            set {
                this.menloMcpuIndexFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong popErrors {
            get {
                return this.popErrorsField;
            }
            set {
                this.popErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool popErrorsSpecified {
            get {
                return this.popErrorsFieldSpecified;
            }
            set {
                this.popErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong popErrorsDelta {
            get {
                return this.popErrorsDeltaField;
            }
            set {
                this.popErrorsDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool popErrorsDeltaSpecified {
            get {
                return this.popErrorsDeltaFieldSpecified;
            }
            set {
                this.popErrorsDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong popErrorsDeltaAvg {
            get {
                return this.popErrorsDeltaAvgField;
            }
            set {
                this.popErrorsDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool popErrorsDeltaAvgSpecified {
            get {
                return this.popErrorsDeltaAvgFieldSpecified;
            }
            set {
                this.popErrorsDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong popErrorsDeltaMax {
            get {
                return this.popErrorsDeltaMaxField;
            }
            set {
                this.popErrorsDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool popErrorsDeltaMaxSpecified {
            get {
                return this.popErrorsDeltaMaxFieldSpecified;
            }
            set {
                this.popErrorsDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong popErrorsDeltaMin {
            get {
                return this.popErrorsDeltaMinField;
            }
            set {
                this.popErrorsDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool popErrorsDeltaMinSpecified {
            get {
                return this.popErrorsDeltaMinFieldSpecified;
            }
            set {
                this.popErrorsDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pushErrors {
            get {
                return this.pushErrorsField;
            }
            set {
                this.pushErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pushErrorsSpecified {
            get {
                return this.pushErrorsFieldSpecified;
            }
            set {
                this.pushErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pushErrorsDelta {
            get {
                return this.pushErrorsDeltaField;
            }
            set {
                this.pushErrorsDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pushErrorsDeltaSpecified {
            get {
                return this.pushErrorsDeltaFieldSpecified;
            }
            set {
                this.pushErrorsDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pushErrorsDeltaAvg {
            get {
                return this.pushErrorsDeltaAvgField;
            }
            set {
                this.pushErrorsDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pushErrorsDeltaAvgSpecified {
            get {
                return this.pushErrorsDeltaAvgFieldSpecified;
            }
            set {
                this.pushErrorsDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pushErrorsDeltaMax {
            get {
                return this.pushErrorsDeltaMaxField;
            }
            set {
                this.pushErrorsDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pushErrorsDeltaMaxSpecified {
            get {
                return this.pushErrorsDeltaMaxFieldSpecified;
            }
            set {
                this.pushErrorsDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pushErrorsDeltaMin {
            get {
                return this.pushErrorsDeltaMinField;
            }
            set {
                this.pushErrorsDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pushErrorsDeltaMinSpecified {
            get {
                return this.pushErrorsDeltaMinFieldSpecified;
            }
            set {
                this.pushErrorsDeltaMinFieldSpecified = value;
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
}
