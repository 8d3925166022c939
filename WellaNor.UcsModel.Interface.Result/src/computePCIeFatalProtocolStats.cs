namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class computePCIeFatalProtocolStats {
        
        private uint dllpErrorsField;

        private bool dllpErrorsFieldSpecified;

        private uint dllpErrors15MinField;

        private bool dllpErrors15MinFieldSpecified;

        private uint dllpErrors15MinHField;

        private bool dllpErrors15MinHFieldSpecified;

        private uint dllpErrors1DayField;

        private bool dllpErrors1DayFieldSpecified;

        private uint dllpErrors1DayHField;

        private bool dllpErrors1DayHFieldSpecified;

        private uint dllpErrors1HourField;

        private bool dllpErrors1HourFieldSpecified;

        private uint dllpErrors1HourHField;

        private bool dllpErrors1HourHFieldSpecified;

        private uint dllpErrors1WeekField;

        private bool dllpErrors1WeekFieldSpecified;

        private uint dllpErrors1WeekHField;

        private bool dllpErrors1WeekHFieldSpecified;

        private uint flowControlErrorsField;

        private bool flowControlErrorsFieldSpecified;

        private uint flowControlErrors15MinField;

        private bool flowControlErrors15MinFieldSpecified;

        private uint flowControlErrors15MinHField;

        private bool flowControlErrors15MinHFieldSpecified;

        private uint flowControlErrors1DayField;

        private bool flowControlErrors1DayFieldSpecified;

        private uint flowControlErrors1DayHField;

        private bool flowControlErrors1DayHFieldSpecified;

        private uint flowControlErrors1HourField;

        private bool flowControlErrors1HourFieldSpecified;

        private uint flowControlErrors1HourHField;

        private bool flowControlErrors1HourHFieldSpecified;

        private uint flowControlErrors1WeekField;

        private bool flowControlErrors1WeekFieldSpecified;

        private uint flowControlErrors1WeekHField;

        private bool flowControlErrors1WeekHFieldSpecified;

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

        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors {
            get {
                return this.dllpErrorsField;
            }
            set {
                this.dllpErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrorsSpecified {
            get {
                return this.dllpErrorsFieldSpecified;
            }
            set {
                this.dllpErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors15Min {
            get {
                return this.dllpErrors15MinField;
            }
            set {
                this.dllpErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors15MinSpecified {
            get {
                return this.dllpErrors15MinFieldSpecified;
            }
            set {
                this.dllpErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors15MinH {
            get {
                return this.dllpErrors15MinHField;
            }
            set {
                this.dllpErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors15MinHSpecified {
            get {
                return this.dllpErrors15MinHFieldSpecified;
            }
            set {
                this.dllpErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors1Day {
            get {
                return this.dllpErrors1DayField;
            }
            set {
                this.dllpErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors1DaySpecified {
            get {
                return this.dllpErrors1DayFieldSpecified;
            }
            set {
                this.dllpErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors1DayH {
            get {
                return this.dllpErrors1DayHField;
            }
            set {
                this.dllpErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors1DayHSpecified {
            get {
                return this.dllpErrors1DayHFieldSpecified;
            }
            set {
                this.dllpErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors1Hour {
            get {
                return this.dllpErrors1HourField;
            }
            set {
                this.dllpErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors1HourSpecified {
            get {
                return this.dllpErrors1HourFieldSpecified;
            }
            set {
                this.dllpErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors1HourH {
            get {
                return this.dllpErrors1HourHField;
            }
            set {
                this.dllpErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors1HourHSpecified {
            get {
                return this.dllpErrors1HourHFieldSpecified;
            }
            set {
                this.dllpErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors1Week {
            get {
                return this.dllpErrors1WeekField;
            }
            set {
                this.dllpErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors1WeekSpecified {
            get {
                return this.dllpErrors1WeekFieldSpecified;
            }
            set {
                this.dllpErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dllpErrors1WeekH {
            get {
                return this.dllpErrors1WeekHField;
            }
            set {
                this.dllpErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dllpErrors1WeekHSpecified {
            get {
                return this.dllpErrors1WeekHFieldSpecified;
            }
            set {
                this.dllpErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors {
            get {
                return this.flowControlErrorsField;
            }
            set {
                this.flowControlErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrorsSpecified {
            get {
                return this.flowControlErrorsFieldSpecified;
            }
            set {
                this.flowControlErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors15Min {
            get {
                return this.flowControlErrors15MinField;
            }
            set {
                this.flowControlErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors15MinSpecified {
            get {
                return this.flowControlErrors15MinFieldSpecified;
            }
            set {
                this.flowControlErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors15MinH {
            get {
                return this.flowControlErrors15MinHField;
            }
            set {
                this.flowControlErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors15MinHSpecified {
            get {
                return this.flowControlErrors15MinHFieldSpecified;
            }
            set {
                this.flowControlErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors1Day {
            get {
                return this.flowControlErrors1DayField;
            }
            set {
                this.flowControlErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors1DaySpecified {
            get {
                return this.flowControlErrors1DayFieldSpecified;
            }
            set {
                this.flowControlErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors1DayH {
            get {
                return this.flowControlErrors1DayHField;
            }
            set {
                this.flowControlErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors1DayHSpecified {
            get {
                return this.flowControlErrors1DayHFieldSpecified;
            }
            set {
                this.flowControlErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors1Hour {
            get {
                return this.flowControlErrors1HourField;
            }
            set {
                this.flowControlErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors1HourSpecified {
            get {
                return this.flowControlErrors1HourFieldSpecified;
            }
            set {
                this.flowControlErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors1HourH {
            get {
                return this.flowControlErrors1HourHField;
            }
            set {
                this.flowControlErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors1HourHSpecified {
            get {
                return this.flowControlErrors1HourHFieldSpecified;
            }
            set {
                this.flowControlErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors1Week {
            get {
                return this.flowControlErrors1WeekField;
            }
            set {
                this.flowControlErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors1WeekSpecified {
            get {
                return this.flowControlErrors1WeekFieldSpecified;
            }
            set {
                this.flowControlErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint flowControlErrors1WeekH {
            get {
                return this.flowControlErrors1WeekHField;
            }
            set {
                this.flowControlErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowControlErrors1WeekHSpecified {
            get {
                return this.flowControlErrors1WeekHFieldSpecified;
            }
            set {
                this.flowControlErrors1WeekHFieldSpecified = value;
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
