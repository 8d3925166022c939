#pragma warning disable 1591

namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorEthPortStatsHist {
        
        private ulong goodPacketsField;
        
        private bool goodPacketsFieldSpecified;
        
        private ulong goodPacketsDeltaField;
        
        private bool goodPacketsDeltaFieldSpecified;
        
        private ulong goodPacketsDeltaAvgField;
        
        private bool goodPacketsDeltaAvgFieldSpecified;
        
        private ulong goodPacketsDeltaMaxField;
        
        private bool goodPacketsDeltaMaxFieldSpecified;
        
        private ulong goodPacketsDeltaMinField;
        
        private bool goodPacketsDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private ulong pausePacketsField;
        
        private bool pausePacketsFieldSpecified;
        
        private ulong pausePacketsDeltaField;
        
        private bool pausePacketsDeltaFieldSpecified;
        
        private ulong pausePacketsDeltaAvgField;
        
        private bool pausePacketsDeltaAvgFieldSpecified;
        
        private ulong pausePacketsDeltaMaxField;
        
        private bool pausePacketsDeltaMaxFieldSpecified;
        
        private ulong pausePacketsDeltaMinField;
        
        private bool pausePacketsDeltaMinFieldSpecified;
        
        private ulong perPriorityPausePacketsField;
        
        private bool perPriorityPausePacketsFieldSpecified;
        
        private ulong perPriorityPausePacketsDeltaField;
        
        private bool perPriorityPausePacketsDeltaFieldSpecified;
        
        private ulong perPriorityPausePacketsDeltaAvgField;
        
        private bool perPriorityPausePacketsDeltaAvgFieldSpecified;
        
        private ulong perPriorityPausePacketsDeltaMaxField;
        
        private bool perPriorityPausePacketsDeltaMaxFieldSpecified;
        
        private ulong perPriorityPausePacketsDeltaMinField;
        
        private bool perPriorityPausePacketsDeltaMinFieldSpecified;
        
        private ulong pppPacketsField;
        
        private bool pppPacketsFieldSpecified;
        
        private ulong pppPacketsDeltaField;
        
        private bool pppPacketsDeltaFieldSpecified;
        
        private ulong pppPacketsDeltaAvgField;
        
        private bool pppPacketsDeltaAvgFieldSpecified;
        
        private ulong pppPacketsDeltaMaxField;
        
        private bool pppPacketsDeltaMaxFieldSpecified;
        
        private ulong pppPacketsDeltaMinField;
        
        private bool pppPacketsDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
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
        
        private ulong vlanPacketsField;
        
        private bool vlanPacketsFieldSpecified;
        
        private ulong vlanPacketsDeltaField;
        
        private bool vlanPacketsDeltaFieldSpecified;
        
        private ulong vlanPacketsDeltaAvgField;
        
        private bool vlanPacketsDeltaAvgFieldSpecified;
        
        private ulong vlanPacketsDeltaMaxField;
        
        private bool vlanPacketsDeltaMaxFieldSpecified;
        
        private ulong vlanPacketsDeltaMinField;
        
        private bool vlanPacketsDeltaMinFieldSpecified;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong goodPackets {
            get {
                return this.goodPacketsField;
            }
            set {
                this.goodPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool goodPacketsSpecified {
            get {
                return this.goodPacketsFieldSpecified;
            }
            set {
                this.goodPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong goodPacketsDelta {
            get {
                return this.goodPacketsDeltaField;
            }
            set {
                this.goodPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool goodPacketsDeltaSpecified {
            get {
                return this.goodPacketsDeltaFieldSpecified;
            }
            set {
                this.goodPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong goodPacketsDeltaAvg {
            get {
                return this.goodPacketsDeltaAvgField;
            }
            set {
                this.goodPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool goodPacketsDeltaAvgSpecified {
            get {
                return this.goodPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.goodPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong goodPacketsDeltaMax {
            get {
                return this.goodPacketsDeltaMaxField;
            }
            set {
                this.goodPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool goodPacketsDeltaMaxSpecified {
            get {
                return this.goodPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.goodPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong goodPacketsDeltaMin {
            get {
                return this.goodPacketsDeltaMinField;
            }
            set {
                this.goodPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool goodPacketsDeltaMinSpecified {
            get {
                return this.goodPacketsDeltaMinFieldSpecified;
            }
            set {
                this.goodPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pausePackets {
            get {
                return this.pausePacketsField;
            }
            set {
                this.pausePacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pausePacketsSpecified {
            get {
                return this.pausePacketsFieldSpecified;
            }
            set {
                this.pausePacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pausePacketsDelta {
            get {
                return this.pausePacketsDeltaField;
            }
            set {
                this.pausePacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pausePacketsDeltaSpecified {
            get {
                return this.pausePacketsDeltaFieldSpecified;
            }
            set {
                this.pausePacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pausePacketsDeltaAvg {
            get {
                return this.pausePacketsDeltaAvgField;
            }
            set {
                this.pausePacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pausePacketsDeltaAvgSpecified {
            get {
                return this.pausePacketsDeltaAvgFieldSpecified;
            }
            set {
                this.pausePacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pausePacketsDeltaMax {
            get {
                return this.pausePacketsDeltaMaxField;
            }
            set {
                this.pausePacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pausePacketsDeltaMaxSpecified {
            get {
                return this.pausePacketsDeltaMaxFieldSpecified;
            }
            set {
                this.pausePacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pausePacketsDeltaMin {
            get {
                return this.pausePacketsDeltaMinField;
            }
            set {
                this.pausePacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pausePacketsDeltaMinSpecified {
            get {
                return this.pausePacketsDeltaMinFieldSpecified;
            }
            set {
                this.pausePacketsDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong perPriorityPausePackets {
            get {
                return this.perPriorityPausePacketsField;
            }
            set {
                this.perPriorityPausePacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perPriorityPausePacketsSpecified {
            get {
                return this.perPriorityPausePacketsFieldSpecified;
            }
            set {
                this.perPriorityPausePacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong perPriorityPausePacketsDelta {
            get {
                return this.perPriorityPausePacketsDeltaField;
            }
            set {
                this.perPriorityPausePacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perPriorityPausePacketsDeltaSpecified {
            get {
                return this.perPriorityPausePacketsDeltaFieldSpecified;
            }
            set {
                this.perPriorityPausePacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong perPriorityPausePacketsDeltaAvg {
            get {
                return this.perPriorityPausePacketsDeltaAvgField;
            }
            set {
                this.perPriorityPausePacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perPriorityPausePacketsDeltaAvgSpecified {
            get {
                return this.perPriorityPausePacketsDeltaAvgFieldSpecified;
            }
            set {
                this.perPriorityPausePacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong perPriorityPausePacketsDeltaMax {
            get {
                return this.perPriorityPausePacketsDeltaMaxField;
            }
            set {
                this.perPriorityPausePacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perPriorityPausePacketsDeltaMaxSpecified {
            get {
                return this.perPriorityPausePacketsDeltaMaxFieldSpecified;
            }
            set {
                this.perPriorityPausePacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong perPriorityPausePacketsDeltaMin {
            get {
                return this.perPriorityPausePacketsDeltaMinField;
            }
            set {
                this.perPriorityPausePacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perPriorityPausePacketsDeltaMinSpecified {
            get {
                return this.perPriorityPausePacketsDeltaMinFieldSpecified;
            }
            set {
                this.perPriorityPausePacketsDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pppPackets {
            get {
                return this.pppPacketsField;
            }
            set {
                this.pppPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pppPacketsSpecified {
            get {
                return this.pppPacketsFieldSpecified;
            }
            set {
                this.pppPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pppPacketsDelta {
            get {
                return this.pppPacketsDeltaField;
            }
            set {
                this.pppPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pppPacketsDeltaSpecified {
            get {
                return this.pppPacketsDeltaFieldSpecified;
            }
            set {
                this.pppPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pppPacketsDeltaAvg {
            get {
                return this.pppPacketsDeltaAvgField;
            }
            set {
                this.pppPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pppPacketsDeltaAvgSpecified {
            get {
                return this.pppPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.pppPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pppPacketsDeltaMax {
            get {
                return this.pppPacketsDeltaMaxField;
            }
            set {
                this.pppPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pppPacketsDeltaMaxSpecified {
            get {
                return this.pppPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.pppPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong pppPacketsDeltaMin {
            get {
                return this.pppPacketsDeltaMinField;
            }
            set {
                this.pppPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pppPacketsDeltaMinSpecified {
            get {
                return this.pppPacketsDeltaMinFieldSpecified;
            }
            set {
                this.pppPacketsDeltaMinFieldSpecified = value;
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
        public ulong totalPackets {
            get {
                return this.totalPacketsField;
            }
            set {
                this.totalPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsSpecified {
            get {
                return this.totalPacketsFieldSpecified;
            }
            set {
                this.totalPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDelta {
            get {
                return this.totalPacketsDeltaField;
            }
            set {
                this.totalPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaSpecified {
            get {
                return this.totalPacketsDeltaFieldSpecified;
            }
            set {
                this.totalPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaAvg {
            get {
                return this.totalPacketsDeltaAvgField;
            }
            set {
                this.totalPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaAvgSpecified {
            get {
                return this.totalPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.totalPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMax {
            get {
                return this.totalPacketsDeltaMaxField;
            }
            set {
                this.totalPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMaxSpecified {
            get {
                return this.totalPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.totalPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMin {
            get {
                return this.totalPacketsDeltaMinField;
            }
            set {
                this.totalPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMinSpecified {
            get {
                return this.totalPacketsDeltaMinFieldSpecified;
            }
            set {
                this.totalPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong vlanPackets {
            get {
                return this.vlanPacketsField;
            }
            set {
                this.vlanPacketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlanPacketsSpecified {
            get {
                return this.vlanPacketsFieldSpecified;
            }
            set {
                this.vlanPacketsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong vlanPacketsDelta {
            get {
                return this.vlanPacketsDeltaField;
            }
            set {
                this.vlanPacketsDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlanPacketsDeltaSpecified {
            get {
                return this.vlanPacketsDeltaFieldSpecified;
            }
            set {
                this.vlanPacketsDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong vlanPacketsDeltaAvg {
            get {
                return this.vlanPacketsDeltaAvgField;
            }
            set {
                this.vlanPacketsDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlanPacketsDeltaAvgSpecified {
            get {
                return this.vlanPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.vlanPacketsDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong vlanPacketsDeltaMax {
            get {
                return this.vlanPacketsDeltaMaxField;
            }
            set {
                this.vlanPacketsDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlanPacketsDeltaMaxSpecified {
            get {
                return this.vlanPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.vlanPacketsDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong vlanPacketsDeltaMin {
            get {
                return this.vlanPacketsDeltaMinField;
            }
            set {
                this.vlanPacketsDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlanPacketsDeltaMinSpecified {
            get {
                return this.vlanPacketsDeltaMinFieldSpecified;
            }
            set {
                this.vlanPacketsDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mostRecent {
            get {
                return this.mostRecentField;
            }
            set {
                this.mostRecentField = value;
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
    }
}

#pragma warning restore 1591
