namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorVnicStatsHist {
        
        private ulong bytesRxField;
        
        private bool bytesRxFieldSpecified;
        
        private ulong bytesRxDeltaField;
        
        private bool bytesRxDeltaFieldSpecified;
        
        private ulong bytesRxDeltaAvgField;
        
        private bool bytesRxDeltaAvgFieldSpecified;
        
        private ulong bytesRxDeltaMaxField;
        
        private bool bytesRxDeltaMaxFieldSpecified;
        
        private ulong bytesRxDeltaMinField;
        
        private bool bytesRxDeltaMinFieldSpecified;
        
        private ulong bytesTxField;
        
        private bool bytesTxFieldSpecified;
        
        private ulong bytesTxDeltaField;
        
        private bool bytesTxDeltaFieldSpecified;
        
        private ulong bytesTxDeltaAvgField;
        
        private bool bytesTxDeltaAvgFieldSpecified;
        
        private ulong bytesTxDeltaMaxField;
        
        private bool bytesTxDeltaMaxFieldSpecified;
        
        private ulong bytesTxDeltaMinField;
        
        private bool bytesTxDeltaMinFieldSpecified;
        
        private ulong droppedRxField;
        
        private bool droppedRxFieldSpecified;
        
        private ulong droppedRxDeltaField;
        
        private bool droppedRxDeltaFieldSpecified;
        
        private ulong droppedRxDeltaAvgField;
        
        private bool droppedRxDeltaAvgFieldSpecified;
        
        private ulong droppedRxDeltaMaxField;
        
        private bool droppedRxDeltaMaxFieldSpecified;
        
        private ulong droppedRxDeltaMinField;
        
        private bool droppedRxDeltaMinFieldSpecified;
        
        private ulong droppedTxField;
        
        private bool droppedTxFieldSpecified;
        
        private ulong droppedTxDeltaField;
        
        private bool droppedTxDeltaFieldSpecified;
        
        private ulong droppedTxDeltaAvgField;
        
        private bool droppedTxDeltaAvgFieldSpecified;
        
        private ulong droppedTxDeltaMaxField;
        
        private bool droppedTxDeltaMaxFieldSpecified;
        
        private ulong droppedTxDeltaMinField;
        
        private bool droppedTxDeltaMinFieldSpecified;
        
        private ulong errorsRxField;
        
        private bool errorsRxFieldSpecified;
        
        private ulong errorsRxDeltaField;
        
        private bool errorsRxDeltaFieldSpecified;
        
        private ulong errorsRxDeltaAvgField;
        
        private bool errorsRxDeltaAvgFieldSpecified;
        
        private ulong errorsRxDeltaMaxField;
        
        private bool errorsRxDeltaMaxFieldSpecified;
        
        private ulong errorsRxDeltaMinField;
        
        private bool errorsRxDeltaMinFieldSpecified;
        
        private ulong errorsTxField;
        
        private bool errorsTxFieldSpecified;
        
        private ulong errorsTxDeltaField;
        
        private bool errorsTxDeltaFieldSpecified;
        
        private ulong errorsTxDeltaAvgField;
        
        private bool errorsTxDeltaAvgFieldSpecified;
        
        private ulong errorsTxDeltaMaxField;
        
        private bool errorsTxDeltaMaxFieldSpecified;
        
        private ulong errorsTxDeltaMinField;
        
        private bool errorsTxDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private ulong packetsRxField;
        
        private bool packetsRxFieldSpecified;
        
        private ulong packetsRxDeltaField;
        
        private bool packetsRxDeltaFieldSpecified;
        
        private ulong packetsRxDeltaAvgField;
        
        private bool packetsRxDeltaAvgFieldSpecified;
        
        private ulong packetsRxDeltaMaxField;
        
        private bool packetsRxDeltaMaxFieldSpecified;
        
        private ulong packetsRxDeltaMinField;
        
        private bool packetsRxDeltaMinFieldSpecified;
        
        private ulong packetsTxField;
        
        private bool packetsTxFieldSpecified;
        
        private ulong packetsTxDeltaField;
        
        private bool packetsTxDeltaFieldSpecified;
        
        private ulong packetsTxDeltaAvgField;
        
        private bool packetsTxDeltaAvgFieldSpecified;
        
        private ulong packetsTxDeltaMaxField;
        
        private bool packetsTxDeltaMaxFieldSpecified;
        
        private ulong packetsTxDeltaMinField;
        
        private bool packetsTxDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;

        [XmlAttribute()]
        public ulong bytesRx {
            get {
                return this.bytesRxField;
            }
            set {
                this.bytesRxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesRxSpecified {
            get {
                return this.bytesRxFieldSpecified;
            }
            set {
                this.bytesRxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesRxDelta {
            get {
                return this.bytesRxDeltaField;
            }
            set {
                this.bytesRxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesRxDeltaSpecified {
            get {
                return this.bytesRxDeltaFieldSpecified;
            }
            set {
                this.bytesRxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesRxDeltaAvg {
            get {
                return this.bytesRxDeltaAvgField;
            }
            set {
                this.bytesRxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesRxDeltaAvgSpecified {
            get {
                return this.bytesRxDeltaAvgFieldSpecified;
            }
            set {
                this.bytesRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesRxDeltaMax {
            get {
                return this.bytesRxDeltaMaxField;
            }
            set {
                this.bytesRxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesRxDeltaMaxSpecified {
            get {
                return this.bytesRxDeltaMaxFieldSpecified;
            }
            set {
                this.bytesRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesRxDeltaMin {
            get {
                return this.bytesRxDeltaMinField;
            }
            set {
                this.bytesRxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesRxDeltaMinSpecified {
            get {
                return this.bytesRxDeltaMinFieldSpecified;
            }
            set {
                this.bytesRxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesTx {
            get {
                return this.bytesTxField;
            }
            set {
                this.bytesTxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesTxSpecified {
            get {
                return this.bytesTxFieldSpecified;
            }
            set {
                this.bytesTxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesTxDelta {
            get {
                return this.bytesTxDeltaField;
            }
            set {
                this.bytesTxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesTxDeltaSpecified {
            get {
                return this.bytesTxDeltaFieldSpecified;
            }
            set {
                this.bytesTxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesTxDeltaAvg {
            get {
                return this.bytesTxDeltaAvgField;
            }
            set {
                this.bytesTxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesTxDeltaAvgSpecified {
            get {
                return this.bytesTxDeltaAvgFieldSpecified;
            }
            set {
                this.bytesTxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesTxDeltaMax {
            get {
                return this.bytesTxDeltaMaxField;
            }
            set {
                this.bytesTxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesTxDeltaMaxSpecified {
            get {
                return this.bytesTxDeltaMaxFieldSpecified;
            }
            set {
                this.bytesTxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong bytesTxDeltaMin {
            get {
                return this.bytesTxDeltaMinField;
            }
            set {
                this.bytesTxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bytesTxDeltaMinSpecified {
            get {
                return this.bytesTxDeltaMinFieldSpecified;
            }
            set {
                this.bytesTxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedRx {
            get {
                return this.droppedRxField;
            }
            set {
                this.droppedRxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedRxSpecified {
            get {
                return this.droppedRxFieldSpecified;
            }
            set {
                this.droppedRxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedRxDelta {
            get {
                return this.droppedRxDeltaField;
            }
            set {
                this.droppedRxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedRxDeltaSpecified {
            get {
                return this.droppedRxDeltaFieldSpecified;
            }
            set {
                this.droppedRxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedRxDeltaAvg {
            get {
                return this.droppedRxDeltaAvgField;
            }
            set {
                this.droppedRxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedRxDeltaAvgSpecified {
            get {
                return this.droppedRxDeltaAvgFieldSpecified;
            }
            set {
                this.droppedRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedRxDeltaMax {
            get {
                return this.droppedRxDeltaMaxField;
            }
            set {
                this.droppedRxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedRxDeltaMaxSpecified {
            get {
                return this.droppedRxDeltaMaxFieldSpecified;
            }
            set {
                this.droppedRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedRxDeltaMin {
            get {
                return this.droppedRxDeltaMinField;
            }
            set {
                this.droppedRxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedRxDeltaMinSpecified {
            get {
                return this.droppedRxDeltaMinFieldSpecified;
            }
            set {
                this.droppedRxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedTx {
            get {
                return this.droppedTxField;
            }
            set {
                this.droppedTxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedTxSpecified {
            get {
                return this.droppedTxFieldSpecified;
            }
            set {
                this.droppedTxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedTxDelta {
            get {
                return this.droppedTxDeltaField;
            }
            set {
                this.droppedTxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedTxDeltaSpecified {
            get {
                return this.droppedTxDeltaFieldSpecified;
            }
            set {
                this.droppedTxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedTxDeltaAvg {
            get {
                return this.droppedTxDeltaAvgField;
            }
            set {
                this.droppedTxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedTxDeltaAvgSpecified {
            get {
                return this.droppedTxDeltaAvgFieldSpecified;
            }
            set {
                this.droppedTxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedTxDeltaMax {
            get {
                return this.droppedTxDeltaMaxField;
            }
            set {
                this.droppedTxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedTxDeltaMaxSpecified {
            get {
                return this.droppedTxDeltaMaxFieldSpecified;
            }
            set {
                this.droppedTxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong droppedTxDeltaMin {
            get {
                return this.droppedTxDeltaMinField;
            }
            set {
                this.droppedTxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool droppedTxDeltaMinSpecified {
            get {
                return this.droppedTxDeltaMinFieldSpecified;
            }
            set {
                this.droppedTxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsRx {
            get {
                return this.errorsRxField;
            }
            set {
                this.errorsRxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsRxSpecified {
            get {
                return this.errorsRxFieldSpecified;
            }
            set {
                this.errorsRxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsRxDelta {
            get {
                return this.errorsRxDeltaField;
            }
            set {
                this.errorsRxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsRxDeltaSpecified {
            get {
                return this.errorsRxDeltaFieldSpecified;
            }
            set {
                this.errorsRxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsRxDeltaAvg {
            get {
                return this.errorsRxDeltaAvgField;
            }
            set {
                this.errorsRxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsRxDeltaAvgSpecified {
            get {
                return this.errorsRxDeltaAvgFieldSpecified;
            }
            set {
                this.errorsRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsRxDeltaMax {
            get {
                return this.errorsRxDeltaMaxField;
            }
            set {
                this.errorsRxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsRxDeltaMaxSpecified {
            get {
                return this.errorsRxDeltaMaxFieldSpecified;
            }
            set {
                this.errorsRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsRxDeltaMin {
            get {
                return this.errorsRxDeltaMinField;
            }
            set {
                this.errorsRxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsRxDeltaMinSpecified {
            get {
                return this.errorsRxDeltaMinFieldSpecified;
            }
            set {
                this.errorsRxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsTx {
            get {
                return this.errorsTxField;
            }
            set {
                this.errorsTxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsTxSpecified {
            get {
                return this.errorsTxFieldSpecified;
            }
            set {
                this.errorsTxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsTxDelta {
            get {
                return this.errorsTxDeltaField;
            }
            set {
                this.errorsTxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsTxDeltaSpecified {
            get {
                return this.errorsTxDeltaFieldSpecified;
            }
            set {
                this.errorsTxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsTxDeltaAvg {
            get {
                return this.errorsTxDeltaAvgField;
            }
            set {
                this.errorsTxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsTxDeltaAvgSpecified {
            get {
                return this.errorsTxDeltaAvgFieldSpecified;
            }
            set {
                this.errorsTxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsTxDeltaMax {
            get {
                return this.errorsTxDeltaMaxField;
            }
            set {
                this.errorsTxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsTxDeltaMaxSpecified {
            get {
                return this.errorsTxDeltaMaxFieldSpecified;
            }
            set {
                this.errorsTxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong errorsTxDeltaMin {
            get {
                return this.errorsTxDeltaMinField;
            }
            set {
                this.errorsTxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool errorsTxDeltaMinSpecified {
            get {
                return this.errorsTxDeltaMinFieldSpecified;
            }
            set {
                this.errorsTxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsRx {
            get {
                return this.packetsRxField;
            }
            set {
                this.packetsRxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsRxSpecified {
            get {
                return this.packetsRxFieldSpecified;
            }
            set {
                this.packetsRxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsRxDelta {
            get {
                return this.packetsRxDeltaField;
            }
            set {
                this.packetsRxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsRxDeltaSpecified {
            get {
                return this.packetsRxDeltaFieldSpecified;
            }
            set {
                this.packetsRxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsRxDeltaAvg {
            get {
                return this.packetsRxDeltaAvgField;
            }
            set {
                this.packetsRxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsRxDeltaAvgSpecified {
            get {
                return this.packetsRxDeltaAvgFieldSpecified;
            }
            set {
                this.packetsRxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsRxDeltaMax {
            get {
                return this.packetsRxDeltaMaxField;
            }
            set {
                this.packetsRxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsRxDeltaMaxSpecified {
            get {
                return this.packetsRxDeltaMaxFieldSpecified;
            }
            set {
                this.packetsRxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsRxDeltaMin {
            get {
                return this.packetsRxDeltaMinField;
            }
            set {
                this.packetsRxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsRxDeltaMinSpecified {
            get {
                return this.packetsRxDeltaMinFieldSpecified;
            }
            set {
                this.packetsRxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsTx {
            get {
                return this.packetsTxField;
            }
            set {
                this.packetsTxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsTxSpecified {
            get {
                return this.packetsTxFieldSpecified;
            }
            set {
                this.packetsTxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsTxDelta {
            get {
                return this.packetsTxDeltaField;
            }
            set {
                this.packetsTxDeltaField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsTxDeltaSpecified {
            get {
                return this.packetsTxDeltaFieldSpecified;
            }
            set {
                this.packetsTxDeltaFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsTxDeltaAvg {
            get {
                return this.packetsTxDeltaAvgField;
            }
            set {
                this.packetsTxDeltaAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsTxDeltaAvgSpecified {
            get {
                return this.packetsTxDeltaAvgFieldSpecified;
            }
            set {
                this.packetsTxDeltaAvgFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsTxDeltaMax {
            get {
                return this.packetsTxDeltaMaxField;
            }
            set {
                this.packetsTxDeltaMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsTxDeltaMaxSpecified {
            get {
                return this.packetsTxDeltaMaxFieldSpecified;
            }
            set {
                this.packetsTxDeltaMaxFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public ulong packetsTxDeltaMin {
            get {
                return this.packetsTxDeltaMinField;
            }
            set {
                this.packetsTxDeltaMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool packetsTxDeltaMinSpecified {
            get {
                return this.packetsTxDeltaMinFieldSpecified;
            }
            set {
                this.packetsTxDeltaMinFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }
        
        [XmlAttribute()]
        public string mostRecent {
            get {
                return this.mostRecentField;
            }
            set {
                this.mostRecentField = value;
            }
        }
        
        [XmlAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }
        
        [XmlAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
            }
        }
        
        [XmlAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        [XmlAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [XmlAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        [XmlAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [XmlTextAttribute()]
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
