namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorMenloNetInStatsHist {
        
        private ulong dropFcLifInvalidField;
        
        private bool dropFcLifInvalidFieldSpecified;
        
        private ulong dropFcLifInvalidDeltaField;
        
        private bool dropFcLifInvalidDeltaFieldSpecified;
        
        private ulong dropFcLifInvalidDeltaAvgField;
        
        private bool dropFcLifInvalidDeltaAvgFieldSpecified;
        
        private ulong dropFcLifInvalidDeltaMaxField;
        
        private bool dropFcLifInvalidDeltaMaxFieldSpecified;
        
        private ulong dropFcLifInvalidDeltaMinField;
        
        private bool dropFcLifInvalidDeltaMinFieldSpecified;
        
        private ulong dropFcMulticastField;
        
        private bool dropFcMulticastFieldSpecified;
        
        private ulong dropFcMulticastDeltaField;
        
        private bool dropFcMulticastDeltaFieldSpecified;
        
        private ulong dropFcMulticastDeltaAvgField;
        
        private bool dropFcMulticastDeltaAvgFieldSpecified;
        
        private ulong dropFcMulticastDeltaMaxField;
        
        private bool dropFcMulticastDeltaMaxFieldSpecified;
        
        private ulong dropFcMulticastDeltaMinField;
        
        private bool dropFcMulticastDeltaMinFieldSpecified;
        
        private ulong dropNullPifField;
        
        private bool dropNullPifFieldSpecified;
        
        private ulong dropNullPifDeltaField;
        
        private bool dropNullPifDeltaFieldSpecified;
        
        private ulong dropNullPifDeltaAvgField;
        
        private bool dropNullPifDeltaAvgFieldSpecified;
        
        private ulong dropNullPifDeltaMaxField;
        
        private bool dropNullPifDeltaMaxFieldSpecified;
        
        private ulong dropNullPifDeltaMinField;
        
        private bool dropNullPifDeltaMinFieldSpecified;
        
        private ulong fwdLookupNoHitField;
        
        private bool fwdLookupNoHitFieldSpecified;
        
        private ulong fwdLookupNoHitDeltaField;
        
        private bool fwdLookupNoHitDeltaFieldSpecified;
        
        private ulong fwdLookupNoHitDeltaAvgField;
        
        private bool fwdLookupNoHitDeltaAvgFieldSpecified;
        
        private ulong fwdLookupNoHitDeltaMaxField;
        
        private bool fwdLookupNoHitDeltaMaxFieldSpecified;
        
        private ulong fwdLookupNoHitDeltaMinField;
        
        private bool fwdLookupNoHitDeltaMinFieldSpecified;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private string thresholdedField;
        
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
        public ulong dropFcLifInvalid {
            get {
                return this.dropFcLifInvalidField;
            }
            set {
                this.dropFcLifInvalidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcLifInvalidSpecified {
            get {
                return this.dropFcLifInvalidFieldSpecified;
            }
            set {
                this.dropFcLifInvalidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcLifInvalidDelta {
            get {
                return this.dropFcLifInvalidDeltaField;
            }
            set {
                this.dropFcLifInvalidDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcLifInvalidDeltaSpecified {
            get {
                return this.dropFcLifInvalidDeltaFieldSpecified;
            }
            set {
                this.dropFcLifInvalidDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcLifInvalidDeltaAvg {
            get {
                return this.dropFcLifInvalidDeltaAvgField;
            }
            set {
                this.dropFcLifInvalidDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcLifInvalidDeltaAvgSpecified {
            get {
                return this.dropFcLifInvalidDeltaAvgFieldSpecified;
            }
            set {
                this.dropFcLifInvalidDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcLifInvalidDeltaMax {
            get {
                return this.dropFcLifInvalidDeltaMaxField;
            }
            set {
                this.dropFcLifInvalidDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcLifInvalidDeltaMaxSpecified {
            get {
                return this.dropFcLifInvalidDeltaMaxFieldSpecified;
            }
            set {
                this.dropFcLifInvalidDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcLifInvalidDeltaMin {
            get {
                return this.dropFcLifInvalidDeltaMinField;
            }
            set {
                this.dropFcLifInvalidDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcLifInvalidDeltaMinSpecified {
            get {
                return this.dropFcLifInvalidDeltaMinFieldSpecified;
            }
            set {
                this.dropFcLifInvalidDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcMulticast {
            get {
                return this.dropFcMulticastField;
            }
            set {
                this.dropFcMulticastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcMulticastSpecified {
            get {
                return this.dropFcMulticastFieldSpecified;
            }
            set {
                this.dropFcMulticastFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcMulticastDelta {
            get {
                return this.dropFcMulticastDeltaField;
            }
            set {
                this.dropFcMulticastDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcMulticastDeltaSpecified {
            get {
                return this.dropFcMulticastDeltaFieldSpecified;
            }
            set {
                this.dropFcMulticastDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcMulticastDeltaAvg {
            get {
                return this.dropFcMulticastDeltaAvgField;
            }
            set {
                this.dropFcMulticastDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcMulticastDeltaAvgSpecified {
            get {
                return this.dropFcMulticastDeltaAvgFieldSpecified;
            }
            set {
                this.dropFcMulticastDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcMulticastDeltaMax {
            get {
                return this.dropFcMulticastDeltaMaxField;
            }
            set {
                this.dropFcMulticastDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcMulticastDeltaMaxSpecified {
            get {
                return this.dropFcMulticastDeltaMaxFieldSpecified;
            }
            set {
                this.dropFcMulticastDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropFcMulticastDeltaMin {
            get {
                return this.dropFcMulticastDeltaMinField;
            }
            set {
                this.dropFcMulticastDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropFcMulticastDeltaMinSpecified {
            get {
                return this.dropFcMulticastDeltaMinFieldSpecified;
            }
            set {
                this.dropFcMulticastDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropNullPif {
            get {
                return this.dropNullPifField;
            }
            set {
                this.dropNullPifField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropNullPifSpecified {
            get {
                return this.dropNullPifFieldSpecified;
            }
            set {
                this.dropNullPifFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropNullPifDelta {
            get {
                return this.dropNullPifDeltaField;
            }
            set {
                this.dropNullPifDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropNullPifDeltaSpecified {
            get {
                return this.dropNullPifDeltaFieldSpecified;
            }
            set {
                this.dropNullPifDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropNullPifDeltaAvg {
            get {
                return this.dropNullPifDeltaAvgField;
            }
            set {
                this.dropNullPifDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropNullPifDeltaAvgSpecified {
            get {
                return this.dropNullPifDeltaAvgFieldSpecified;
            }
            set {
                this.dropNullPifDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropNullPifDeltaMax {
            get {
                return this.dropNullPifDeltaMaxField;
            }
            set {
                this.dropNullPifDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropNullPifDeltaMaxSpecified {
            get {
                return this.dropNullPifDeltaMaxFieldSpecified;
            }
            set {
                this.dropNullPifDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropNullPifDeltaMin {
            get {
                return this.dropNullPifDeltaMinField;
            }
            set {
                this.dropNullPifDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropNullPifDeltaMinSpecified {
            get {
                return this.dropNullPifDeltaMinFieldSpecified;
            }
            set {
                this.dropNullPifDeltaMinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fwdLookupNoHit {
            get {
                return this.fwdLookupNoHitField;
            }
            set {
                this.fwdLookupNoHitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fwdLookupNoHitSpecified {
            get {
                return this.fwdLookupNoHitFieldSpecified;
            }
            set {
                this.fwdLookupNoHitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fwdLookupNoHitDelta {
            get {
                return this.fwdLookupNoHitDeltaField;
            }
            set {
                this.fwdLookupNoHitDeltaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fwdLookupNoHitDeltaSpecified {
            get {
                return this.fwdLookupNoHitDeltaFieldSpecified;
            }
            set {
                this.fwdLookupNoHitDeltaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fwdLookupNoHitDeltaAvg {
            get {
                return this.fwdLookupNoHitDeltaAvgField;
            }
            set {
                this.fwdLookupNoHitDeltaAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fwdLookupNoHitDeltaAvgSpecified {
            get {
                return this.fwdLookupNoHitDeltaAvgFieldSpecified;
            }
            set {
                this.fwdLookupNoHitDeltaAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fwdLookupNoHitDeltaMax {
            get {
                return this.fwdLookupNoHitDeltaMaxField;
            }
            set {
                this.fwdLookupNoHitDeltaMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fwdLookupNoHitDeltaMaxSpecified {
            get {
                return this.fwdLookupNoHitDeltaMaxFieldSpecified;
            }
            set {
                this.fwdLookupNoHitDeltaMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fwdLookupNoHitDeltaMin {
            get {
                return this.fwdLookupNoHitDeltaMinField;
            }
            set {
                this.fwdLookupNoHitDeltaMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fwdLookupNoHitDeltaMinSpecified {
            get {
                return this.fwdLookupNoHitDeltaMinFieldSpecified;
            }
            set {
                this.fwdLookupNoHitDeltaMinFieldSpecified = value;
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
