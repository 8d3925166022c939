namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorEthPortErrStatsHist {
        
        private ulong badCrcPacketsField;
        
        private bool badCrcPacketsFieldSpecified;
        
        private ulong badCrcPacketsDeltaField;
        
        private bool badCrcPacketsDeltaFieldSpecified;
        
        private ulong badCrcPacketsDeltaAvgField;
        
        private bool badCrcPacketsDeltaAvgFieldSpecified;
        
        private ulong badCrcPacketsDeltaMaxField;
        
        private bool badCrcPacketsDeltaMaxFieldSpecified;
        
        private ulong badCrcPacketsDeltaMinField;
        
        private bool badCrcPacketsDeltaMinFieldSpecified;
        
        private ulong badLengthPacketsField;
        
        private bool badLengthPacketsFieldSpecified;
        
        private ulong badLengthPacketsDeltaField;
        
        private bool badLengthPacketsDeltaFieldSpecified;
        
        private ulong badLengthPacketsDeltaAvgField;
        
        private bool badLengthPacketsDeltaAvgFieldSpecified;
        
        private ulong badLengthPacketsDeltaMaxField;
        
        private bool badLengthPacketsDeltaMaxFieldSpecified;
        
        private ulong badLengthPacketsDeltaMinField;
        
        private bool badLengthPacketsDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private ulong macDiscardedPacketsField;
        
        private bool macDiscardedPacketsFieldSpecified;
        
        private ulong macDiscardedPacketsDeltaField;
        
        private bool macDiscardedPacketsDeltaFieldSpecified;
        
        private ulong macDiscardedPacketsDeltaAvgField;
        
        private bool macDiscardedPacketsDeltaAvgFieldSpecified;
        
        private ulong macDiscardedPacketsDeltaMaxField;
        
        private bool macDiscardedPacketsDeltaMaxFieldSpecified;
        
        private ulong macDiscardedPacketsDeltaMinField;
        
        private bool macDiscardedPacketsDeltaMinFieldSpecified;
        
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
        public ulong badCrcPackets {
            get {
                return this.badCrcPacketsField;
            }
            set {
                this.badCrcPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsSpecified {
            get {
                return this.badCrcPacketsFieldSpecified;
            }
            set {
                this.badCrcPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDelta {
            get {
                return this.badCrcPacketsDeltaField;
            }
            set {
                this.badCrcPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaSpecified {
            get {
                return this.badCrcPacketsDeltaFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDeltaAvg {
            get {
                return this.badCrcPacketsDeltaAvgField;
            }
            set {
                this.badCrcPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaAvgSpecified {
            get {
                return this.badCrcPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDeltaMax {
            get {
                return this.badCrcPacketsDeltaMaxField;
            }
            set {
                this.badCrcPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaMaxSpecified {
            get {
                return this.badCrcPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDeltaMin {
            get {
                return this.badCrcPacketsDeltaMinField;
            }
            set {
                this.badCrcPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaMinSpecified {
            get {
                return this.badCrcPacketsDeltaMinFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPackets {
            get {
                return this.badLengthPacketsField;
            }
            set {
                this.badLengthPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsSpecified {
            get {
                return this.badLengthPacketsFieldSpecified;
            }
            set {
                this.badLengthPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDelta {
            get {
                return this.badLengthPacketsDeltaField;
            }
            set {
                this.badLengthPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaSpecified {
            get {
                return this.badLengthPacketsDeltaFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDeltaAvg {
            get {
                return this.badLengthPacketsDeltaAvgField;
            }
            set {
                this.badLengthPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaAvgSpecified {
            get {
                return this.badLengthPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDeltaMax {
            get {
                return this.badLengthPacketsDeltaMaxField;
            }
            set {
                this.badLengthPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaMaxSpecified {
            get {
                return this.badLengthPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDeltaMin {
            get {
                return this.badLengthPacketsDeltaMinField;
            }
            set {
                this.badLengthPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaMinSpecified {
            get {
                return this.badLengthPacketsDeltaMinFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaMinFieldSpecified = value;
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
        public ulong macDiscardedPackets {
            get {
                return this.macDiscardedPacketsField;
            }
            set {
                this.macDiscardedPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsSpecified {
            get {
                return this.macDiscardedPacketsFieldSpecified;
            }
            set {
                this.macDiscardedPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDelta {
            get {
                return this.macDiscardedPacketsDeltaField;
            }
            set {
                this.macDiscardedPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaSpecified {
            get {
                return this.macDiscardedPacketsDeltaFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDeltaAvg {
            get {
                return this.macDiscardedPacketsDeltaAvgField;
            }
            set {
                this.macDiscardedPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaAvgSpecified {
            get {
                return this.macDiscardedPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDeltaMax {
            get {
                return this.macDiscardedPacketsDeltaMaxField;
            }
            set {
                this.macDiscardedPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaMaxSpecified {
            get {
                return this.macDiscardedPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDeltaMin {
            get {
                return this.macDiscardedPacketsDeltaMinField;
            }
            set {
                this.macDiscardedPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaMinSpecified {
            get {
                return this.macDiscardedPacketsDeltaMinFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaMinFieldSpecified = value;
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
