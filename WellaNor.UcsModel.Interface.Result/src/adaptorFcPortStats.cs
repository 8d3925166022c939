namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorFcPortStats {
        
        private adaptorFcPortStatsHist[] itemsField;
        
        private string[] textField;
        
        private ulong rxBadFramesField;
        
        private bool rxBadFramesFieldSpecified;
        
        private ulong rxBadFramesDeltaField;
        
        private bool rxBadFramesDeltaFieldSpecified;
        
        private ulong rxBadFramesDeltaAvgField;
        
        private bool rxBadFramesDeltaAvgFieldSpecified;
        
        private ulong rxBadFramesDeltaMaxField;
        
        private bool rxBadFramesDeltaMaxFieldSpecified;
        
        private ulong rxBadFramesDeltaMinField;
        
        private bool rxBadFramesDeltaMinFieldSpecified;
        
        private ulong rxFramesField;
        
        private bool rxFramesFieldSpecified;
        
        private ulong rxFramesDeltaField;
        
        private bool rxFramesDeltaFieldSpecified;
        
        private ulong rxFramesDeltaAvgField;
        
        private bool rxFramesDeltaAvgFieldSpecified;
        
        private ulong rxFramesDeltaMaxField;
        
        private bool rxFramesDeltaMaxFieldSpecified;
        
        private ulong rxFramesDeltaMinField;
        
        private bool rxFramesDeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private ulong txBadFramesField;
        
        private bool txBadFramesFieldSpecified;
        
        private ulong txBadFramesDeltaField;
        
        private bool txBadFramesDeltaFieldSpecified;
        
        private ulong txBadFramesDeltaAvgField;
        
        private bool txBadFramesDeltaAvgFieldSpecified;
        
        private ulong txBadFramesDeltaMaxField;
        
        private bool txBadFramesDeltaMaxFieldSpecified;
        
        private ulong txBadFramesDeltaMinField;
        
        private bool txBadFramesDeltaMinFieldSpecified;
        
        private ulong txFramesField;
        
        private bool txFramesFieldSpecified;
        
        private ulong txFramesDeltaField;
        
        private bool txFramesDeltaFieldSpecified;
        
        private ulong txFramesDeltaAvgField;
        
        private bool txFramesDeltaAvgFieldSpecified;
        
        private ulong txFramesDeltaMaxField;
        
        private bool txFramesDeltaMaxFieldSpecified;
        
        private ulong txFramesDeltaMinField;
        
        private bool txFramesDeltaMinFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorFcPortStatsHist")]
        public adaptorFcPortStatsHist[] Items {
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
        public ulong rxBadFrames {
            get {
                return this.rxBadFramesField;
            }
            set {
                this.rxBadFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBadFramesSpecified {
            get {
                return this.rxBadFramesFieldSpecified;
            }
            set {
                this.rxBadFramesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxBadFramesDelta {
            get {
                return this.rxBadFramesDeltaField;
            }
            set {
                this.rxBadFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBadFramesDeltaSpecified {
            get {
                return this.rxBadFramesDeltaFieldSpecified;
            }
            set {
                this.rxBadFramesDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxBadFramesDeltaAvg {
            get {
                return this.rxBadFramesDeltaAvgField;
            }
            set {
                this.rxBadFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBadFramesDeltaAvgSpecified {
            get {
                return this.rxBadFramesDeltaAvgFieldSpecified;
            }
            set {
                this.rxBadFramesDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxBadFramesDeltaMax {
            get {
                return this.rxBadFramesDeltaMaxField;
            }
            set {
                this.rxBadFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBadFramesDeltaMaxSpecified {
            get {
                return this.rxBadFramesDeltaMaxFieldSpecified;
            }
            set {
                this.rxBadFramesDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxBadFramesDeltaMin {
            get {
                return this.rxBadFramesDeltaMinField;
            }
            set {
                this.rxBadFramesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBadFramesDeltaMinSpecified {
            get {
                return this.rxBadFramesDeltaMinFieldSpecified;
            }
            set {
                this.rxBadFramesDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxFrames {
            get {
                return this.rxFramesField;
            }
            set {
                this.rxFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxFramesSpecified {
            get {
                return this.rxFramesFieldSpecified;
            }
            set {
                this.rxFramesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxFramesDelta {
            get {
                return this.rxFramesDeltaField;
            }
            set {
                this.rxFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxFramesDeltaSpecified {
            get {
                return this.rxFramesDeltaFieldSpecified;
            }
            set {
                this.rxFramesDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxFramesDeltaAvg {
            get {
                return this.rxFramesDeltaAvgField;
            }
            set {
                this.rxFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxFramesDeltaAvgSpecified {
            get {
                return this.rxFramesDeltaAvgFieldSpecified;
            }
            set {
                this.rxFramesDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxFramesDeltaMax {
            get {
                return this.rxFramesDeltaMaxField;
            }
            set {
                this.rxFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxFramesDeltaMaxSpecified {
            get {
                return this.rxFramesDeltaMaxFieldSpecified;
            }
            set {
                this.rxFramesDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong rxFramesDeltaMin {
            get {
                return this.rxFramesDeltaMinField;
            }
            set {
                this.rxFramesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxFramesDeltaMinSpecified {
            get {
                return this.rxFramesDeltaMinFieldSpecified;
            }
            set {
                this.rxFramesDeltaMinFieldSpecified = value;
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
        public ulong txBadFrames {
            get {
                return this.txBadFramesField;
            }
            set {
                this.txBadFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBadFramesSpecified {
            get {
                return this.txBadFramesFieldSpecified;
            }
            set {
                this.txBadFramesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txBadFramesDelta {
            get {
                return this.txBadFramesDeltaField;
            }
            set {
                this.txBadFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBadFramesDeltaSpecified {
            get {
                return this.txBadFramesDeltaFieldSpecified;
            }
            set {
                this.txBadFramesDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txBadFramesDeltaAvg {
            get {
                return this.txBadFramesDeltaAvgField;
            }
            set {
                this.txBadFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBadFramesDeltaAvgSpecified {
            get {
                return this.txBadFramesDeltaAvgFieldSpecified;
            }
            set {
                this.txBadFramesDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txBadFramesDeltaMax {
            get {
                return this.txBadFramesDeltaMaxField;
            }
            set {
                this.txBadFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBadFramesDeltaMaxSpecified {
            get {
                return this.txBadFramesDeltaMaxFieldSpecified;
            }
            set {
                this.txBadFramesDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txBadFramesDeltaMin {
            get {
                return this.txBadFramesDeltaMinField;
            }
            set {
                this.txBadFramesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBadFramesDeltaMinSpecified {
            get {
                return this.txBadFramesDeltaMinFieldSpecified;
            }
            set {
                this.txBadFramesDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txFrames {
            get {
                return this.txFramesField;
            }
            set {
                this.txFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txFramesSpecified {
            get {
                return this.txFramesFieldSpecified;
            }
            set {
                this.txFramesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txFramesDelta {
            get {
                return this.txFramesDeltaField;
            }
            set {
                this.txFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txFramesDeltaSpecified {
            get {
                return this.txFramesDeltaFieldSpecified;
            }
            set {
                this.txFramesDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txFramesDeltaAvg {
            get {
                return this.txFramesDeltaAvgField;
            }
            set {
                this.txFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txFramesDeltaAvgSpecified {
            get {
                return this.txFramesDeltaAvgFieldSpecified;
            }
            set {
                this.txFramesDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txFramesDeltaMax {
            get {
                return this.txFramesDeltaMaxField;
            }
            set {
                this.txFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txFramesDeltaMaxSpecified {
            get {
                return this.txFramesDeltaMaxFieldSpecified;
            }
            set {
                this.txFramesDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong txFramesDeltaMin {
            get {
                return this.txFramesDeltaMinField;
            }
            set {
                this.txFramesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txFramesDeltaMinSpecified {
            get {
                return this.txFramesDeltaMinFieldSpecified;
            }
            set {
                this.txFramesDeltaMinFieldSpecified = value;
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
