namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorEthPortOutsizedStats {
        
        private adaptorEthPortOutsizedStatsHist[] itemsField;
        
        private string[] textField;

        private ulong oversizedBadCrcPacketsField;
        
        private bool oversizedBadCrcPacketsFieldSpecified;
        
        private ulong oversizedBadCrcPacketsDeltaField;
        
        private bool oversizedBadCrcPacketsDeltaFieldSpecified;
        
        private ulong oversizedBadCrcPacketsDeltaAvgField;
        
        private bool oversizedBadCrcPacketsDeltaAvgFieldSpecified;
        
        private ulong oversizedBadCrcPacketsDeltaMaxField;
        
        private bool oversizedBadCrcPacketsDeltaMaxFieldSpecified;
        
        private ulong oversizedBadCrcPacketsDeltaMinField;
        
        private bool oversizedBadCrcPacketsDeltaMinFieldSpecified;
        
        private ulong oversizedGoodCrcPacketsField;
        
        private bool oversizedGoodCrcPacketsFieldSpecified;
        
        private ulong oversizedGoodCrcPacketsDeltaField;
        
        private bool oversizedGoodCrcPacketsDeltaFieldSpecified;
        
        private ulong oversizedGoodCrcPacketsDeltaAvgField;
        
        private bool oversizedGoodCrcPacketsDeltaAvgFieldSpecified;
        
        private ulong oversizedGoodCrcPacketsDeltaMaxField;
        
        private bool oversizedGoodCrcPacketsDeltaMaxFieldSpecified;
        
        private ulong oversizedGoodCrcPacketsDeltaMinField;
        
        private bool oversizedGoodCrcPacketsDeltaMinFieldSpecified;
        
        private ulong oversizedPacketsField;
        
        private bool oversizedPacketsFieldSpecified;
        
        private ulong oversizedPacketsDeltaField;
        
        private bool oversizedPacketsDeltaFieldSpecified;
        
        private ulong oversizedPacketsDeltaAvgField;
        
        private bool oversizedPacketsDeltaAvgFieldSpecified;
        
        private ulong oversizedPacketsDeltaMaxField;
        
        private bool oversizedPacketsDeltaMaxFieldSpecified;
        
        private ulong oversizedPacketsDeltaMinField;
        
        private bool oversizedPacketsDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private adaptorEthPortOutsizedStatsTrafficDirection trafficDirectionField;
        
        private bool trafficDirectionFieldSpecified;
        
        private ulong undersizedBadCrcPacketsField;
        
        private bool undersizedBadCrcPacketsFieldSpecified;
        
        private ulong undersizedBadCrcPacketsDeltaField;
        
        private bool undersizedBadCrcPacketsDeltaFieldSpecified;
        
        private ulong undersizedBadCrcPacketsDeltaAvgField;
        
        private bool undersizedBadCrcPacketsDeltaAvgFieldSpecified;
        
        private ulong undersizedBadCrcPacketsDeltaMaxField;
        
        private bool undersizedBadCrcPacketsDeltaMaxFieldSpecified;
        
        private ulong undersizedBadCrcPacketsDeltaMinField;
        
        private bool undersizedBadCrcPacketsDeltaMinFieldSpecified;
        
        private ulong undersizedGoodCrcPacketsField;
        
        private bool undersizedGoodCrcPacketsFieldSpecified;
        
        private ulong undersizedGoodCrcPacketsDeltaField;
        
        private bool undersizedGoodCrcPacketsDeltaFieldSpecified;
        
        private ulong undersizedGoodCrcPacketsDeltaAvgField;
        
        private bool undersizedGoodCrcPacketsDeltaAvgFieldSpecified;
        
        private ulong undersizedGoodCrcPacketsDeltaMaxField;
        
        private bool undersizedGoodCrcPacketsDeltaMaxFieldSpecified;
        
        private ulong undersizedGoodCrcPacketsDeltaMinField;
        
        private bool undersizedGoodCrcPacketsDeltaMinFieldSpecified;
        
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

        [System.Xml.Serialization.XmlElementAttribute("adaptorEthPortOutsizedStatsHist")]
        public adaptorEthPortOutsizedStatsHist[] Items {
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
        public ulong oversizedBadCrcPackets {
            get {
                return this.oversizedBadCrcPacketsField;
            }
            set {
                this.oversizedBadCrcPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedBadCrcPacketsSpecified {
            get {
                return this.oversizedBadCrcPacketsFieldSpecified;
            }
            set {
                this.oversizedBadCrcPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedBadCrcPacketsDelta {
            get {
                return this.oversizedBadCrcPacketsDeltaField;
            }
            set {
                this.oversizedBadCrcPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedBadCrcPacketsDeltaSpecified {
            get {
                return this.oversizedBadCrcPacketsDeltaFieldSpecified;
            }
            set {
                this.oversizedBadCrcPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedBadCrcPacketsDeltaAvg {
            get {
                return this.oversizedBadCrcPacketsDeltaAvgField;
            }
            set {
                this.oversizedBadCrcPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedBadCrcPacketsDeltaAvgSpecified {
            get {
                return this.oversizedBadCrcPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.oversizedBadCrcPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedBadCrcPacketsDeltaMax {
            get {
                return this.oversizedBadCrcPacketsDeltaMaxField;
            }
            set {
                this.oversizedBadCrcPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedBadCrcPacketsDeltaMaxSpecified {
            get {
                return this.oversizedBadCrcPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.oversizedBadCrcPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedBadCrcPacketsDeltaMin {
            get {
                return this.oversizedBadCrcPacketsDeltaMinField;
            }
            set {
                this.oversizedBadCrcPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedBadCrcPacketsDeltaMinSpecified {
            get {
                return this.oversizedBadCrcPacketsDeltaMinFieldSpecified;
            }
            set {
                this.oversizedBadCrcPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedGoodCrcPackets {
            get {
                return this.oversizedGoodCrcPacketsField;
            }
            set {
                this.oversizedGoodCrcPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedGoodCrcPacketsSpecified {
            get {
                return this.oversizedGoodCrcPacketsFieldSpecified;
            }
            set {
                this.oversizedGoodCrcPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedGoodCrcPacketsDelta {
            get {
                return this.oversizedGoodCrcPacketsDeltaField;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedGoodCrcPacketsDeltaSpecified {
            get {
                return this.oversizedGoodCrcPacketsDeltaFieldSpecified;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedGoodCrcPacketsDeltaAvg {
            get {
                return this.oversizedGoodCrcPacketsDeltaAvgField;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedGoodCrcPacketsDeltaAvgSpecified {
            get {
                return this.oversizedGoodCrcPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedGoodCrcPacketsDeltaMax {
            get {
                return this.oversizedGoodCrcPacketsDeltaMaxField;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedGoodCrcPacketsDeltaMaxSpecified {
            get {
                return this.oversizedGoodCrcPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedGoodCrcPacketsDeltaMin {
            get {
                return this.oversizedGoodCrcPacketsDeltaMinField;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedGoodCrcPacketsDeltaMinSpecified {
            get {
                return this.oversizedGoodCrcPacketsDeltaMinFieldSpecified;
            }
            set {
                this.oversizedGoodCrcPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedPackets {
            get {
                return this.oversizedPacketsField;
            }
            set {
                this.oversizedPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedPacketsSpecified {
            get {
                return this.oversizedPacketsFieldSpecified;
            }
            set {
                this.oversizedPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedPacketsDelta {
            get {
                return this.oversizedPacketsDeltaField;
            }
            set {
                this.oversizedPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedPacketsDeltaSpecified {
            get {
                return this.oversizedPacketsDeltaFieldSpecified;
            }
            set {
                this.oversizedPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedPacketsDeltaAvg {
            get {
                return this.oversizedPacketsDeltaAvgField;
            }
            set {
                this.oversizedPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedPacketsDeltaAvgSpecified {
            get {
                return this.oversizedPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.oversizedPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedPacketsDeltaMax {
            get {
                return this.oversizedPacketsDeltaMaxField;
            }
            set {
                this.oversizedPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedPacketsDeltaMaxSpecified {
            get {
                return this.oversizedPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.oversizedPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong oversizedPacketsDeltaMin {
            get {
                return this.oversizedPacketsDeltaMinField;
            }
            set {
                this.oversizedPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizedPacketsDeltaMinSpecified {
            get {
                return this.oversizedPacketsDeltaMinFieldSpecified;
            }
            set {
                this.oversizedPacketsDeltaMinFieldSpecified = value;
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
        public adaptorEthPortOutsizedStatsTrafficDirection trafficDirection {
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
        public ulong undersizedBadCrcPackets {
            get {
                return this.undersizedBadCrcPacketsField;
            }
            set {
                this.undersizedBadCrcPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedBadCrcPacketsSpecified {
            get {
                return this.undersizedBadCrcPacketsFieldSpecified;
            }
            set {
                this.undersizedBadCrcPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedBadCrcPacketsDelta {
            get {
                return this.undersizedBadCrcPacketsDeltaField;
            }
            set {
                this.undersizedBadCrcPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedBadCrcPacketsDeltaSpecified {
            get {
                return this.undersizedBadCrcPacketsDeltaFieldSpecified;
            }
            set {
                this.undersizedBadCrcPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedBadCrcPacketsDeltaAvg {
            get {
                return this.undersizedBadCrcPacketsDeltaAvgField;
            }
            set {
                this.undersizedBadCrcPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedBadCrcPacketsDeltaAvgSpecified {
            get {
                return this.undersizedBadCrcPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.undersizedBadCrcPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedBadCrcPacketsDeltaMax {
            get {
                return this.undersizedBadCrcPacketsDeltaMaxField;
            }
            set {
                this.undersizedBadCrcPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedBadCrcPacketsDeltaMaxSpecified {
            get {
                return this.undersizedBadCrcPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.undersizedBadCrcPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedBadCrcPacketsDeltaMin {
            get {
                return this.undersizedBadCrcPacketsDeltaMinField;
            }
            set {
                this.undersizedBadCrcPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedBadCrcPacketsDeltaMinSpecified {
            get {
                return this.undersizedBadCrcPacketsDeltaMinFieldSpecified;
            }
            set {
                this.undersizedBadCrcPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedGoodCrcPackets {
            get {
                return this.undersizedGoodCrcPacketsField;
            }
            set {
                this.undersizedGoodCrcPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedGoodCrcPacketsSpecified {
            get {
                return this.undersizedGoodCrcPacketsFieldSpecified;
            }
            set {
                this.undersizedGoodCrcPacketsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedGoodCrcPacketsDelta {
            get {
                return this.undersizedGoodCrcPacketsDeltaField;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedGoodCrcPacketsDeltaSpecified {
            get {
                return this.undersizedGoodCrcPacketsDeltaFieldSpecified;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedGoodCrcPacketsDeltaAvg {
            get {
                return this.undersizedGoodCrcPacketsDeltaAvgField;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedGoodCrcPacketsDeltaAvgSpecified {
            get {
                return this.undersizedGoodCrcPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedGoodCrcPacketsDeltaMax {
            get {
                return this.undersizedGoodCrcPacketsDeltaMaxField;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedGoodCrcPacketsDeltaMaxSpecified {
            get {
                return this.undersizedGoodCrcPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong undersizedGoodCrcPacketsDeltaMin {
            get {
                return this.undersizedGoodCrcPacketsDeltaMinField;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool undersizedGoodCrcPacketsDeltaMinSpecified {
            get {
                return this.undersizedGoodCrcPacketsDeltaMinFieldSpecified;
            }
            set {
                this.undersizedGoodCrcPacketsDeltaMinFieldSpecified = value;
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
