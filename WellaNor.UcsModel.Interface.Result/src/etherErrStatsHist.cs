namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class etherErrStatsHist {
        
        private ulong alignField;
        
        private bool alignFieldSpecified;
        
        private ulong alignDeltaField;
        
        private bool alignDeltaFieldSpecified;
        
        private ulong alignDeltaAvgField;
        
        private bool alignDeltaAvgFieldSpecified;
        
        private ulong alignDeltaMaxField;
        
        private bool alignDeltaMaxFieldSpecified;
        
        private ulong alignDeltaMinField;
        
        private bool alignDeltaMinFieldSpecified;
        
        private ulong deferredTxField;
        
        private bool deferredTxFieldSpecified;
        
        private ulong deferredTxDeltaField;
        
        private bool deferredTxDeltaFieldSpecified;
        
        private ulong deferredTxDeltaAvgField;
        
        private bool deferredTxDeltaAvgFieldSpecified;
        
        private ulong deferredTxDeltaMaxField;
        
        private bool deferredTxDeltaMaxFieldSpecified;
        
        private ulong deferredTxDeltaMinField;
        
        private bool deferredTxDeltaMinFieldSpecified;
        
        private ulong fcsField;
        
        private bool fcsFieldSpecified;
        
        private ulong fcsDeltaField;
        
        private bool fcsDeltaFieldSpecified;
        
        private ulong fcsDeltaAvgField;
        
        private bool fcsDeltaAvgFieldSpecified;
        
        private ulong fcsDeltaMaxField;
        
        private bool fcsDeltaMaxFieldSpecified;
        
        private ulong fcsDeltaMinField;
        
        private bool fcsDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private ulong intMacRxField;
        
        private bool intMacRxFieldSpecified;
        
        private ulong intMacRxDeltaField;
        
        private bool intMacRxDeltaFieldSpecified;
        
        private ulong intMacRxDeltaAvgField;
        
        private bool intMacRxDeltaAvgFieldSpecified;
        
        private ulong intMacRxDeltaMaxField;
        
        private bool intMacRxDeltaMaxFieldSpecified;
        
        private ulong intMacRxDeltaMinField;
        
        private bool intMacRxDeltaMinFieldSpecified;
        
        private ulong intMacTxField;
        
        private bool intMacTxFieldSpecified;
        
        private ulong intMacTxDeltaField;
        
        private bool intMacTxDeltaFieldSpecified;
        
        private ulong intMacTxDeltaAvgField;
        
        private bool intMacTxDeltaAvgFieldSpecified;
        
        private ulong intMacTxDeltaMaxField;
        
        private bool intMacTxDeltaMaxFieldSpecified;
        
        private ulong intMacTxDeltaMinField;
        
        private bool intMacTxDeltaMinFieldSpecified;
        
        private ulong outDiscardField;
        
        private bool outDiscardFieldSpecified;
        
        private ulong outDiscardDeltaField;
        
        private bool outDiscardDeltaFieldSpecified;
        
        private ulong outDiscardDeltaAvgField;
        
        private bool outDiscardDeltaAvgFieldSpecified;
        
        private ulong outDiscardDeltaMaxField;
        
        private bool outDiscardDeltaMaxFieldSpecified;
        
        private ulong outDiscardDeltaMinField;
        
        private bool outDiscardDeltaMinFieldSpecified;
        
        private ulong rcvField;
        
        private bool rcvFieldSpecified;
        
        private ulong rcvDeltaField;
        
        private bool rcvDeltaFieldSpecified;
        
        private ulong rcvDeltaAvgField;
        
        private bool rcvDeltaAvgFieldSpecified;
        
        private ulong rcvDeltaMaxField;
        
        private bool rcvDeltaMaxFieldSpecified;
        
        private ulong rcvDeltaMinField;
        
        private bool rcvDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private ulong underSizeField;
        
        private bool underSizeFieldSpecified;
        
        private ulong underSizeDeltaField;
        
        private bool underSizeDeltaFieldSpecified;
        
        private ulong underSizeDeltaAvgField;
        
        private bool underSizeDeltaAvgFieldSpecified;
        
        private ulong underSizeDeltaMaxField;
        
        private bool underSizeDeltaMaxFieldSpecified;
        
        private ulong underSizeDeltaMinField;
        
        private bool underSizeDeltaMinFieldSpecified;
        
        private ulong xmitField;
        
        private bool xmitFieldSpecified;
        
        private ulong xmitDeltaField;
        
        private bool xmitDeltaFieldSpecified;
        
        private ulong xmitDeltaAvgField;
        
        private bool xmitDeltaAvgFieldSpecified;
        
        private ulong xmitDeltaMaxField;
        
        private bool xmitDeltaMaxFieldSpecified;
        
        private ulong xmitDeltaMinField;
        
        private bool xmitDeltaMinFieldSpecified;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong align {
            get {
                return this.alignField;
            }
            set {
                this.alignField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignSpecified {
            get {
                return this.alignFieldSpecified;
            }
            set {
                this.alignFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong alignDelta {
            get {
                return this.alignDeltaField;
            }
            set {
                this.alignDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignDeltaSpecified {
            get {
                return this.alignDeltaFieldSpecified;
            }
            set {
                this.alignDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong alignDeltaAvg {
            get {
                return this.alignDeltaAvgField;
            }
            set {
                this.alignDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignDeltaAvgSpecified {
            get {
                return this.alignDeltaAvgFieldSpecified;
            }
            set {
                this.alignDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong alignDeltaMax {
            get {
                return this.alignDeltaMaxField;
            }
            set {
                this.alignDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignDeltaMaxSpecified {
            get {
                return this.alignDeltaMaxFieldSpecified;
            }
            set {
                this.alignDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong alignDeltaMin {
            get {
                return this.alignDeltaMinField;
            }
            set {
                this.alignDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignDeltaMinSpecified {
            get {
                return this.alignDeltaMinFieldSpecified;
            }
            set {
                this.alignDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong deferredTx {
            get {
                return this.deferredTxField;
            }
            set {
                this.deferredTxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deferredTxSpecified {
            get {
                return this.deferredTxFieldSpecified;
            }
            set {
                this.deferredTxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong deferredTxDelta {
            get {
                return this.deferredTxDeltaField;
            }
            set {
                this.deferredTxDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deferredTxDeltaSpecified {
            get {
                return this.deferredTxDeltaFieldSpecified;
            }
            set {
                this.deferredTxDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong deferredTxDeltaAvg {
            get {
                return this.deferredTxDeltaAvgField;
            }
            set {
                this.deferredTxDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deferredTxDeltaAvgSpecified {
            get {
                return this.deferredTxDeltaAvgFieldSpecified;
            }
            set {
                this.deferredTxDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong deferredTxDeltaMax {
            get {
                return this.deferredTxDeltaMaxField;
            }
            set {
                this.deferredTxDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deferredTxDeltaMaxSpecified {
            get {
                return this.deferredTxDeltaMaxFieldSpecified;
            }
            set {
                this.deferredTxDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong deferredTxDeltaMin {
            get {
                return this.deferredTxDeltaMinField;
            }
            set {
                this.deferredTxDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deferredTxDeltaMinSpecified {
            get {
                return this.deferredTxDeltaMinFieldSpecified;
            }
            set {
                this.deferredTxDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fcs {
            get {
                return this.fcsField;
            }
            set {
                this.fcsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcsSpecified {
            get {
                return this.fcsFieldSpecified;
            }
            set {
                this.fcsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fcsDelta {
            get {
                return this.fcsDeltaField;
            }
            set {
                this.fcsDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcsDeltaSpecified {
            get {
                return this.fcsDeltaFieldSpecified;
            }
            set {
                this.fcsDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fcsDeltaAvg {
            get {
                return this.fcsDeltaAvgField;
            }
            set {
                this.fcsDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcsDeltaAvgSpecified {
            get {
                return this.fcsDeltaAvgFieldSpecified;
            }
            set {
                this.fcsDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fcsDeltaMax {
            get {
                return this.fcsDeltaMaxField;
            }
            set {
                this.fcsDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcsDeltaMaxSpecified {
            get {
                return this.fcsDeltaMaxFieldSpecified;
            }
            set {
                this.fcsDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fcsDeltaMin {
            get {
                return this.fcsDeltaMinField;
            }
            set {
                this.fcsDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcsDeltaMinSpecified {
            get {
                return this.fcsDeltaMinFieldSpecified;
            }
            set {
                this.fcsDeltaMinFieldSpecified = value;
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
        public ulong intMacRx {
            get {
                return this.intMacRxField;
            }
            set {
                this.intMacRxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacRxSpecified {
            get {
                return this.intMacRxFieldSpecified;
            }
            set {
                this.intMacRxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacRxDelta {
            get {
                return this.intMacRxDeltaField;
            }
            set {
                this.intMacRxDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacRxDeltaSpecified {
            get {
                return this.intMacRxDeltaFieldSpecified;
            }
            set {
                this.intMacRxDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacRxDeltaAvg {
            get {
                return this.intMacRxDeltaAvgField;
            }
            set {
                this.intMacRxDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacRxDeltaAvgSpecified {
            get {
                return this.intMacRxDeltaAvgFieldSpecified;
            }
            set {
                this.intMacRxDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacRxDeltaMax {
            get {
                return this.intMacRxDeltaMaxField;
            }
            set {
                this.intMacRxDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacRxDeltaMaxSpecified {
            get {
                return this.intMacRxDeltaMaxFieldSpecified;
            }
            set {
                this.intMacRxDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacRxDeltaMin {
            get {
                return this.intMacRxDeltaMinField;
            }
            set {
                this.intMacRxDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacRxDeltaMinSpecified {
            get {
                return this.intMacRxDeltaMinFieldSpecified;
            }
            set {
                this.intMacRxDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacTx {
            get {
                return this.intMacTxField;
            }
            set {
                this.intMacTxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacTxSpecified {
            get {
                return this.intMacTxFieldSpecified;
            }
            set {
                this.intMacTxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacTxDelta {
            get {
                return this.intMacTxDeltaField;
            }
            set {
                this.intMacTxDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacTxDeltaSpecified {
            get {
                return this.intMacTxDeltaFieldSpecified;
            }
            set {
                this.intMacTxDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacTxDeltaAvg {
            get {
                return this.intMacTxDeltaAvgField;
            }
            set {
                this.intMacTxDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacTxDeltaAvgSpecified {
            get {
                return this.intMacTxDeltaAvgFieldSpecified;
            }
            set {
                this.intMacTxDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacTxDeltaMax {
            get {
                return this.intMacTxDeltaMaxField;
            }
            set {
                this.intMacTxDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacTxDeltaMaxSpecified {
            get {
                return this.intMacTxDeltaMaxFieldSpecified;
            }
            set {
                this.intMacTxDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong intMacTxDeltaMin {
            get {
                return this.intMacTxDeltaMinField;
            }
            set {
                this.intMacTxDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intMacTxDeltaMinSpecified {
            get {
                return this.intMacTxDeltaMinFieldSpecified;
            }
            set {
                this.intMacTxDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong outDiscard {
            get {
                return this.outDiscardField;
            }
            set {
                this.outDiscardField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outDiscardSpecified {
            get {
                return this.outDiscardFieldSpecified;
            }
            set {
                this.outDiscardFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong outDiscardDelta {
            get {
                return this.outDiscardDeltaField;
            }
            set {
                this.outDiscardDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outDiscardDeltaSpecified {
            get {
                return this.outDiscardDeltaFieldSpecified;
            }
            set {
                this.outDiscardDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong outDiscardDeltaAvg {
            get {
                return this.outDiscardDeltaAvgField;
            }
            set {
                this.outDiscardDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outDiscardDeltaAvgSpecified {
            get {
                return this.outDiscardDeltaAvgFieldSpecified;
            }
            set {
                this.outDiscardDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong outDiscardDeltaMax {
            get {
                return this.outDiscardDeltaMaxField;
            }
            set {
                this.outDiscardDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outDiscardDeltaMaxSpecified {
            get {
                return this.outDiscardDeltaMaxFieldSpecified;
            }
            set {
                this.outDiscardDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong outDiscardDeltaMin {
            get {
                return this.outDiscardDeltaMinField;
            }
            set {
                this.outDiscardDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outDiscardDeltaMinSpecified {
            get {
                return this.outDiscardDeltaMinFieldSpecified;
            }
            set {
                this.outDiscardDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rcv {
            get {
                return this.rcvField;
            }
            set {
                this.rcvField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvSpecified {
            get {
                return this.rcvFieldSpecified;
            }
            set {
                this.rcvFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rcvDelta {
            get {
                return this.rcvDeltaField;
            }
            set {
                this.rcvDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvDeltaSpecified {
            get {
                return this.rcvDeltaFieldSpecified;
            }
            set {
                this.rcvDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rcvDeltaAvg {
            get {
                return this.rcvDeltaAvgField;
            }
            set {
                this.rcvDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvDeltaAvgSpecified {
            get {
                return this.rcvDeltaAvgFieldSpecified;
            }
            set {
                this.rcvDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rcvDeltaMax {
            get {
                return this.rcvDeltaMaxField;
            }
            set {
                this.rcvDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvDeltaMaxSpecified {
            get {
                return this.rcvDeltaMaxFieldSpecified;
            }
            set {
                this.rcvDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rcvDeltaMin {
            get {
                return this.rcvDeltaMinField;
            }
            set {
                this.rcvDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvDeltaMinSpecified {
            get {
                return this.rcvDeltaMinFieldSpecified;
            }
            set {
                this.rcvDeltaMinFieldSpecified = value;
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
        public ulong underSize {
            get {
                return this.underSizeField;
            }
            set {
                this.underSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool underSizeSpecified {
            get {
                return this.underSizeFieldSpecified;
            }
            set {
                this.underSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong underSizeDelta {
            get {
                return this.underSizeDeltaField;
            }
            set {
                this.underSizeDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool underSizeDeltaSpecified {
            get {
                return this.underSizeDeltaFieldSpecified;
            }
            set {
                this.underSizeDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong underSizeDeltaAvg {
            get {
                return this.underSizeDeltaAvgField;
            }
            set {
                this.underSizeDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool underSizeDeltaAvgSpecified {
            get {
                return this.underSizeDeltaAvgFieldSpecified;
            }
            set {
                this.underSizeDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong underSizeDeltaMax {
            get {
                return this.underSizeDeltaMaxField;
            }
            set {
                this.underSizeDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool underSizeDeltaMaxSpecified {
            get {
                return this.underSizeDeltaMaxFieldSpecified;
            }
            set {
                this.underSizeDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong underSizeDeltaMin {
            get {
                return this.underSizeDeltaMinField;
            }
            set {
                this.underSizeDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool underSizeDeltaMinSpecified {
            get {
                return this.underSizeDeltaMinFieldSpecified;
            }
            set {
                this.underSizeDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong xmit {
            get {
                return this.xmitField;
            }
            set {
                this.xmitField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xmitSpecified {
            get {
                return this.xmitFieldSpecified;
            }
            set {
                this.xmitFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong xmitDelta {
            get {
                return this.xmitDeltaField;
            }
            set {
                this.xmitDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xmitDeltaSpecified {
            get {
                return this.xmitDeltaFieldSpecified;
            }
            set {
                this.xmitDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong xmitDeltaAvg {
            get {
                return this.xmitDeltaAvgField;
            }
            set {
                this.xmitDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xmitDeltaAvgSpecified {
            get {
                return this.xmitDeltaAvgFieldSpecified;
            }
            set {
                this.xmitDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong xmitDeltaMax {
            get {
                return this.xmitDeltaMaxField;
            }
            set {
                this.xmitDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xmitDeltaMaxSpecified {
            get {
                return this.xmitDeltaMaxFieldSpecified;
            }
            set {
                this.xmitDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong xmitDeltaMin {
            get {
                return this.xmitDeltaMinField;
            }
            set {
                this.xmitDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xmitDeltaMinSpecified {
            get {
                return this.xmitDeltaMinFieldSpecified;
            }
            set {
                this.xmitDeltaMinFieldSpecified = value;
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
