namespace WellaNor.UcsModel.Interface.Result {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class etherRxStats {
        
        private etherRxStatsHist[] itemsField;

        private string[] textField;

        private ulong broadcastPacketsField;

        private bool broadcastPacketsFieldSpecified;

        private ulong broadcastPacketsDeltaField;

        private bool broadcastPacketsDeltaFieldSpecified;

        private ulong broadcastPacketsDeltaAvgField;

        private bool broadcastPacketsDeltaAvgFieldSpecified;

        private ulong broadcastPacketsDeltaMaxField;

        private bool broadcastPacketsDeltaMaxFieldSpecified;

        private ulong broadcastPacketsDeltaMinField;

        private bool broadcastPacketsDeltaMinFieldSpecified;

        private ulong jumboPacketsField;

        private bool jumboPacketsFieldSpecified;

        private ulong jumboPacketsDeltaField;

        private bool jumboPacketsDeltaFieldSpecified;

        private ulong jumboPacketsDeltaAvgField;

        private bool jumboPacketsDeltaAvgFieldSpecified;

        private ulong jumboPacketsDeltaMaxField;

        private bool jumboPacketsDeltaMaxFieldSpecified;

        private ulong jumboPacketsDeltaMinField;

        private bool jumboPacketsDeltaMinFieldSpecified;

        private ulong multicastPacketsField;

        private bool multicastPacketsFieldSpecified;

        private ulong multicastPacketsDeltaField;

        private bool multicastPacketsDeltaFieldSpecified;

        private ulong multicastPacketsDeltaAvgField;

        private bool multicastPacketsDeltaAvgFieldSpecified;

        private ulong multicastPacketsDeltaMaxField;

        private bool multicastPacketsDeltaMaxFieldSpecified;

        private ulong multicastPacketsDeltaMinField;

        private bool multicastPacketsDeltaMinFieldSpecified;

        private string thresholdedField;

        private ulong totalBytesField;

        private bool totalBytesFieldSpecified;

        private ulong totalBytesDeltaField;

        private bool totalBytesDeltaFieldSpecified;

        private ulong totalBytesDeltaAvgField;

        private bool totalBytesDeltaAvgFieldSpecified;

        private ulong totalBytesDeltaMaxField;

        private bool totalBytesDeltaMaxFieldSpecified;

        private ulong totalBytesDeltaMinField;

        private bool totalBytesDeltaMinFieldSpecified;

        private ulong totalPacketsField;

        private bool totalPacketsFieldSpecified;

        private ulong totalPacketsDeltaField;

        private bool totalPacketsDeltaFieldSpecified;

        private ulong totalPacketsDeltaAvgField;

        private bool totalPacketsDeltaAvgFieldSpecified;

        private ulong totalPacketsDeltaMaxField;

        private bool totalPacketsDeltaMaxFieldSpecified;

        private ulong totalPacketsDeltaMinField;

        private bool totalPacketsDeltaMinFieldSpecified;

        private ulong unicastPacketsField;

        private bool unicastPacketsFieldSpecified;

        private ulong unicastPacketsDeltaField;

        private bool unicastPacketsDeltaFieldSpecified;

        private ulong unicastPacketsDeltaAvgField;

        private bool unicastPacketsDeltaAvgFieldSpecified;

        private ulong unicastPacketsDeltaMaxField;

        private bool unicastPacketsDeltaMaxFieldSpecified;

        private ulong unicastPacketsDeltaMinField;

        private bool unicastPacketsDeltaMinFieldSpecified;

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
        
