namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorEthPortMcastStats {
        
        private adaptorEthPortMcastStatsHist[] itemsField;
        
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
        
        private adaptorEthPortMcastStatsTrafficDirection trafficDirectionField;
        
        private bool trafficDirectionFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute("adaptorEthPortMcastStatsHist")]
        public adaptorEthPortMcastStatsHist[] Items {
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
            get {
                return this.broadcastPacketsField;
            }
            set {
                this.broadcastPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsSpecified {
            get {
                return this.broadcastPacketsFieldSpecified;
            }
            set {
                this.broadcastPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDelta {
            get {
                return this.broadcastPacketsDeltaField;
            }
            set {
                this.broadcastPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaSpecified {
            get {
                return this.broadcastPacketsDeltaFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaAvg {
            get {
                return this.broadcastPacketsDeltaAvgField;
            }
            set {
                this.broadcastPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaAvgSpecified {
            get {
                return this.broadcastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMax {
            get {
                return this.broadcastPacketsDeltaMaxField;
            }
            set {
                this.broadcastPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMaxSpecified {
            get {
                return this.broadcastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMin {
            get {
                return this.broadcastPacketsDeltaMinField;
            }
            set {
                this.broadcastPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMinSpecified {
            get {
                return this.broadcastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPackets {
            get {
                return this.multicastPacketsField;
            }
            set {
                this.multicastPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsSpecified {
            get {
                return this.multicastPacketsFieldSpecified;
            }
            set {
                this.multicastPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDelta {
            get {
                return this.multicastPacketsDeltaField;
            }
            set {
                this.multicastPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaSpecified {
            get {
                return this.multicastPacketsDeltaFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaAvg {
            get {
                return this.multicastPacketsDeltaAvgField;
            }
            set {
                this.multicastPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaAvgSpecified {
            get {
                return this.multicastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMax {
            get {
                return this.multicastPacketsDeltaMaxField;
            }
            set {
                this.multicastPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMaxSpecified {
            get {
                return this.multicastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMin {
            get {
                return this.multicastPacketsDeltaMinField;
            }
            set {
                this.multicastPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMinSpecified {
            get {
                return this.multicastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaMinFieldSpecified = value;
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
        public adaptorEthPortMcastStatsTrafficDirection trafficDirection {
            get {
                return this.trafficDirectionField;
            }
            set {
                this.trafficDirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trafficDirectionSpecified {
            get {
                return this.trafficDirectionFieldSpecified;
            }
            set {
                this.trafficDirectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPackets {
            get {
                return this.unicastPacketsField;
            }
            set {
                this.unicastPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsSpecified {
            get {
                return this.unicastPacketsFieldSpecified;
            }
            set {
                this.unicastPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDelta {
            get {
                return this.unicastPacketsDeltaField;
            }
            set {
                this.unicastPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaSpecified {
            get {
                return this.unicastPacketsDeltaFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaAvg {
            get {
                return this.unicastPacketsDeltaAvgField;
            }
            set {
                this.unicastPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaAvgSpecified {
            get {
                return this.unicastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMax {
            get {
                return this.unicastPacketsDeltaMaxField;
            }
            set {
                this.unicastPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMaxSpecified {
            get {
                return this.unicastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMin {
            get {
                return this.unicastPacketsDeltaMinField;
            }
            set {
                this.unicastPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMinSpecified {
            get {
                return this.unicastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaMinFieldSpecified = value;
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
