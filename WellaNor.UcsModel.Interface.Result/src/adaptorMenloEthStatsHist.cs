namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorMenloEthStatsHist {
        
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
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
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
        public ulong dropOverrun {
            get {
                return this.dropOverrunField;
            }
            set {
                this.dropOverrunField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunSpecified {
            get {
                return this.dropOverrunFieldSpecified;
            }
            set {
                this.dropOverrunFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropOverrunDelta {
            get {
                return this.dropOverrunDeltaField;
            }
            set {
                this.dropOverrunDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaSpecified {
            get {
                return this.dropOverrunDeltaFieldSpecified;
            }
            set {
                this.dropOverrunDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropOverrunDeltaAvg {
            get {
                return this.dropOverrunDeltaAvgField;
            }
            set {
                this.dropOverrunDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaAvgSpecified {
            get {
                return this.dropOverrunDeltaAvgFieldSpecified;
            }
            set {
                this.dropOverrunDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropOverrunDeltaMax {
            get {
                return this.dropOverrunDeltaMaxField;
            }
            set {
                this.dropOverrunDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaMaxSpecified {
            get {
                return this.dropOverrunDeltaMaxFieldSpecified;
            }
            set {
                this.dropOverrunDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
            public ulong dropOverrunDeltaMin {
            get {
                return this.dropOverrunDeltaMinField;
            }
            set {
                this.dropOverrunDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropOverrunDeltaMinSpecified {
            get {
                return this.dropOverrunDeltaMinFieldSpecified;
            }
            set {
                this.dropOverrunDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRunt {
            get {
                return this.dropRuntField;
            }
            set {
                this.dropRuntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntSpecified {
            get {
                return this.dropRuntFieldSpecified;
            }
            set {
                this.dropRuntFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDelta {
            get {
                return this.dropRuntDeltaField;
            }
            set {
                this.dropRuntDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaSpecified {
            get {
                return this.dropRuntDeltaFieldSpecified;
            }
            set {
                this.dropRuntDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDeltaAvg {
            get {
                return this.dropRuntDeltaAvgField;
            }
            set {
                this.dropRuntDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaAvgSpecified {
            get {
                return this.dropRuntDeltaAvgFieldSpecified;
            }
            set {
                this.dropRuntDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDeltaMax {
            get {
                return this.dropRuntDeltaMaxField;
            }
            set {
                this.dropRuntDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaMaxSpecified {
            get {
                return this.dropRuntDeltaMaxFieldSpecified;
            }
            set {
                this.dropRuntDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropRuntDeltaMin {
            get {
                return this.dropRuntDeltaMinField;
            }
            set {
                this.dropRuntDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropRuntDeltaMinSpecified {
            get {
                return this.dropRuntDeltaMinFieldSpecified;
            }
            set {
                this.dropRuntDeltaMinFieldSpecified = value;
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
        public ulong truncateOverrun {
            get {
                return this.truncateOverrunField;
            }
            set {
                this.truncateOverrunField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunSpecified {
            get {
                return this.truncateOverrunFieldSpecified;
            }
            set {
                this.truncateOverrunFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDelta {
            get {
                return this.truncateOverrunDeltaField;
            }
            set {
                this.truncateOverrunDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaSpecified {
            get {
                return this.truncateOverrunDeltaFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDeltaAvg {
            get {
                return this.truncateOverrunDeltaAvgField;
            }
            set {
                this.truncateOverrunDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaAvgSpecified {
            get {
                return this.truncateOverrunDeltaAvgFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDeltaMax {
            get {
                return this.truncateOverrunDeltaMaxField;
            }
            set {
                this.truncateOverrunDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaMaxSpecified {
            get {
                return this.truncateOverrunDeltaMaxFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong truncateOverrunDeltaMin {
            get {
                return this.truncateOverrunDeltaMinField;
            }
            set {
                this.truncateOverrunDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool truncateOverrunDeltaMinSpecified {
            get {
                return this.truncateOverrunDeltaMinFieldSpecified;
            }
            set {
                this.truncateOverrunDeltaMinFieldSpecified = value;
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