        [System.Xml.Serialization.XmlElementAttribute("etherRxStatsHist")]
        public etherRxStatsHist[] Items {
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
        public ulong broadcastPackets {
            get {
                return this.broadcastPacketsField;
            }
            set {
                this.broadcastPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsSpecified {
            get {
                return this.broadcastPacketsFieldSpecified;
            }
            set {
                this.broadcastPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDelta {
            get {
                return this.broadcastPacketsDeltaField;
            }
            set {
                this.broadcastPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaSpecified {
            get {
                return this.broadcastPacketsDeltaFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaAvg {
            get {
                return this.broadcastPacketsDeltaAvgField;
            }
            set {
                this.broadcastPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaAvgSpecified {
            get {
                return this.broadcastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMax {
            get {
                return this.broadcastPacketsDeltaMaxField;
            }
            set {
                this.broadcastPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMaxSpecified {
            get {
                return this.broadcastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMin {
            get {
                return this.broadcastPacketsDeltaMinField;
            }
            set {
                this.broadcastPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMinSpecified {
            get {
                return this.broadcastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPackets {
            get {
                return this.jumboPacketsField;
            }
            set {
                this.jumboPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsSpecified {
            get {
                return this.jumboPacketsFieldSpecified;
            }
            set {
                this.jumboPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDelta {
            get {
                return this.jumboPacketsDeltaField;
            }
            set {
                this.jumboPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaSpecified {
            get {
                return this.jumboPacketsDeltaFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaAvg {
            get {
                return this.jumboPacketsDeltaAvgField;
            }
            set {
                this.jumboPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaAvgSpecified {
            get {
                return this.jumboPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaMax {
            get {
                return this.jumboPacketsDeltaMaxField;
            }
            set {
                this.jumboPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaMaxSpecified {
            get {
                return this.jumboPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaMin {
            get {
                return this.jumboPacketsDeltaMinField;
            }
            set {
                this.jumboPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaMinSpecified {
            get {
                return this.jumboPacketsDeltaMinFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPackets {
            get {
                return this.multicastPacketsField;
            }
            set {
                this.multicastPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsSpecified {
            get {
                return this.multicastPacketsFieldSpecified;
            }
            set {
                this.multicastPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDelta {
            get {
                return this.multicastPacketsDeltaField;
            }
            set {
                this.multicastPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaSpecified {
            get {
                return this.multicastPacketsDeltaFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaAvg {
            get {
                return this.multicastPacketsDeltaAvgField;
            }
            set {
                this.multicastPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaAvgSpecified {
            get {
                return this.multicastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMax {
            get {
                return this.multicastPacketsDeltaMaxField;
            }
            set {
                this.multicastPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMaxSpecified {
            get {
                return this.multicastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMin {
            get {
                return this.multicastPacketsDeltaMinField;
            }
            set {
                this.multicastPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMinSpecified {
            get {
                return this.multicastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaMinFieldSpecified = value;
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
        public ulong totalBytes {
            get {
                return this.totalBytesField;
            }
            set {
                this.totalBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesSpecified {
            get {
                return this.totalBytesFieldSpecified;
            }
            set {
                this.totalBytesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDelta {
            get {
                return this.totalBytesDeltaField;
            }
            set {
                this.totalBytesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaSpecified {
            get {
                return this.totalBytesDeltaFieldSpecified;
            }
            set {
                this.totalBytesDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaAvg {
            get {
                return this.totalBytesDeltaAvgField;
            }
            set {
                this.totalBytesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaAvgSpecified {
            get {
                return this.totalBytesDeltaAvgFieldSpecified;
            }
            set {
                this.totalBytesDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaMax {
            get {
                return this.totalBytesDeltaMaxField;
            }
            set {
                this.totalBytesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaMaxSpecified {
            get {
                return this.totalBytesDeltaMaxFieldSpecified;
            }
            set {
                this.totalBytesDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaMin {
            get {
                return this.totalBytesDeltaMinField;
            }
            set {
                this.totalBytesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaMinSpecified {
            get {
                return this.totalBytesDeltaMinFieldSpecified;
            }
            set {
                this.totalBytesDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPackets {
            get {
                return this.totalPacketsField;
            }
            set {
                this.totalPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsSpecified {
            get {
                return this.totalPacketsFieldSpecified;
            }
            set {
                this.totalPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDelta {
            get {
                return this.totalPacketsDeltaField;
            }
            set {
                this.totalPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaSpecified {
            get {
                return this.totalPacketsDeltaFieldSpecified;
            }
            set {
                this.totalPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaAvg {
            get {
                return this.totalPacketsDeltaAvgField;
            }
            set {
                this.totalPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaAvgSpecified {
            get {
                return this.totalPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.totalPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMax {
            get {
                return this.totalPacketsDeltaMaxField;
            }
            set {
                this.totalPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMaxSpecified {
            get {
                return this.totalPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.totalPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMin {
            get {
                return this.totalPacketsDeltaMinField;
            }
            set {
                this.totalPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMinSpecified {
            get {
                return this.totalPacketsDeltaMinFieldSpecified;
            }
            set {
                this.totalPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPackets {
            get {
                return this.unicastPacketsField;
            }
            set {
                this.unicastPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsSpecified {
            get {
                return this.unicastPacketsFieldSpecified;
            }
            set {
                this.unicastPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDelta {
            get {
                return this.unicastPacketsDeltaField;
            }
            set {
                this.unicastPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaSpecified {
            get {
                return this.unicastPacketsDeltaFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaAvg {
            get {
                return this.unicastPacketsDeltaAvgField;
            }
            set {
                this.unicastPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaAvgSpecified {
            get {
                return this.unicastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMax {
            get {
                return this.unicastPacketsDeltaMaxField;
            }
            set {
                this.unicastPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMaxSpecified {
            get {
                return this.unicastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMin {
            get {
                return this.unicastPacketsDeltaMinField;
            }
            set {
                this.unicastPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMinSpecified {
            get {
                return this.unicastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaMinFieldSpecified = value;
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
