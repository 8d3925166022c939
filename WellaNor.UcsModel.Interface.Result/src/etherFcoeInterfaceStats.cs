namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherFcoeInterfaceStats
    {
        
        private etherFcoeInterfaceStatsHist[] itemsField;
        
        private string[] textField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("etherFcoeInterfaceStatsHist")]
        public etherFcoeInterfaceStatsHist[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRx {
            get {
                return this.bytesRxField;
            }
            set {
                this.bytesRxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxSpecified {
            get {
                return this.bytesRxFieldSpecified;
            }
            set {
                this.bytesRxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDelta {
            get {
                return this.bytesRxDeltaField;
            }
            set {
                this.bytesRxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaSpecified {
            get {
                return this.bytesRxDeltaFieldSpecified;
            }
            set {
                this.bytesRxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDeltaAvg {
            get {
                return this.bytesRxDeltaAvgField;
            }
            set {
                this.bytesRxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaAvgSpecified {
            get {
                return this.bytesRxDeltaAvgFieldSpecified;
            }
            set {
                this.bytesRxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDeltaMax {
            get {
                return this.bytesRxDeltaMaxField;
            }
            set {
                this.bytesRxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaMaxSpecified {
            get {
                return this.bytesRxDeltaMaxFieldSpecified;
            }
            set {
                this.bytesRxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesRxDeltaMin {
            get {
                return this.bytesRxDeltaMinField;
            }
            set {
                this.bytesRxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesRxDeltaMinSpecified {
            get {
                return this.bytesRxDeltaMinFieldSpecified;
            }
            set {
                this.bytesRxDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTx {
            get {
                return this.bytesTxField;
            }
            set {
                this.bytesTxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxSpecified {
            get {
                return this.bytesTxFieldSpecified;
            }
            set {
                this.bytesTxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDelta {
            get {
                return this.bytesTxDeltaField;
            }
            set {
                this.bytesTxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaSpecified {
            get {
                return this.bytesTxDeltaFieldSpecified;
            }
            set {
                this.bytesTxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDeltaAvg {
            get {
                return this.bytesTxDeltaAvgField;
            }
            set {
                this.bytesTxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaAvgSpecified {
            get {
                return this.bytesTxDeltaAvgFieldSpecified;
            }
            set {
                this.bytesTxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDeltaMax {
            get {
                return this.bytesTxDeltaMaxField;
            }
            set {
                this.bytesTxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaMaxSpecified {
            get {
                return this.bytesTxDeltaMaxFieldSpecified;
            }
            set {
                this.bytesTxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong bytesTxDeltaMin {
            get {
                return this.bytesTxDeltaMinField;
            }
            set {
                this.bytesTxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesTxDeltaMinSpecified {
            get {
                return this.bytesTxDeltaMinFieldSpecified;
            }
            set {
                this.bytesTxDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedRx {
            get {
                return this.droppedRxField;
            }
            set {
                this.droppedRxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedRxSpecified {
            get {
                return this.droppedRxFieldSpecified;
            }
            set {
                this.droppedRxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedRxDelta {
            get {
                return this.droppedRxDeltaField;
            }
            set {
                this.droppedRxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedRxDeltaSpecified {
            get {
                return this.droppedRxDeltaFieldSpecified;
            }
            set {
                this.droppedRxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedRxDeltaAvg {
            get {
                return this.droppedRxDeltaAvgField;
            }
            set {
                this.droppedRxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedRxDeltaAvgSpecified {
            get {
                return this.droppedRxDeltaAvgFieldSpecified;
            }
            set {
                this.droppedRxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedRxDeltaMax {
            get {
                return this.droppedRxDeltaMaxField;
            }
            set {
                this.droppedRxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedRxDeltaMaxSpecified {
            get {
                return this.droppedRxDeltaMaxFieldSpecified;
            }
            set {
                this.droppedRxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedRxDeltaMin {
            get {
                return this.droppedRxDeltaMinField;
            }
            set {
                this.droppedRxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedRxDeltaMinSpecified {
            get {
                return this.droppedRxDeltaMinFieldSpecified;
            }
            set {
                this.droppedRxDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedTx {
            get {
                return this.droppedTxField;
            }
            set {
                this.droppedTxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedTxSpecified {
            get {
                return this.droppedTxFieldSpecified;
            }
            set {
                this.droppedTxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedTxDelta {
            get {
                return this.droppedTxDeltaField;
            }
            set {
                this.droppedTxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedTxDeltaSpecified {
            get {
                return this.droppedTxDeltaFieldSpecified;
            }
            set {
                this.droppedTxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedTxDeltaAvg {
            get {
                return this.droppedTxDeltaAvgField;
            }
            set {
                this.droppedTxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedTxDeltaAvgSpecified {
            get {
                return this.droppedTxDeltaAvgFieldSpecified;
            }
            set {
                this.droppedTxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedTxDeltaMax {
            get {
                return this.droppedTxDeltaMaxField;
            }
            set {
                this.droppedTxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedTxDeltaMaxSpecified {
            get {
                return this.droppedTxDeltaMaxFieldSpecified;
            }
            set {
                this.droppedTxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong droppedTxDeltaMin {
            get {
                return this.droppedTxDeltaMinField;
            }
            set {
                this.droppedTxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool droppedTxDeltaMinSpecified {
            get {
                return this.droppedTxDeltaMinFieldSpecified;
            }
            set {
                this.droppedTxDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsRx {
            get {
                return this.errorsRxField;
            }
            set {
                this.errorsRxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsRxSpecified {
            get {
                return this.errorsRxFieldSpecified;
            }
            set {
                this.errorsRxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsRxDelta {
            get {
                return this.errorsRxDeltaField;
            }
            set {
                this.errorsRxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsRxDeltaSpecified {
            get {
                return this.errorsRxDeltaFieldSpecified;
            }
            set {
                this.errorsRxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsRxDeltaAvg {
            get {
                return this.errorsRxDeltaAvgField;
            }
            set {
                this.errorsRxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsRxDeltaAvgSpecified {
            get {
                return this.errorsRxDeltaAvgFieldSpecified;
            }
            set {
                this.errorsRxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsRxDeltaMax {
            get {
                return this.errorsRxDeltaMaxField;
            }
            set {
                this.errorsRxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsRxDeltaMaxSpecified {
            get {
                return this.errorsRxDeltaMaxFieldSpecified;
            }
            set {
                this.errorsRxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsRxDeltaMin {
            get {
                return this.errorsRxDeltaMinField;
            }
            set {
                this.errorsRxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsRxDeltaMinSpecified {
            get {
                return this.errorsRxDeltaMinFieldSpecified;
            }
            set {
                this.errorsRxDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsTx {
            get {
                return this.errorsTxField;
            }
            set {
                this.errorsTxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsTxSpecified {
            get {
                return this.errorsTxFieldSpecified;
            }
            set {
                this.errorsTxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsTxDelta {
            get {
                return this.errorsTxDeltaField;
            }
            set {
                this.errorsTxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsTxDeltaSpecified {
            get {
                return this.errorsTxDeltaFieldSpecified;
            }
            set {
                this.errorsTxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsTxDeltaAvg {
            get {
                return this.errorsTxDeltaAvgField;
            }
            set {
                this.errorsTxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsTxDeltaAvgSpecified {
            get {
                return this.errorsTxDeltaAvgFieldSpecified;
            }
            set {
                this.errorsTxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsTxDeltaMax {
            get {
                return this.errorsTxDeltaMaxField;
            }
            set {
                this.errorsTxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsTxDeltaMaxSpecified {
            get {
                return this.errorsTxDeltaMaxFieldSpecified;
            }
            set {
                this.errorsTxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong errorsTxDeltaMin {
            get {
                return this.errorsTxDeltaMinField;
            }
            set {
                this.errorsTxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorsTxDeltaMinSpecified {
            get {
                return this.errorsTxDeltaMinFieldSpecified;
            }
            set {
                this.errorsTxDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRx {
            get {
                return this.packetsRxField;
            }
            set {
                this.packetsRxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxSpecified {
            get {
                return this.packetsRxFieldSpecified;
            }
            set {
                this.packetsRxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDelta {
            get {
                return this.packetsRxDeltaField;
            }
            set {
                this.packetsRxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaSpecified {
            get {
                return this.packetsRxDeltaFieldSpecified;
            }
            set {
                this.packetsRxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDeltaAvg {
            get {
                return this.packetsRxDeltaAvgField;
            }
            set {
                this.packetsRxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaAvgSpecified {
            get {
                return this.packetsRxDeltaAvgFieldSpecified;
            }
            set {
                this.packetsRxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDeltaMax {
            get {
                return this.packetsRxDeltaMaxField;
            }
            set {
                this.packetsRxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaMaxSpecified {
            get {
                return this.packetsRxDeltaMaxFieldSpecified;
            }
            set {
                this.packetsRxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsRxDeltaMin {
            get {
                return this.packetsRxDeltaMinField;
            }
            set {
                this.packetsRxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsRxDeltaMinSpecified {
            get {
                return this.packetsRxDeltaMinFieldSpecified;
            }
            set {
                this.packetsRxDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTx {
            get {
                return this.packetsTxField;
            }
            set {
                this.packetsTxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxSpecified {
            get {
                return this.packetsTxFieldSpecified;
            }
            set {
                this.packetsTxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDelta {
            get {
                return this.packetsTxDeltaField;
            }
            set {
                this.packetsTxDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaSpecified {
            get {
                return this.packetsTxDeltaFieldSpecified;
            }
            set {
                this.packetsTxDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDeltaAvg {
            get {
                return this.packetsTxDeltaAvgField;
            }
            set {
                this.packetsTxDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaAvgSpecified {
            get {
                return this.packetsTxDeltaAvgFieldSpecified;
            }
            set {
                this.packetsTxDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDeltaMax {
            get {
                return this.packetsTxDeltaMaxField;
            }
            set {
                this.packetsTxDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaMaxSpecified {
            get {
                return this.packetsTxDeltaMaxFieldSpecified;
            }
            set {
                this.packetsTxDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong packetsTxDeltaMin {
            get {
                return this.packetsTxDeltaMinField;
            }
            set {
                this.packetsTxDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packetsTxDeltaMinSpecified {
            get {
                return this.packetsTxDeltaMinFieldSpecified;
            }
            set {
                this.packetsTxDeltaMinFieldSpecified = value;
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
        public uint intervals {
            get {
                return this.intervalsField;
            }
            set {
                this.intervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalsSpecified {
            get {
                return this.intervalsFieldSpecified;
            }
            set {
                this.intervalsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint update {
            get {
                return this.updateField;
            }
            set {
                this.updateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified {
            get {
                return this.updateFieldSpecified;
            }
            set {
                this.updateFieldSpecified = value;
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
    }
}
