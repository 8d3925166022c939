namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorEthPortErrStats {
        
        private adaptorEthPortErrStatsHist[] itemsField;
        
        private string[] textField;
        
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
        
        private adaptorEthPortErrStatsTrafficDirection trafficDirectionField;
        
        private bool trafficDirectionFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorEthPortErrStatsHist")]
        public adaptorEthPortErrStatsHist[] Items {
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
        public ulong badCrcPackets {
            get {
                return this.badCrcPacketsField;
            }
            set {
                this.badCrcPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsSpecified {
            get {
                return this.badCrcPacketsFieldSpecified;
            }
            set {
                this.badCrcPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDelta {
            get {
                return this.badCrcPacketsDeltaField;
            }
            set {
                this.badCrcPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaSpecified {
            get {
                return this.badCrcPacketsDeltaFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDeltaAvg {
            get {
                return this.badCrcPacketsDeltaAvgField;
            }
            set {
                this.badCrcPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaAvgSpecified {
            get {
                return this.badCrcPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDeltaMax {
            get {
                return this.badCrcPacketsDeltaMaxField;
            }
            set {
                this.badCrcPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaMaxSpecified {
            get {
                return this.badCrcPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badCrcPacketsDeltaMin {
            get {
                return this.badCrcPacketsDeltaMinField;
            }
            set {
                this.badCrcPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badCrcPacketsDeltaMinSpecified {
            get {
                return this.badCrcPacketsDeltaMinFieldSpecified;
            }
            set {
                this.badCrcPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPackets {
            get {
                return this.badLengthPacketsField;
            }
            set {
                this.badLengthPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsSpecified {
            get {
                return this.badLengthPacketsFieldSpecified;
            }
            set {
                this.badLengthPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDelta {
            get {
                return this.badLengthPacketsDeltaField;
            }
            set {
                this.badLengthPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaSpecified {
            get {
                return this.badLengthPacketsDeltaFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDeltaAvg {
            get {
                return this.badLengthPacketsDeltaAvgField;
            }
            set {
                this.badLengthPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaAvgSpecified {
            get {
                return this.badLengthPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDeltaMax {
            get {
                return this.badLengthPacketsDeltaMaxField;
            }
            set {
                this.badLengthPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaMaxSpecified {
            get {
                return this.badLengthPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong badLengthPacketsDeltaMin {
            get {
                return this.badLengthPacketsDeltaMinField;
            }
            set {
                this.badLengthPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool badLengthPacketsDeltaMinSpecified {
            get {
                return this.badLengthPacketsDeltaMinFieldSpecified;
            }
            set {
                this.badLengthPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPackets {
            get {
                return this.macDiscardedPacketsField;
            }
            set {
                this.macDiscardedPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsSpecified {
            get {
                return this.macDiscardedPacketsFieldSpecified;
            }
            set {
                this.macDiscardedPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDelta {
            get {
                return this.macDiscardedPacketsDeltaField;
            }
            set {
                this.macDiscardedPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaSpecified {
            get {
                return this.macDiscardedPacketsDeltaFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDeltaAvg {
            get {
                return this.macDiscardedPacketsDeltaAvgField;
            }
            set {
                this.macDiscardedPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaAvgSpecified {
            get {
                return this.macDiscardedPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDeltaMax {
            get {
                return this.macDiscardedPacketsDeltaMaxField;
            }
            set {
                this.macDiscardedPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaMaxSpecified {
            get {
                return this.macDiscardedPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong macDiscardedPacketsDeltaMin {
            get {
                return this.macDiscardedPacketsDeltaMinField;
            }
            set {
                this.macDiscardedPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool macDiscardedPacketsDeltaMinSpecified {
            get {
                return this.macDiscardedPacketsDeltaMinFieldSpecified;
            }
            set {
                this.macDiscardedPacketsDeltaMinFieldSpecified = value;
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
        public adaptorEthPortErrStatsTrafficDirection trafficDirection {
            get {
                return this.trafficDirectionField;
            }
            set {
                this.trafficDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trafficDirectionSpecified {
            get {
                return this.trafficDirectionFieldSpecified;
            }
            set {
                this.trafficDirectionFieldSpecified = value;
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
