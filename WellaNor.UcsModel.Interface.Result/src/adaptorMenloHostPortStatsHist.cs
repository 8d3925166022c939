namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorMenloHostPortStatsHist {
        
        private ulong idField;

        private bool idFieldSpecified;

        private ulong rxPauseCFCField;

        private bool rxPauseCFCFieldSpecified;

        private ulong rxPauseCFCDeltaField;

        private bool rxPauseCFCDeltaFieldSpecified;

        private ulong rxPauseCFCDeltaAvgField;

        private bool rxPauseCFCDeltaAvgFieldSpecified;

        private ulong rxPauseCFCDeltaMaxField;

        private bool rxPauseCFCDeltaMaxFieldSpecified;

        private ulong rxPauseCFCDeltaMinField;

        private bool rxPauseCFCDeltaMinFieldSpecified;

        private ulong rxPausePFCField;

        private bool rxPausePFCFieldSpecified;

        private ulong rxPausePFCDeltaField;

        private bool rxPausePFCDeltaFieldSpecified;

        private ulong rxPausePFCDeltaAvgField;

        private bool rxPausePFCDeltaAvgFieldSpecified;

        private ulong rxPausePFCDeltaMaxField;

        private bool rxPausePFCDeltaMaxFieldSpecified;

        private ulong rxPausePFCDeltaMinField;

        private bool rxPausePFCDeltaMinFieldSpecified;

        private string thresholdedField;
        
        private ulong txPauseCFCField;

        private bool txPauseCFCFieldSpecified;

        private ulong txPauseCFCDeltaField;

        private bool txPauseCFCDeltaFieldSpecified;

        private ulong txPauseCFCDeltaAvgField;

        private bool txPauseCFCDeltaAvgFieldSpecified;

        private ulong txPauseCFCDeltaMaxField;

        private bool txPauseCFCDeltaMaxFieldSpecified;

        private ulong txPauseCFCDeltaMinField;

        private bool txPauseCFCDeltaMinFieldSpecified;

        private ulong txPausePFCField;

        private bool txPausePFCFieldSpecified;

        private ulong txPausePFCDeltaField;

        private bool txPausePFCDeltaFieldSpecified;

        private ulong txPausePFCDeltaAvgField;

        private bool txPausePFCDeltaAvgFieldSpecified;

        private ulong txPausePFCDeltaMaxField;

        private bool txPausePFCDeltaMaxFieldSpecified;

        private ulong txPausePFCDeltaMinField;

        private bool txPausePFCDeltaMinFieldSpecified;

        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        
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
        public ulong rxPauseCFC {
            get {
                return this.rxPauseCFCField;
            }
            set {
                this.rxPauseCFCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPauseCFCSpecified {
            get {
                return this.rxPauseCFCFieldSpecified;
            }
            set {
                this.rxPauseCFCFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPauseCFCDelta {
            get {
                return this.rxPauseCFCDeltaField;
            }
            set {
                this.rxPauseCFCDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPauseCFCDeltaSpecified {
            get {
                return this.rxPauseCFCDeltaFieldSpecified;
            }
            set {
                this.rxPauseCFCDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPauseCFCDeltaAvg {
            get {
                return this.rxPauseCFCDeltaAvgField;
            }
            set {
                this.rxPauseCFCDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPauseCFCDeltaAvgSpecified {
            get {
                return this.rxPauseCFCDeltaAvgFieldSpecified;
            }
            set {
                this.rxPauseCFCDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPauseCFCDeltaMax {
            get {
                return this.rxPauseCFCDeltaMaxField;
            }
            set {
                this.rxPauseCFCDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPauseCFCDeltaMaxSpecified {
            get {
                return this.rxPauseCFCDeltaMaxFieldSpecified;
            }
            set {
                this.rxPauseCFCDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPauseCFCDeltaMin {
            get {
                return this.rxPauseCFCDeltaMinField;
            }
            set {
                this.rxPauseCFCDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPauseCFCDeltaMinSpecified {
            get {
                return this.rxPauseCFCDeltaMinFieldSpecified;
            }
            set {
                this.rxPauseCFCDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPausePFC {
            get {
                return this.rxPausePFCField;
            }
            set {
                this.rxPausePFCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPausePFCSpecified {
            get {
                return this.rxPausePFCFieldSpecified;
            }
            set {
                this.rxPausePFCFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPausePFCDelta {
            get {
                return this.rxPausePFCDeltaField;
            }
            set {
                this.rxPausePFCDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPausePFCDeltaSpecified {
            get {
                return this.rxPausePFCDeltaFieldSpecified;
            }
            set {
                this.rxPausePFCDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPausePFCDeltaAvg {
            get {
                return this.rxPausePFCDeltaAvgField;
            }
            set {
                this.rxPausePFCDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPausePFCDeltaAvgSpecified {
            get {
                return this.rxPausePFCDeltaAvgFieldSpecified;
            }
            set {
                this.rxPausePFCDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPausePFCDeltaMax {
            get {
                return this.rxPausePFCDeltaMaxField;
            }
            set {
                this.rxPausePFCDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPausePFCDeltaMaxSpecified {
            get {
                return this.rxPausePFCDeltaMaxFieldSpecified;
            }
            set {
                this.rxPausePFCDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxPausePFCDeltaMin {
            get {
                return this.rxPausePFCDeltaMinField;
            }
            set {
                this.rxPausePFCDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPausePFCDeltaMinSpecified {
            get {
                return this.rxPausePFCDeltaMinFieldSpecified;
            }
            set {
                this.rxPausePFCDeltaMinFieldSpecified = value;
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
        public ulong txPauseCFC {
            get {
                return this.txPauseCFCField;
            }
            set {
                this.txPauseCFCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPauseCFCSpecified {
            get {
                return this.txPauseCFCFieldSpecified;
            }
            set {
                this.txPauseCFCFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPauseCFCDelta {
            get {
                return this.txPauseCFCDeltaField;
            }
            set {
                this.txPauseCFCDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPauseCFCDeltaSpecified {
            get {
                return this.txPauseCFCDeltaFieldSpecified;
            }
            set {
                this.txPauseCFCDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPauseCFCDeltaAvg {
            get {
                return this.txPauseCFCDeltaAvgField;
            }
            set {
                this.txPauseCFCDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPauseCFCDeltaAvgSpecified {
            get {
                return this.txPauseCFCDeltaAvgFieldSpecified;
            }
            set {
                this.txPauseCFCDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPauseCFCDeltaMax {
            get {
                return this.txPauseCFCDeltaMaxField;
            }
            set {
                this.txPauseCFCDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPauseCFCDeltaMaxSpecified {
            get {
                return this.txPauseCFCDeltaMaxFieldSpecified;
            }
            set {
                this.txPauseCFCDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPauseCFCDeltaMin {
            get {
                return this.txPauseCFCDeltaMinField;
            }
            set {
                this.txPauseCFCDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPauseCFCDeltaMinSpecified {
            get {
                return this.txPauseCFCDeltaMinFieldSpecified;
            }
            set {
                this.txPauseCFCDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPausePFC {
            get {
                return this.txPausePFCField;
            }
            set {
                this.txPausePFCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPausePFCSpecified {
            get {
                return this.txPausePFCFieldSpecified;
            }
            set {
                this.txPausePFCFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPausePFCDelta {
            get {
                return this.txPausePFCDeltaField;
            }
            set {
                this.txPausePFCDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPausePFCDeltaSpecified {
            get {
                return this.txPausePFCDeltaFieldSpecified;
            }
            set {
                this.txPausePFCDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPausePFCDeltaAvg {
            get {
                return this.txPausePFCDeltaAvgField;
            }
            set {
                this.txPausePFCDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPausePFCDeltaAvgSpecified {
            get {
                return this.txPausePFCDeltaAvgFieldSpecified;
            }
            set {
                this.txPausePFCDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPausePFCDeltaMax {
            get {
                return this.txPausePFCDeltaMaxField;
            }
            set {
                this.txPausePFCDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPausePFCDeltaMaxSpecified {
            get {
                return this.txPausePFCDeltaMaxFieldSpecified;
            }
            set {
                this.txPausePFCDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txPausePFCDeltaMin {
            get {
                return this.txPausePFCDeltaMinField;
            }
            set {
                this.txPausePFCDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPausePFCDeltaMinSpecified {
            get {
                return this.txPausePFCDeltaMinFieldSpecified;
            }
            set {
                this.txPausePFCDeltaMinFieldSpecified = value;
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
