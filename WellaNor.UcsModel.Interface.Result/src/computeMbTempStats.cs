namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class computeMbTempStats {
        
        private computeMbTempStatsHist[] itemsField;
        
        private string[] textField;
        
        private string fmTempSenIoField;
        
        private string fmTempSenIoAvgField;
        
        private string fmTempSenIoMaxField;
        
        private string fmTempSenIoMinField;
        
        private string fmTempSenRearField;
        
        private string fmTempSenRearAvgField;
        
        private string fmTempSenRearLField;
        
        private string fmTempSenRearLAvgField;
        
        private string fmTempSenRearLMaxField;
        
        private string fmTempSenRearLMinField;
        
        private string fmTempSenRearMaxField;
        
        private string fmTempSenRearMinField;
        
        private string fmTempSenRearRField;
        
        private string fmTempSenRearRAvgField;
        
        private string fmTempSenRearRMaxField;
        
        private string fmTempSenRearRMinField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("computeMbTempStatsHist")]
        public computeMbTempStatsHist[] Items {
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
        public string fmTempSenIo {
            get {
                return this.fmTempSenIoField;
            }
            set {
                this.fmTempSenIoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenIoAvg {
            get {
                return this.fmTempSenIoAvgField;
            }
            set {
                this.fmTempSenIoAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenIoMax {
            get {
                return this.fmTempSenIoMaxField;
            }
            set {
                this.fmTempSenIoMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenIoMin {
            get {
                return this.fmTempSenIoMinField;
            }
            set {
                this.fmTempSenIoMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRear {
            get {
                return this.fmTempSenRearField;
            }
            set {
                this.fmTempSenRearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearAvg {
            get {
                return this.fmTempSenRearAvgField;
            }
            set {
                this.fmTempSenRearAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearL {
            get {
                return this.fmTempSenRearLField;
            }
            set {
                this.fmTempSenRearLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearLAvg {
            get {
                return this.fmTempSenRearLAvgField;
            }
            set {
                this.fmTempSenRearLAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearLMax {
            get {
                return this.fmTempSenRearLMaxField;
            }
            set {
                this.fmTempSenRearLMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearLMin {
            get {
                return this.fmTempSenRearLMinField;
            }
            set {
                this.fmTempSenRearLMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearMax {
            get {
                return this.fmTempSenRearMaxField;
            }
            set {
                this.fmTempSenRearMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearMin {
            get {
                return this.fmTempSenRearMinField;
            }
            set {
                this.fmTempSenRearMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearR {
            get {
                return this.fmTempSenRearRField;
            }
            set {
                this.fmTempSenRearRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearRAvg {
            get {
                return this.fmTempSenRearRAvgField;
            }
            set {
                this.fmTempSenRearRAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearRMax {
            get {
                return this.fmTempSenRearRMaxField;
            }
            set {
                this.fmTempSenRearRMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fmTempSenRearRMin {
            get {
                return this.fmTempSenRearRMinField;
            }
            set {
                this.fmTempSenRearRMinField = value;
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
