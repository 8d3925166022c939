namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorMenloEthStats {
        
        private adaptorMenloEthStatsHist[] itemsField;
        
        private string[] textField;

        private ulong dropOverrunField;

        private bool dropOverrunFieldSpecified;

        private ulong dropOverrunDeltaField;

        private bool dropOverrunDeltaFieldSpecified;

        private ulong dropOverrunDeltaAvgField;

        private bool dropOverrunDeltaAvgFieldSpecified;

        private ulong dropOverrunDeltaMaxField;

        private bool dropOverrunDeltaMaxFieldSpecified;

        private ulong dropOverrunDeltaMinField;

        private bool dropOverrunDeltaMinFieldSpecified;

        private ulong dropRuntField;

        private bool dropRuntFieldSpecified;

        private ulong dropRuntDeltaField;

        private bool dropRuntDeltaFieldSpecified;

        private ulong dropRuntDeltaAvgField;

        private bool dropRuntDeltaAvgFieldSpecified;

        private ulong dropRuntDeltaMaxField;

        private bool dropRuntDeltaMaxFieldSpecified;

        private ulong dropRuntDeltaMinField;

        private bool dropRuntDeltaMinFieldSpecified;

        private adaptorMenloEthStatsMenloEthIndex menloEthIndexField;

        private bool menloEthIndexFieldSpecified;

        private string thresholdedField;

        private ulong truncateOverrunField;

        private bool truncateOverrunFieldSpecified;

        private ulong truncateOverrunDeltaField;

        private bool truncateOverrunDeltaFieldSpecified;

        private ulong truncateOverrunDeltaAvgField;

        private bool truncateOverrunDeltaAvgFieldSpecified;

        private ulong truncateOverrunDeltaMaxField;

        private bool truncateOverrunDeltaMaxFieldSpecified;

        private ulong truncateOverrunDeltaMinField;

        private bool truncateOverrunDeltaMinFieldSpecified;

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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorMenloEthStatsHist")]
        public adaptorMenloEthStatsHist[] Items {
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
        public ulong dropOverrun {
            get {
                return this.dropOverrunField;
            }
            set {
                this.dropOverrunField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunSpecified {
            get {
                return this.dropOverrunFieldSpecified;
            }
            set {
                this.dropOverrunFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropOverrunDelta {
            get {
                return this.dropOverrunDeltaField;
            }
            set {
                this.dropOverrunDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaSpecified {
            get {
                return this.dropOverrunDeltaFieldSpecified;
            }
            set {
                this.dropOverrunDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropOverrunDeltaAvg {
            get {
                return this.dropOverrunDeltaAvgField;
            }
            set {
                this.dropOverrunDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaAvgSpecified {
            get {
                return this.dropOverrunDeltaAvgFieldSpecified;
            }
            set {
                this.dropOverrunDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropOverrunDeltaMax {
            get {
                return this.dropOverrunDeltaMaxField;
            }
            set {
                this.dropOverrunDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaMaxSpecified {
            get {
                return this.dropOverrunDeltaMaxFieldSpecified;
            }
            set {
                this.dropOverrunDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropOverrunDeltaMin {
            get {
                return this.dropOverrunDeltaMinField;
            }
            set {
                this.dropOverrunDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaMinSpecified {
            get {
                return this.dropOverrunDeltaMinFieldSpecified;
            }
            set {
                this.dropOverrunDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRunt {
            get {
                return this.dropRuntField;
            }
            set {
                this.dropRuntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntSpecified {
            get {
                return this.dropRuntFieldSpecified;
            }
            set {
                this.dropRuntFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDelta {
            get {
                return this.dropRuntDeltaField;
            }
            set {
                this.dropRuntDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaSpecified {
            get {
                return this.dropRuntDeltaFieldSpecified;
            }
            set {
                this.dropRuntDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDeltaAvg {
            get {
                return this.dropRuntDeltaAvgField;
            }
            set {
                this.dropRuntDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaAvgSpecified {
            get {
                return this.dropRuntDeltaAvgFieldSpecified;
            }
            set {
                this.dropRuntDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDeltaMax {
            get {
                return this.dropRuntDeltaMaxField;
            }
            set {
                this.dropRuntDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaMaxSpecified {
            get {
                return this.dropRuntDeltaMaxFieldSpecified;
            }
            set {
                this.dropRuntDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDeltaMin {
            get {
                return this.dropRuntDeltaMinField;
            }
            set {
                this.dropRuntDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaMinSpecified {
            get {
                return this.dropRuntDeltaMinFieldSpecified;
            }
            set {
                this.dropRuntDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public adaptorMenloEthStatsMenloEthIndex menloEthIndex {
            get {
                return this.menloEthIndexField;
            }
            set {
                this.menloEthIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool menloEthIndexSpecified {
            get {
                return this.menloEthIndexFieldSpecified;
            }
            set {
                this.menloEthIndexFieldSpecified = value;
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
        public ulong truncateOverrun {
            get {
                return this.truncateOverrunField;
            }
            set {
                this.truncateOverrunField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunSpecified {
            get {
                return this.truncateOverrunFieldSpecified;
            }
            set {
                this.truncateOverrunFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDelta {
            get {
                return this.truncateOverrunDeltaField;
            }
            set {
                this.truncateOverrunDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaSpecified {
            get {
                return this.truncateOverrunDeltaFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDeltaAvg {
            get {
                return this.truncateOverrunDeltaAvgField;
            }
            set {
                this.truncateOverrunDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaAvgSpecified {
            get {
                return this.truncateOverrunDeltaAvgFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDeltaMax {
            get {
                return this.truncateOverrunDeltaMaxField;
            }
            set {
                this.truncateOverrunDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaMaxSpecified {
            get {
                return this.truncateOverrunDeltaMaxFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDeltaMin {
            get {
                return this.truncateOverrunDeltaMinField;
            }
            set {
                this.truncateOverrunDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaMinSpecified {
            get {
                return this.truncateOverrunDeltaMinFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaMinFieldSpecified = value;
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
