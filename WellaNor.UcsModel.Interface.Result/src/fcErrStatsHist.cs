namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class fcErrStatsHist {
        
        private ulong crcRxField;
        
        private bool crcRxFieldSpecified;
        
        private ulong crcRxDeltaField;
        
        private bool crcRxDeltaFieldSpecified;
        
        private ulong crcRxDeltaAvgField;
        
        private bool crcRxDeltaAvgFieldSpecified;
        
        private ulong crcRxDeltaMaxField;
        
        private bool crcRxDeltaMaxFieldSpecified;
        
        private ulong crcRxDeltaMinField;
        
        private bool crcRxDeltaMinFieldSpecified;
        
        private ulong discardRxField;
        
        private bool discardRxFieldSpecified;
        
        private ulong discardRxDeltaField;
        
        private bool discardRxDeltaFieldSpecified;
        
        private ulong discardRxDeltaAvgField;
        
        private bool discardRxDeltaAvgFieldSpecified;
        
        private ulong discardRxDeltaMaxField;
        
        private bool discardRxDeltaMaxFieldSpecified;
        
        private ulong discardRxDeltaMinField;
        
        private bool discardRxDeltaMinFieldSpecified;
        
        private ulong discardTxField;
        
        private bool discardTxFieldSpecified;
        
        private ulong discardTxDeltaField;
        
        private bool discardTxDeltaFieldSpecified;
        
        private ulong discardTxDeltaAvgField;
        
        private bool discardTxDeltaAvgFieldSpecified;
        
        private ulong discardTxDeltaMaxField;
        
        private bool discardTxDeltaMaxFieldSpecified;
        
        private ulong discardTxDeltaMinField;
        
        private bool discardTxDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private ulong linkFailuresField;
        
        private bool linkFailuresFieldSpecified;
        
        private ulong linkFailuresDeltaField;
        
        private bool linkFailuresDeltaFieldSpecified;
        
        private ulong linkFailuresDeltaAvgField;
        
        private bool linkFailuresDeltaAvgFieldSpecified;
        
        private ulong linkFailuresDeltaMaxField;
        
        private bool linkFailuresDeltaMaxFieldSpecified;
        
        private ulong linkFailuresDeltaMinField;
        
        private bool linkFailuresDeltaMinFieldSpecified;
        
        private ulong rxField;
        
        private bool rxFieldSpecified;
        
        private ulong rxDeltaField;
        
        private bool rxDeltaFieldSpecified;
        
        private ulong rxDeltaAvgField;
        
        private bool rxDeltaAvgFieldSpecified;
        
        private ulong rxDeltaMaxField;
        
        private bool rxDeltaMaxFieldSpecified;
        
        private ulong rxDeltaMinField;
        
        private bool rxDeltaMinFieldSpecified;
        
        private ulong signalLossesField;
        
        private bool signalLossesFieldSpecified;
        
        private ulong signalLossesDeltaField;
        
        private bool signalLossesDeltaFieldSpecified;
        
        private ulong signalLossesDeltaAvgField;
        
        private bool signalLossesDeltaAvgFieldSpecified;
        
        private ulong signalLossesDeltaMaxField;
        
        private bool signalLossesDeltaMaxFieldSpecified;
        
        private ulong signalLossesDeltaMinField;
        
        private bool signalLossesDeltaMinFieldSpecified;
        
        private ulong syncLossesField;
        
        private bool syncLossesFieldSpecified;
        
        private ulong syncLossesDeltaField;
        
        private bool syncLossesDeltaFieldSpecified;
        
        private ulong syncLossesDeltaAvgField;
        
        private bool syncLossesDeltaAvgFieldSpecified;
        
        private ulong syncLossesDeltaMaxField;
        
        private bool syncLossesDeltaMaxFieldSpecified;
        
        private ulong syncLossesDeltaMinField;
        
        private bool syncLossesDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private ulong tooLongRxField;
        
        private bool tooLongRxFieldSpecified;
        
        private ulong tooLongRxDeltaField;
        
        private bool tooLongRxDeltaFieldSpecified;
        
        private ulong tooLongRxDeltaAvgField;
        
        private bool tooLongRxDeltaAvgFieldSpecified;
        
        private ulong tooLongRxDeltaMaxField;
        
        private bool tooLongRxDeltaMaxFieldSpecified;
        
        private ulong tooLongRxDeltaMinField;
        
        private bool tooLongRxDeltaMinFieldSpecified;
        
        private ulong tooShortRxField;
        
        private bool tooShortRxFieldSpecified;
        
        private ulong tooShortRxDeltaField;
        
        private bool tooShortRxDeltaFieldSpecified;
        
        private ulong tooShortRxDeltaAvgField;
        
        private bool tooShortRxDeltaAvgFieldSpecified;
        
        private ulong tooShortRxDeltaMaxField;
        
        private bool tooShortRxDeltaMaxFieldSpecified;
        
        private ulong tooShortRxDeltaMinField;
        
        private bool tooShortRxDeltaMinFieldSpecified;
        
        private ulong txField;
        
        private bool txFieldSpecified;
        
        private ulong txDeltaField;
        
        private bool txDeltaFieldSpecified;
        
        private ulong txDeltaAvgField;
        
        private bool txDeltaAvgFieldSpecified;
        
        private ulong txDeltaMaxField;
        
        private bool txDeltaMaxFieldSpecified;
        
        private ulong txDeltaMinField;
        
        private bool txDeltaMinFieldSpecified;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong crcRx {
            get {
                return this.crcRxField;
            }
            set {
                this.crcRxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crcRxSpecified {
            get {
                return this.crcRxFieldSpecified;
            }
            set {
                this.crcRxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong crcRxDelta {
            get {
                return this.crcRxDeltaField;
            }
            set {
                this.crcRxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crcRxDeltaSpecified {
            get {
                return this.crcRxDeltaFieldSpecified;
            }
            set {
                this.crcRxDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong crcRxDeltaAvg {
            get {
                return this.crcRxDeltaAvgField;
            }
            set {
                this.crcRxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crcRxDeltaAvgSpecified {
            get {
                return this.crcRxDeltaAvgFieldSpecified;
            }
            set {
                this.crcRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong crcRxDeltaMax {
            get {
                return this.crcRxDeltaMaxField;
            }
            set {
                this.crcRxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crcRxDeltaMaxSpecified {
            get {
                return this.crcRxDeltaMaxFieldSpecified;
            }
            set {
                this.crcRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong crcRxDeltaMin {
            get {
                return this.crcRxDeltaMinField;
            }
            set {
                this.crcRxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crcRxDeltaMinSpecified {
            get {
                return this.crcRxDeltaMinFieldSpecified;
            }
            set {
                this.crcRxDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardRx {
            get {
                return this.discardRxField;
            }
            set {
                this.discardRxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardRxSpecified {
            get {
                return this.discardRxFieldSpecified;
            }
            set {
                this.discardRxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardRxDelta {
            get {
                return this.discardRxDeltaField;
            }
            set {
                this.discardRxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardRxDeltaSpecified {
            get {
                return this.discardRxDeltaFieldSpecified;
            }
            set {
                this.discardRxDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardRxDeltaAvg {
            get {
                return this.discardRxDeltaAvgField;
            }
            set {
                this.discardRxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardRxDeltaAvgSpecified {
            get {
                return this.discardRxDeltaAvgFieldSpecified;
            }
            set {
                this.discardRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardRxDeltaMax {
            get {
                return this.discardRxDeltaMaxField;
            }
            set {
                this.discardRxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardRxDeltaMaxSpecified {
            get {
                return this.discardRxDeltaMaxFieldSpecified;
            }
            set {
                this.discardRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardRxDeltaMin {
            get {
                return this.discardRxDeltaMinField;
            }
            set {
                this.discardRxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardRxDeltaMinSpecified {
            get {
                return this.discardRxDeltaMinFieldSpecified;
            }
            set {
                this.discardRxDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardTx {
            get {
                return this.discardTxField;
            }
            set {
                this.discardTxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardTxSpecified {
            get {
                return this.discardTxFieldSpecified;
            }
            set {
                this.discardTxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardTxDelta {
            get {
                return this.discardTxDeltaField;
            }
            set {
                this.discardTxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardTxDeltaSpecified {
            get {
                return this.discardTxDeltaFieldSpecified;
            }
            set {
                this.discardTxDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardTxDeltaAvg {
            get {
                return this.discardTxDeltaAvgField;
            }
            set {
                this.discardTxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardTxDeltaAvgSpecified {
            get {
                return this.discardTxDeltaAvgFieldSpecified;
            }
            set {
                this.discardTxDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardTxDeltaMax {
            get {
                return this.discardTxDeltaMaxField;
            }
            set {
                this.discardTxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardTxDeltaMaxSpecified {
            get {
                return this.discardTxDeltaMaxFieldSpecified;
            }
            set {
                this.discardTxDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong discardTxDeltaMin {
            get {
                return this.discardTxDeltaMinField;
            }
            set {
                this.discardTxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discardTxDeltaMinSpecified {
            get {
                return this.discardTxDeltaMinFieldSpecified;
            }
            set {
                this.discardTxDeltaMinFieldSpecified = value;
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
        public ulong linkFailures {
            get {
                return this.linkFailuresField;
            }
            set {
                this.linkFailuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkFailuresSpecified {
            get {
                return this.linkFailuresFieldSpecified;
            }
            set {
                this.linkFailuresFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong linkFailuresDelta {
            get {
                return this.linkFailuresDeltaField;
            }
            set {
                this.linkFailuresDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkFailuresDeltaSpecified {
            get {
                return this.linkFailuresDeltaFieldSpecified;
            }
            set {
                this.linkFailuresDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong linkFailuresDeltaAvg {
            get {
                return this.linkFailuresDeltaAvgField;
            }
            set {
                this.linkFailuresDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkFailuresDeltaAvgSpecified {
            get {
                return this.linkFailuresDeltaAvgFieldSpecified;
            }
            set {
                this.linkFailuresDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong linkFailuresDeltaMax {
            get {
                return this.linkFailuresDeltaMaxField;
            }
            set {
                this.linkFailuresDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkFailuresDeltaMaxSpecified {
            get {
                return this.linkFailuresDeltaMaxFieldSpecified;
            }
            set {
                this.linkFailuresDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong linkFailuresDeltaMin {
            get {
                return this.linkFailuresDeltaMinField;
            }
            set {
                this.linkFailuresDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkFailuresDeltaMinSpecified {
            get {
                return this.linkFailuresDeltaMinFieldSpecified;
            }
            set {
                this.linkFailuresDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rx {
            get {
                return this.rxField;
            }
            set {
                this.rxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxSpecified {
            get {
                return this.rxFieldSpecified;
            }
            set {
                this.rxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxDelta {
            get {
                return this.rxDeltaField;
            }
            set {
                this.rxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDeltaSpecified {
            get {
                return this.rxDeltaFieldSpecified;
            }
            set {
                this.rxDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxDeltaAvg {
            get {
                return this.rxDeltaAvgField;
            }
            set {
                this.rxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDeltaAvgSpecified {
            get {
                return this.rxDeltaAvgFieldSpecified;
            }
            set {
                this.rxDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxDeltaMax {
            get {
                return this.rxDeltaMaxField;
            }
            set {
                this.rxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDeltaMaxSpecified {
            get {
                return this.rxDeltaMaxFieldSpecified;
            }
            set {
                this.rxDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxDeltaMin {
            get {
                return this.rxDeltaMinField;
            }
            set {
                this.rxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDeltaMinSpecified {
            get {
                return this.rxDeltaMinFieldSpecified;
            }
            set {
                this.rxDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong signalLosses {
            get {
                return this.signalLossesField;
            }
            set {
                this.signalLossesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signalLossesSpecified {
            get {
                return this.signalLossesFieldSpecified;
            }
            set {
                this.signalLossesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong signalLossesDelta {
            get {
                return this.signalLossesDeltaField;
            }
            set {
                this.signalLossesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signalLossesDeltaSpecified {
            get {
                return this.signalLossesDeltaFieldSpecified;
            }
            set {
                this.signalLossesDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong signalLossesDeltaAvg {
            get {
                return this.signalLossesDeltaAvgField;
            }
            set {
                this.signalLossesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signalLossesDeltaAvgSpecified {
            get {
                return this.signalLossesDeltaAvgFieldSpecified;
            }
            set {
                this.signalLossesDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong signalLossesDeltaMax {
            get {
                return this.signalLossesDeltaMaxField;
            }
            set {
                this.signalLossesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signalLossesDeltaMaxSpecified {
            get {
                return this.signalLossesDeltaMaxFieldSpecified;
            }
            set {
                this.signalLossesDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong signalLossesDeltaMin {
            get {
                return this.signalLossesDeltaMinField;
            }
            set {
                this.signalLossesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signalLossesDeltaMinSpecified {
            get {
                return this.signalLossesDeltaMinFieldSpecified;
            }
            set {
                this.signalLossesDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong syncLosses {
            get {
                return this.syncLossesField;
            }
            set {
                this.syncLossesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool syncLossesSpecified {
            get {
                return this.syncLossesFieldSpecified;
            }
            set {
                this.syncLossesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong syncLossesDelta {
            get {
                return this.syncLossesDeltaField;
            }
            set {
                this.syncLossesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool syncLossesDeltaSpecified {
            get {
                return this.syncLossesDeltaFieldSpecified;
            }
            set {
                this.syncLossesDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong syncLossesDeltaAvg {
            get {
                return this.syncLossesDeltaAvgField;
            }
            set {
                this.syncLossesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool syncLossesDeltaAvgSpecified {
            get {
                return this.syncLossesDeltaAvgFieldSpecified;
            }
            set {
                this.syncLossesDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong syncLossesDeltaMax {
            get {
                return this.syncLossesDeltaMaxField;
            }
            set {
                this.syncLossesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool syncLossesDeltaMaxSpecified {
            get {
                return this.syncLossesDeltaMaxFieldSpecified;
            }
            set {
                this.syncLossesDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong syncLossesDeltaMin {
            get {
                return this.syncLossesDeltaMinField;
            }
            set {
                this.syncLossesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool syncLossesDeltaMinSpecified {
            get {
                return this.syncLossesDeltaMinFieldSpecified;
            }
            set {
                this.syncLossesDeltaMinFieldSpecified = value;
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
        public ulong tooLongRx {
            get {
                return this.tooLongRxField;
            }
            set {
                this.tooLongRxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooLongRxSpecified {
            get {
                return this.tooLongRxFieldSpecified;
            }
            set {
                this.tooLongRxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooLongRxDelta {
            get {
                return this.tooLongRxDeltaField;
            }
            set {
                this.tooLongRxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooLongRxDeltaSpecified {
            get {
                return this.tooLongRxDeltaFieldSpecified;
            }
            set {
                this.tooLongRxDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooLongRxDeltaAvg {
            get {
                return this.tooLongRxDeltaAvgField;
            }
            set {
                this.tooLongRxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooLongRxDeltaAvgSpecified {
            get {
                return this.tooLongRxDeltaAvgFieldSpecified;
            }
            set {
                this.tooLongRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooLongRxDeltaMax {
            get {
                return this.tooLongRxDeltaMaxField;
            }
            set {
                this.tooLongRxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooLongRxDeltaMaxSpecified {
            get {
                return this.tooLongRxDeltaMaxFieldSpecified;
            }
            set {
                this.tooLongRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooLongRxDeltaMin {
            get {
                return this.tooLongRxDeltaMinField;
            }
            set {
                this.tooLongRxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooLongRxDeltaMinSpecified {
            get {
                return this.tooLongRxDeltaMinFieldSpecified;
            }
            set {
                this.tooLongRxDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooShortRx {
            get {
                return this.tooShortRxField;
            }
            set {
                this.tooShortRxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooShortRxSpecified {
            get {
                return this.tooShortRxFieldSpecified;
            }
            set {
                this.tooShortRxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooShortRxDelta {
            get {
                return this.tooShortRxDeltaField;
            }
            set {
                this.tooShortRxDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooShortRxDeltaSpecified {
            get {
                return this.tooShortRxDeltaFieldSpecified;
            }
            set {
                this.tooShortRxDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooShortRxDeltaAvg {
            get {
                return this.tooShortRxDeltaAvgField;
            }
            set {
                this.tooShortRxDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooShortRxDeltaAvgSpecified {
            get {
                return this.tooShortRxDeltaAvgFieldSpecified;
            }
            set {
                this.tooShortRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooShortRxDeltaMax {
            get {
                return this.tooShortRxDeltaMaxField;
            }
            set {
                this.tooShortRxDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooShortRxDeltaMaxSpecified {
            get {
                return this.tooShortRxDeltaMaxFieldSpecified;
            }
            set {
                this.tooShortRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tooShortRxDeltaMin {
            get {
                return this.tooShortRxDeltaMinField;
            }
            set {
                this.tooShortRxDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tooShortRxDeltaMinSpecified {
            get {
                return this.tooShortRxDeltaMinFieldSpecified;
            }
            set {
                this.tooShortRxDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong tx {
            get {
                return this.txField;
            }
            set {
                this.txField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txSpecified {
            get {
                return this.txFieldSpecified;
            }
            set {
                this.txFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txDelta {
            get {
                return this.txDeltaField;
            }
            set {
                this.txDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDeltaSpecified {
            get {
                return this.txDeltaFieldSpecified;
            }
            set {
                this.txDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txDeltaAvg {
            get {
                return this.txDeltaAvgField;
            }
            set {
                this.txDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDeltaAvgSpecified {
            get {
                return this.txDeltaAvgFieldSpecified;
            }
            set {
                this.txDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txDeltaMax {
            get {
                return this.txDeltaMaxField;
            }
            set {
                this.txDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDeltaMaxSpecified {
            get {
                return this.txDeltaMaxFieldSpecified;
            }
            set {
                this.txDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txDeltaMin {
            get {
                return this.txDeltaMinField;
            }
            set {
                this.txDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDeltaMinSpecified {
            get {
                return this.txDeltaMinFieldSpecified;
            }
            set {
                this.txDeltaMinFieldSpecified = value;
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
