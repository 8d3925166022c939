namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class computePCIeFatalReceiveStats {
        
        private uint bufferOverflowErrorsField;
        
        private bool bufferOverflowErrorsFieldSpecified;
        
        private uint bufferOverflowErrors15MinField;
        
        private bool bufferOverflowErrors15MinFieldSpecified;
        
        private uint bufferOverflowErrors15MinHField;
        
        private bool bufferOverflowErrors15MinHFieldSpecified;
        
        private uint bufferOverflowErrors1DayField;
        
        private bool bufferOverflowErrors1DayFieldSpecified;
        
        private uint bufferOverflowErrors1DayHField;
        
        private bool bufferOverflowErrors1DayHFieldSpecified;
        
        private uint bufferOverflowErrors1HourField;
        
        private bool bufferOverflowErrors1HourFieldSpecified;
        
        private uint bufferOverflowErrors1HourHField;
        
        private bool bufferOverflowErrors1HourHFieldSpecified;
        
        private uint bufferOverflowErrors1WeekField;
        
        private bool bufferOverflowErrors1WeekFieldSpecified;
        
        private uint bufferOverflowErrors1WeekHField;
        
        private bool bufferOverflowErrors1WeekHFieldSpecified;
        
        private uint errFatalErrorsField;
        
        private bool errFatalErrorsFieldSpecified;
        
        private uint errFatalErrors15MinField;
        
        private bool errFatalErrors15MinFieldSpecified;
        
        private uint errFatalErrors15MinHField;
        
        private bool errFatalErrors15MinHFieldSpecified;
        
        private uint errFatalErrors1DayField;
        
        private bool errFatalErrors1DayFieldSpecified;
        
        private uint errFatalErrors1DayHField;
        
        private bool errFatalErrors1DayHFieldSpecified;
        
        private uint errFatalErrors1HourField;
        
        private bool errFatalErrors1HourFieldSpecified;
        
        private uint errFatalErrors1HourHField;
        
        private bool errFatalErrors1HourHFieldSpecified;
        
        private uint errFatalErrors1WeekField;
        
        private bool errFatalErrors1WeekFieldSpecified;
        
        private uint errFatalErrors1WeekHField;
        
        private bool errFatalErrors1WeekHFieldSpecified;
        
        private uint errNonFatalErrorsField;
        
        private bool errNonFatalErrorsFieldSpecified;
        
        private uint errNonFatalErrors15MinField;
        
        private bool errNonFatalErrors15MinFieldSpecified;
        
        private uint errNonFatalErrors15MinHField;
        
        private bool errNonFatalErrors15MinHFieldSpecified;
        
        private uint errNonFatalErrors1DayField;
        
        private bool errNonFatalErrors1DayFieldSpecified;
        
        private uint errNonFatalErrors1DayHField;
        
        private bool errNonFatalErrors1DayHFieldSpecified;
        
        private uint errNonFatalErrors1HourField;
        
        private bool errNonFatalErrors1HourFieldSpecified;
        
        private uint errNonFatalErrors1HourHField;
        
        private bool errNonFatalErrors1HourHFieldSpecified;
        
        private uint errNonFatalErrors1WeekField;
        
        private bool errNonFatalErrors1WeekFieldSpecified;
        
        private uint errNonFatalErrors1WeekHField;
        
        private bool errNonFatalErrors1WeekHFieldSpecified;
        
        private string thresholdedField;
        
        private uint unsupportedRequestErrorsField;
        
        private bool unsupportedRequestErrorsFieldSpecified;
        
        private uint unsupportedRequestErrors15MinField;
        
        private bool unsupportedRequestErrors15MinFieldSpecified;
        
        private uint unsupportedRequestErrors15MinHField;
        
        private bool unsupportedRequestErrors15MinHFieldSpecified;
        
        private uint unsupportedRequestErrors1DayField;
        
        private bool unsupportedRequestErrors1DayFieldSpecified;
        
        private uint unsupportedRequestErrors1DayHField;
        
        private bool unsupportedRequestErrors1DayHFieldSpecified;
        
        private uint unsupportedRequestErrors1HourField;
        
        private bool unsupportedRequestErrors1HourFieldSpecified;
        
        private uint unsupportedRequestErrors1HourHField;
        
        private bool unsupportedRequestErrors1HourHFieldSpecified;
        
        private uint unsupportedRequestErrors1WeekField;
        
        private bool unsupportedRequestErrors1WeekFieldSpecified;
        
        private uint unsupportedRequestErrors1WeekHField;
        
        private bool unsupportedRequestErrors1WeekHFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors {
            get {
                return this.bufferOverflowErrorsField;
            }
            set {
                this.bufferOverflowErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrorsSpecified {
            get {
                return this.bufferOverflowErrorsFieldSpecified;
            }
            set {
                this.bufferOverflowErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors15Min {
            get {
                return this.bufferOverflowErrors15MinField;
            }
            set {
                this.bufferOverflowErrors15MinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors15MinSpecified {
            get {
                return this.bufferOverflowErrors15MinFieldSpecified;
            }
            set {
                this.bufferOverflowErrors15MinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors15MinH {
            get {
                return this.bufferOverflowErrors15MinHField;
            }
            set {
                this.bufferOverflowErrors15MinHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors15MinHSpecified {
            get {
                return this.bufferOverflowErrors15MinHFieldSpecified;
            }
            set {
                this.bufferOverflowErrors15MinHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors1Day {
            get {
                return this.bufferOverflowErrors1DayField;
            }
            set {
                this.bufferOverflowErrors1DayField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors1DaySpecified {
            get {
                return this.bufferOverflowErrors1DayFieldSpecified;
            }
            set {
                this.bufferOverflowErrors1DayFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors1DayH {
            get {
                return this.bufferOverflowErrors1DayHField;
            }
            set {
                this.bufferOverflowErrors1DayHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors1DayHSpecified {
            get {
                return this.bufferOverflowErrors1DayHFieldSpecified;
            }
            set {
                this.bufferOverflowErrors1DayHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors1Hour {
            get {
                return this.bufferOverflowErrors1HourField;
            }
            set {
                this.bufferOverflowErrors1HourField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors1HourSpecified {
            get {
                return this.bufferOverflowErrors1HourFieldSpecified;
            }
            set {
                this.bufferOverflowErrors1HourFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors1HourH {
            get {
                return this.bufferOverflowErrors1HourHField;
            }
            set {
                this.bufferOverflowErrors1HourHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors1HourHSpecified {
            get {
                return this.bufferOverflowErrors1HourHFieldSpecified;
            }
            set {
                this.bufferOverflowErrors1HourHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors1Week {
            get {
                return this.bufferOverflowErrors1WeekField;
            }
            set {
                this.bufferOverflowErrors1WeekField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors1WeekSpecified {
            get {
                return this.bufferOverflowErrors1WeekFieldSpecified;
            }
            set {
                this.bufferOverflowErrors1WeekFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint bufferOverflowErrors1WeekH {
            get {
                return this.bufferOverflowErrors1WeekHField;
            }
            set {
                this.bufferOverflowErrors1WeekHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bufferOverflowErrors1WeekHSpecified {
            get {
                return this.bufferOverflowErrors1WeekHFieldSpecified;
            }
            set {
                this.bufferOverflowErrors1WeekHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors {
            get {
                return this.errFatalErrorsField;
            }
            set {
                this.errFatalErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrorsSpecified {
            get {
                return this.errFatalErrorsFieldSpecified;
            }
            set {
                this.errFatalErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors15Min {
            get {
                return this.errFatalErrors15MinField;
            }
            set {
                this.errFatalErrors15MinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors15MinSpecified {
            get {
                return this.errFatalErrors15MinFieldSpecified;
            }
            set {
                this.errFatalErrors15MinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors15MinH {
            get {
                return this.errFatalErrors15MinHField;
            }
            set {
                this.errFatalErrors15MinHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors15MinHSpecified {
            get {
                return this.errFatalErrors15MinHFieldSpecified;
            }
            set {
                this.errFatalErrors15MinHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors1Day {
            get {
                return this.errFatalErrors1DayField;
            }
            set {
                this.errFatalErrors1DayField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors1DaySpecified {
            get {
                return this.errFatalErrors1DayFieldSpecified;
            }
            set {
                this.errFatalErrors1DayFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors1DayH {
            get {
                return this.errFatalErrors1DayHField;
            }
            set {
                this.errFatalErrors1DayHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors1DayHSpecified {
            get {
                return this.errFatalErrors1DayHFieldSpecified;
            }
            set {
                this.errFatalErrors1DayHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors1Hour {
            get {
                return this.errFatalErrors1HourField;
            }
            set {
                this.errFatalErrors1HourField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors1HourSpecified {
            get {
                return this.errFatalErrors1HourFieldSpecified;
            }
            set {
                this.errFatalErrors1HourFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors1HourH {
            get {
                return this.errFatalErrors1HourHField;
            }
            set {
                this.errFatalErrors1HourHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors1HourHSpecified {
            get {
                return this.errFatalErrors1HourHFieldSpecified;
            }
            set {
                this.errFatalErrors1HourHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors1Week {
            get {
                return this.errFatalErrors1WeekField;
            }
            set {
                this.errFatalErrors1WeekField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors1WeekSpecified {
            get {
                return this.errFatalErrors1WeekFieldSpecified;
            }
            set {
                this.errFatalErrors1WeekFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errFatalErrors1WeekH {
            get {
                return this.errFatalErrors1WeekHField;
            }
            set {
                this.errFatalErrors1WeekHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errFatalErrors1WeekHSpecified {
            get {
                return this.errFatalErrors1WeekHFieldSpecified;
            }
            set {
                this.errFatalErrors1WeekHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors {
            get {
                return this.errNonFatalErrorsField;
            }
            set {
                this.errNonFatalErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrorsSpecified {
            get {
                return this.errNonFatalErrorsFieldSpecified;
            }
            set {
                this.errNonFatalErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors15Min {
            get {
                return this.errNonFatalErrors15MinField;
            }
            set {
                this.errNonFatalErrors15MinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors15MinSpecified {
            get {
                return this.errNonFatalErrors15MinFieldSpecified;
            }
            set {
                this.errNonFatalErrors15MinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors15MinH {
            get {
                return this.errNonFatalErrors15MinHField;
            }
            set {
                this.errNonFatalErrors15MinHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors15MinHSpecified {
            get {
                return this.errNonFatalErrors15MinHFieldSpecified;
            }
            set {
                this.errNonFatalErrors15MinHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors1Day {
            get {
                return this.errNonFatalErrors1DayField;
            }
            set {
                this.errNonFatalErrors1DayField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors1DaySpecified {
            get {
                return this.errNonFatalErrors1DayFieldSpecified;
            }
            set {
                this.errNonFatalErrors1DayFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors1DayH {
            get {
                return this.errNonFatalErrors1DayHField;
            }
            set {
                this.errNonFatalErrors1DayHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors1DayHSpecified {
            get {
                return this.errNonFatalErrors1DayHFieldSpecified;
            }
            set {
                this.errNonFatalErrors1DayHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors1Hour {
            get {
                return this.errNonFatalErrors1HourField;
            }
            set {
                this.errNonFatalErrors1HourField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors1HourSpecified {
            get {
                return this.errNonFatalErrors1HourFieldSpecified;
            }
            set {
                this.errNonFatalErrors1HourFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors1HourH {
            get {
                return this.errNonFatalErrors1HourHField;
            }
            set {
                this.errNonFatalErrors1HourHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors1HourHSpecified {
            get {
                return this.errNonFatalErrors1HourHFieldSpecified;
            }
            set {
                this.errNonFatalErrors1HourHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors1Week {
            get {
                return this.errNonFatalErrors1WeekField;
            }
            set {
                this.errNonFatalErrors1WeekField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors1WeekSpecified {
            get {
                return this.errNonFatalErrors1WeekFieldSpecified;
            }
            set {
                this.errNonFatalErrors1WeekFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errNonFatalErrors1WeekH {
            get {
                return this.errNonFatalErrors1WeekHField;
            }
            set {
                this.errNonFatalErrors1WeekHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errNonFatalErrors1WeekHSpecified {
            get {
                return this.errNonFatalErrors1WeekHFieldSpecified;
            }
            set {
                this.errNonFatalErrors1WeekHFieldSpecified = value;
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
        public uint unsupportedRequestErrors {
            get {
                return this.unsupportedRequestErrorsField;
            }
            set {
                this.unsupportedRequestErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrorsSpecified {
            get {
                return this.unsupportedRequestErrorsFieldSpecified;
            }
            set {
                this.unsupportedRequestErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors15Min {
            get {
                return this.unsupportedRequestErrors15MinField;
            }
            set {
                this.unsupportedRequestErrors15MinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors15MinSpecified {
            get {
                return this.unsupportedRequestErrors15MinFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors15MinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors15MinH {
            get {
                return this.unsupportedRequestErrors15MinHField;
            }
            set {
                this.unsupportedRequestErrors15MinHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors15MinHSpecified {
            get {
                return this.unsupportedRequestErrors15MinHFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors15MinHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors1Day {
            get {
                return this.unsupportedRequestErrors1DayField;
            }
            set {
                this.unsupportedRequestErrors1DayField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors1DaySpecified {
            get {
                return this.unsupportedRequestErrors1DayFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors1DayFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors1DayH {
            get {
                return this.unsupportedRequestErrors1DayHField;
            }
            set {
                this.unsupportedRequestErrors1DayHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors1DayHSpecified {
            get {
                return this.unsupportedRequestErrors1DayHFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors1DayHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors1Hour {
            get {
                return this.unsupportedRequestErrors1HourField;
            }
            set {
                this.unsupportedRequestErrors1HourField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors1HourSpecified {
            get {
                return this.unsupportedRequestErrors1HourFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors1HourFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors1HourH {
            get {
                return this.unsupportedRequestErrors1HourHField;
            }
            set {
                this.unsupportedRequestErrors1HourHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors1HourHSpecified {
            get {
                return this.unsupportedRequestErrors1HourHFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors1HourHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors1Week {
            get {
                return this.unsupportedRequestErrors1WeekField;
            }
            set {
                this.unsupportedRequestErrors1WeekField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors1WeekSpecified {
            get {
                return this.unsupportedRequestErrors1WeekFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors1WeekFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint unsupportedRequestErrors1WeekH {
            get {
                return this.unsupportedRequestErrors1WeekHField;
            }
            set {
                this.unsupportedRequestErrors1WeekHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedRequestErrors1WeekHSpecified {
            get {
                return this.unsupportedRequestErrors1WeekHFieldSpecified;
            }
            set {
                this.unsupportedRequestErrors1WeekHFieldSpecified = value;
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
