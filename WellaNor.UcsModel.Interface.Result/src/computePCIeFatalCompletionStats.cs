namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class computePCIeFatalCompletionStats {
        
        private uint abortErrorsField;

        private bool abortErrorsFieldSpecified;

        private uint abortErrors15MinField;

        private bool abortErrors15MinFieldSpecified;

        private uint abortErrors15MinHField;

        private bool abortErrors15MinHFieldSpecified;

        private uint abortErrors1DayField;

        private bool abortErrors1DayFieldSpecified;

        private uint abortErrors1DayHField;

        private bool abortErrors1DayHFieldSpecified;

        private uint abortErrors1HourField;

        private bool abortErrors1HourFieldSpecified;

        private uint abortErrors1HourHField;

        private bool abortErrors1HourHFieldSpecified;

        private uint abortErrors1WeekField;

        private bool abortErrors1WeekFieldSpecified;

        private uint abortErrors1WeekHField;

        private bool abortErrors1WeekHFieldSpecified;

        private uint timeoutErrorsField;

        private bool timeoutErrorsFieldSpecified;

        private uint timeoutErrors15MinField;

        private bool timeoutErrors15MinFieldSpecified;

        private uint timeoutErrors15MinHField;

        private bool timeoutErrors15MinHFieldSpecified;

        private uint timeoutErrors1DayField;

        private bool timeoutErrors1DayFieldSpecified;

        private uint timeoutErrors1DayHField;

        private bool timeoutErrors1DayHFieldSpecified;

        private uint timeoutErrors1HourField;

        private bool timeoutErrors1HourFieldSpecified;

        private uint timeoutErrors1HourHField;

        private bool timeoutErrors1HourHFieldSpecified;

        private uint timeoutErrors1WeekField;

        private bool timeoutErrors1WeekFieldSpecified;

        private uint timeoutErrors1WeekHField;

        private bool timeoutErrors1WeekHFieldSpecified;

        private string thresholdedField;

        private uint unexpectedErrorsField;

        private bool unexpectedErrorsFieldSpecified;

        private uint unexpectedErrors15MinField;

        private bool unexpectedErrors15MinFieldSpecified;

        private uint unexpectedErrors15MinHField;

        private bool unexpectedErrors15MinHFieldSpecified;

        private uint unexpectedErrors1DayField;

        private bool unexpectedErrors1DayFieldSpecified;

        private uint unexpectedErrors1DayHField;

        private bool unexpectedErrors1DayHFieldSpecified;

        private uint unexpectedErrors1HourField;

        private bool unexpectedErrors1HourFieldSpecified;

        private uint unexpectedErrors1HourHField;

        private bool unexpectedErrors1HourHFieldSpecified;

        private uint unexpectedErrors1WeekField;

        private bool unexpectedErrors1WeekFieldSpecified;

        private uint unexpectedErrors1WeekHField;

        private bool unexpectedErrors1WeekHFieldSpecified;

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
        public uint AbortErrors {
            get {
                return this.abortErrorsField;
            }
            set {
                this.abortErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrorsSpecified {
            get {
                return this.abortErrorsFieldSpecified;
            }
            set {
                this.abortErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors15Min {
            get {
                return this.abortErrors15MinField;
            }
            set {
                this.abortErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors15MinSpecified {
            get {
                return this.abortErrors15MinFieldSpecified;
            }
            set {
                this.abortErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors15MinH {
            get {
                return this.abortErrors15MinHField;
            }
            set {
                this.abortErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors15MinHSpecified {
            get {
                return this.abortErrors15MinHFieldSpecified;
            }
            set {
                this.abortErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors1Day {
            get {
                return this.abortErrors1DayField;
            }
            set {
                this.abortErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors1DaySpecified {
            get {
                return this.abortErrors1DayFieldSpecified;
            }
            set {
                this.abortErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors1DayH {
            get {
                return this.abortErrors1DayHField;
            }
            set {
                this.abortErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors1DayHSpecified {
            get {
                return this.abortErrors1DayHFieldSpecified;
            }
            set {
                this.abortErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors1Hour {
            get {
                return this.abortErrors1HourField;
            }
            set {
                this.abortErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors1HourSpecified {
            get {
                return this.abortErrors1HourFieldSpecified;
            }
            set {
                this.abortErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors1HourH {
            get {
                return this.abortErrors1HourHField;
            }
            set {
                this.abortErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors1HourHSpecified {
            get {
                return this.abortErrors1HourHFieldSpecified;
            }
            set {
                this.abortErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors1Week {
            get {
                return this.abortErrors1WeekField;
            }
            set {
                this.abortErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors1WeekSpecified {
            get {
                return this.abortErrors1WeekFieldSpecified;
            }
            set {
                this.abortErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AbortErrors1WeekH {
            get {
                return this.abortErrors1WeekHField;
            }
            set {
                this.abortErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbortErrors1WeekHSpecified {
            get {
                return this.abortErrors1WeekHFieldSpecified;
            }
            set {
                this.abortErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors {
            get {
                return this.timeoutErrorsField;
            }
            set {
                this.timeoutErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrorsSpecified {
            get {
                return this.timeoutErrorsFieldSpecified;
            }
            set {
                this.timeoutErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors15Min {
            get {
                return this.timeoutErrors15MinField;
            }
            set {
                this.timeoutErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors15MinSpecified {
            get {
                return this.timeoutErrors15MinFieldSpecified;
            }
            set {
                this.timeoutErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors15MinH {
            get {
                return this.timeoutErrors15MinHField;
            }
            set {
                this.timeoutErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors15MinHSpecified {
            get {
                return this.timeoutErrors15MinHFieldSpecified;
            }
            set {
                this.timeoutErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors1Day {
            get {
                return this.timeoutErrors1DayField;
            }
            set {
                this.timeoutErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors1DaySpecified {
            get {
                return this.timeoutErrors1DayFieldSpecified;
            }
            set {
                this.timeoutErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors1DayH {
            get {
                return this.timeoutErrors1DayHField;
            }
            set {
                this.timeoutErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors1DayHSpecified {
            get {
                return this.timeoutErrors1DayHFieldSpecified;
            }
            set {
                this.timeoutErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors1Hour {
            get {
                return this.timeoutErrors1HourField;
            }
            set {
                this.timeoutErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors1HourSpecified {
            get {
                return this.timeoutErrors1HourFieldSpecified;
            }
            set {
                this.timeoutErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors1HourH {
            get {
                return this.timeoutErrors1HourHField;
            }
            set {
                this.timeoutErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors1HourHSpecified {
            get {
                return this.timeoutErrors1HourHFieldSpecified;
            }
            set {
                this.timeoutErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors1Week {
            get {
                return this.timeoutErrors1WeekField;
            }
            set {
                this.timeoutErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors1WeekSpecified {
            get {
                return this.timeoutErrors1WeekFieldSpecified;
            }
            set {
                this.timeoutErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeoutErrors1WeekH {
            get {
                return this.timeoutErrors1WeekHField;
            }
            set {
                this.timeoutErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutErrors1WeekHSpecified {
            get {
                return this.timeoutErrors1WeekHFieldSpecified;
            }
            set {
                this.timeoutErrors1WeekHFieldSpecified = value;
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
        public uint unexpectedErrors {
            get {
                return this.unexpectedErrorsField;
            }
            set {
                this.unexpectedErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrorsSpecified {
            get {
                return this.unexpectedErrorsFieldSpecified;
            }
            set {
                this.unexpectedErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors15Min {
            get {
                return this.unexpectedErrors15MinField;
            }
            set {
                this.unexpectedErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors15MinSpecified {
            get {
                return this.unexpectedErrors15MinFieldSpecified;
            }
            set {
                this.unexpectedErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors15MinH {
            get {
                return this.unexpectedErrors15MinHField;
            }
            set {
                this.unexpectedErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors15MinHSpecified {
            get {
                return this.unexpectedErrors15MinHFieldSpecified;
            }
            set {
                this.unexpectedErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors1Day {
            get {
                return this.unexpectedErrors1DayField;
            }
            set {
                this.unexpectedErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors1DaySpecified {
            get {
                return this.unexpectedErrors1DayFieldSpecified;
            }
            set {
                this.unexpectedErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors1DayH {
            get {
                return this.unexpectedErrors1DayHField;
            }
            set {
                this.unexpectedErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors1DayHSpecified {
            get {
                return this.unexpectedErrors1DayHFieldSpecified;
            }
            set {
                this.unexpectedErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors1Hour {
            get {
                return this.unexpectedErrors1HourField;
            }
            set {
                this.unexpectedErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors1HourSpecified {
            get {
                return this.unexpectedErrors1HourFieldSpecified;
            }
            set {
                this.unexpectedErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors1HourH {
            get {
                return this.unexpectedErrors1HourHField;
            }
            set {
                this.unexpectedErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors1HourHSpecified {
            get {
                return this.unexpectedErrors1HourHFieldSpecified;
            }
            set {
                this.unexpectedErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors1Week {
            get {
                return this.unexpectedErrors1WeekField;
            }
            set {
                this.unexpectedErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors1WeekSpecified {
            get {
                return this.unexpectedErrors1WeekFieldSpecified;
            }
            set {
                this.unexpectedErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unexpectedErrors1WeekH {
            get {
                return this.unexpectedErrors1WeekHField;
            }
            set {
                this.unexpectedErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unexpectedErrors1WeekHSpecified {
            get {
                return this.unexpectedErrors1WeekHFieldSpecified;
            }
            set {
                this.unexpectedErrors1WeekHFieldSpecified = value;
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
