namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherTxStats {

        private etherTxStatsHist[] itemsField;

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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("etherTxStatsHist")]
        public etherTxStatsHist[] Items {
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
        public ulong broadcastPackets {
            set {
                this.broadcastPacketsField = value;
            }
            get {
                return this.broadcastPacketsField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsSpecified {
            set {
                this.broadcastPacketsFieldSpecified = value;
            }
            get {
                return this.broadcastPacketsFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDelta {
            set {
                this.broadcastPacketsDeltaField = value;
            }
            get {
                return this.broadcastPacketsDeltaField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaSpecified {
            set {
                this.broadcastPacketsDeltaFieldSpecified = value;
            }
            get {
                return this.broadcastPacketsDeltaFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaAvg {
            set {
                this.broadcastPacketsDeltaAvgField = value;
            }
            get {
                return this.broadcastPacketsDeltaAvgField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaAvgSpecified {
            set {
                this.broadcastPacketsDeltaAvgFieldSpecified = value;
            }
            get {
                return this.broadcastPacketsDeltaAvgFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMax {
            set {
                this.broadcastPacketsDeltaMaxField = value;
            }
            get {
                return this.broadcastPacketsDeltaMaxField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMaxSpecified {
            set {
                this.broadcastPacketsDeltaMaxFieldSpecified = value;
            }
            get {
                return this.broadcastPacketsDeltaMaxFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMin {
            set {
                this.broadcastPacketsDeltaMinField = value;
            }
            get {
                return this.broadcastPacketsDeltaMinField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMinSpecified {
            set {
                this.broadcastPacketsDeltaMinFieldSpecified = value;
            }
            get {
                return this.broadcastPacketsDeltaMinFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPackets {
            set {
                this.jumboPacketsField = value;
            }
            get {
                return this.jumboPacketsField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsSpecified {
            set {
                this.jumboPacketsFieldSpecified = value;
            }
            get {
                return this.jumboPacketsFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDelta {
            set {
                this.jumboPacketsDeltaField = value;
            }
            get {
                return this.jumboPacketsDeltaField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaSpecified {
            set {
                this.jumboPacketsDeltaFieldSpecified = value;
            }
            get {
                return this.jumboPacketsDeltaFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaAvg {
            set {
                this.jumboPacketsDeltaAvgField = value;
            }
            get {
                return this.jumboPacketsDeltaAvgField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaAvgSpecified {
            set {
                this.jumboPacketsDeltaAvgFieldSpecified = value;
            }
            get {
                return this.jumboPacketsDeltaAvgFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaMax {
            set {
                this.jumboPacketsDeltaMaxField = value;
            }
            get {
                return this.jumboPacketsDeltaMaxField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaMaxSpecified {
            set {
                this.jumboPacketsDeltaMaxFieldSpecified = value;
            }
            get {
                return this.jumboPacketsDeltaMaxFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaMin {
            set {
                this.jumboPacketsDeltaMinField = value;
            }
            get {
                return this.jumboPacketsDeltaMinField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaMinSpecified {
            set {
                this.jumboPacketsDeltaMinFieldSpecified = value;
            }
            get {
                return this.jumboPacketsDeltaMinFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPackets {
            set {
                this.multicastPacketsField = value;
            }
            get {
                return this.multicastPacketsField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsSpecified {
            set {
                this.multicastPacketsFieldSpecified = value;
            }
            get {
                return this.multicastPacketsFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDelta {
            set {
                this.multicastPacketsDeltaField = value;
            }
            get {
                return this.multicastPacketsDeltaField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaSpecified {
            set {
                this.multicastPacketsDeltaFieldSpecified = value;
            }
            get {
                return this.multicastPacketsDeltaFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaAvg {
            set {
                this.multicastPacketsDeltaAvgField = value;
            }
            get {
                return this.multicastPacketsDeltaAvgField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaAvgSpecified {
            set {
                this.multicastPacketsDeltaAvgFieldSpecified = value;
            }
            get {
                return this.multicastPacketsDeltaAvgFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMax {
            set {
                this.multicastPacketsDeltaMaxField = value;
            }
            get {
                return this.multicastPacketsDeltaMaxField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMaxSpecified {
            set {
                this.multicastPacketsDeltaMaxFieldSpecified = value;
            }
            get {
                return this.multicastPacketsDeltaMaxFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMin {
            set {
                this.multicastPacketsDeltaMinField = value;
            }
            get {
                return this.multicastPacketsDeltaMinField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMinSpecified {
            set {
                this.multicastPacketsDeltaMinFieldSpecified = value;
            }
            get {
                return this.multicastPacketsDeltaMinFieldSpecified;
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
        public ulong totalBytes {
            set {
                this.totalBytesField = value;
            }
            get {
                return this.totalBytesField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesSpecified {
            set {
                this.totalBytesFieldSpecified = value;
            }
            get {
                return this.totalBytesFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDelta {
            set {
                this.totalBytesDeltaField = value;
            }
            get {
                return this.totalBytesDeltaField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaSpecified {
            set {
                this.totalBytesDeltaFieldSpecified = value;
            }
            get {
                return this.totalBytesDeltaFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaAvg {
            set {
                this.totalBytesDeltaAvgField = value;
            }
            get {
                return this.totalBytesDeltaAvgField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaAvgSpecified {
            set {
                this.totalBytesDeltaAvgFieldSpecified = value;
            }
            get {
                return this.totalBytesDeltaAvgFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaMax {
            set {
                this.totalBytesDeltaMaxField = value;
            }
            get {
                return this.totalBytesDeltaMaxField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaMaxSpecified {
            set {
                this.totalBytesDeltaMaxFieldSpecified = value;
            }
            get {
                return this.totalBytesDeltaMaxFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaMin {
            set {
                this.totalBytesDeltaMinField = value;
            }
            get {
                return this.totalBytesDeltaMinField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaMinSpecified {
            set {
                this.totalBytesDeltaMinFieldSpecified = value;
            }
            get {
                return this.totalBytesDeltaMinFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPackets {
            set {
                this.totalPacketsField = value;
            }
            get {
                return this.totalPacketsField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsSpecified {
            set {
                this.totalPacketsFieldSpecified = value;
            }
            get {
                return this.totalPacketsFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDelta {
            set {
                this.totalPacketsDeltaField = value;
            }
            get {
                return this.totalPacketsDeltaField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaSpecified {
            set {
                this.totalPacketsDeltaFieldSpecified = value;
            }
            get {
                return this.totalPacketsDeltaFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaAvg {
            set {
                this.totalPacketsDeltaAvgField = value;
            }
            get {
                return this.totalPacketsDeltaAvgField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaAvgSpecified {
            set {
                this.totalPacketsDeltaAvgFieldSpecified = value;
            }
            get {
                return this.totalPacketsDeltaAvgFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMax {
            set {
                this.totalPacketsDeltaMaxField = value;
            }
            get {
                return this.totalPacketsDeltaMaxField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMaxSpecified {
            set {
                this.totalPacketsDeltaMaxFieldSpecified = value;
            }
            get {
                return this.totalPacketsDeltaMaxFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMin {
            set {
                this.totalPacketsDeltaMinField = value;
            }
            get {
                return this.totalPacketsDeltaMinField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMinSpecified {
            set {
                this.totalPacketsDeltaMinFieldSpecified = value;
            }
            get {
                return this.totalPacketsDeltaMinFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPackets {
            set {
                this.unicastPacketsField = value;
            }
            get {
                return this.unicastPacketsField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsSpecified {
            set {
                this.unicastPacketsFieldSpecified = value;
            }
            get {
                return this.unicastPacketsFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDelta {
            set {
                this.unicastPacketsDeltaField = value;
            }
            get {
                return this.unicastPacketsDeltaField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaSpecified {
            set {
                this.unicastPacketsDeltaFieldSpecified = value;
            }
            get {
                return this.unicastPacketsDeltaFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaAvg {
            set {
                this.unicastPacketsDeltaAvgField = value;
            }
            get {
                return this.unicastPacketsDeltaAvgField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaAvgSpecified {
            set {
                this.unicastPacketsDeltaAvgFieldSpecified = value;
            }
            get {
                return this.unicastPacketsDeltaAvgFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMax {
            set {
                this.unicastPacketsDeltaMaxField = value;
            }
            get {
                return this.unicastPacketsDeltaMaxField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMaxSpecified {
            set {
                this.unicastPacketsDeltaMaxFieldSpecified = value;
            }
            get {
                return this.unicastPacketsDeltaMaxFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMin {
            set {
                this.unicastPacketsDeltaMinField = value;
            }
            get {
                return this.unicastPacketsDeltaMinField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMinSpecified {
            set {
                this.unicastPacketsDeltaMinFieldSpecified = value;
            }
            get {
                return this.unicastPacketsDeltaMinFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint intervals {
            set {
                this.intervalsField = value;
            }
            get {
                return this.intervalsField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalsSpecified {
            set {
                this.intervalsFieldSpecified = value;
            }
            get {
                return this.intervalsFieldSpecified;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint update {
            set {
                this.updateField = value;
            }
            get {
                return this.updateField;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified {
            set {
                this.updateFieldSpecified = value;
            }
            get {
                return this.updateFieldSpecified;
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
