namespace WellaNor.UcsModel.Interface.Result {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class processorErrorStats {
        
        private uint mirroringInterSockErrorsField;
        
        private bool mirroringInterSockErrorsFieldSpecified;
        
        private uint mirroringInterSockErrors15MinField;
        
        private bool mirroringInterSockErrors15MinFieldSpecified;
        
        private uint mirroringInterSockErrors15MinHField;
        
        private bool mirroringInterSockErrors15MinHFieldSpecified;
        
        private uint mirroringInterSockErrors1DayField;
        
        private bool mirroringInterSockErrors1DayFieldSpecified;
        
        private uint mirroringInterSockErrors1DayHField;
        
        private bool mirroringInterSockErrors1DayHFieldSpecified;
        
        private uint mirroringInterSockErrors1HourField;
        
        private bool mirroringInterSockErrors1HourFieldSpecified;
        
        private uint mirroringInterSockErrors1HourHField;
        
        private bool mirroringInterSockErrors1HourHFieldSpecified;
        
        private uint mirroringInterSockErrors1WeekField;
        
        private bool mirroringInterSockErrors1WeekFieldSpecified;
        
        private uint mirroringInterSockErrors1WeekHField;
        
        private bool mirroringInterSockErrors1WeekHFieldSpecified;
        
        private uint mirroringIntraSockErrorsField;
        
        private bool mirroringIntraSockErrorsFieldSpecified;
        
        private uint mirroringIntraSockErrors15MinField;
        
        private bool mirroringIntraSockErrors15MinFieldSpecified;
        
        private uint mirroringIntraSockErrors15MinHField;
        
        private bool mirroringIntraSockErrors15MinHFieldSpecified;
        
        private uint mirroringIntraSockErrors1DayField;
        
        private bool mirroringIntraSockErrors1DayFieldSpecified;
        
        private uint mirroringIntraSockErrors1DayHField;
        
        private bool mirroringIntraSockErrors1DayHFieldSpecified;
        
        private uint mirroringIntraSockErrors1HourField;
        
        private bool mirroringIntraSockErrors1HourFieldSpecified;
        
        private uint mirroringIntraSockErrors1HourHField;
        
        private bool mirroringIntraSockErrors1HourHFieldSpecified;
        
        private uint mirroringIntraSockErrors1WeekField;
        
        private bool mirroringIntraSockErrors1WeekFieldSpecified;
        
        private uint mirroringIntraSockErrors1WeekHField;
        
        private bool mirroringIntraSockErrors1WeekHFieldSpecified;
        
        private uint smiLinkCorrErrorsField;
        
        private bool smiLinkCorrErrorsFieldSpecified;
        
        private uint smiLinkCorrErrors15MinField;
        
        private bool smiLinkCorrErrors15MinFieldSpecified;
        
        private uint smiLinkCorrErrors15MinHField;
        
        private bool smiLinkCorrErrors15MinHFieldSpecified;
        
        private uint smiLinkCorrErrors1DayField;
        
        private bool smiLinkCorrErrors1DayFieldSpecified;
        
        private uint smiLinkCorrErrors1DayHField;
        
        private bool smiLinkCorrErrors1DayHFieldSpecified;
        
        private uint smiLinkCorrErrors1HourField;
        
        private bool smiLinkCorrErrors1HourFieldSpecified;
        
        private uint smiLinkCorrErrors1HourHField;
        
        private bool smiLinkCorrErrors1HourHFieldSpecified;
        
        private uint smiLinkCorrErrors1WeekField;
        
        private bool smiLinkCorrErrors1WeekFieldSpecified;
        
        private uint smiLinkCorrErrors1WeekHField;
        
        private bool smiLinkCorrErrors1WeekHFieldSpecified;
        
        private uint smiLinkUncorrErrorsField;
        
        private bool smiLinkUncorrErrorsFieldSpecified;
        
        private uint smiLinkUncorrErrors15MinField;
        
        private bool smiLinkUncorrErrors15MinFieldSpecified;
        
        private uint smiLinkUncorrErrors15MinHField;
        
        private bool smiLinkUncorrErrors15MinHFieldSpecified;
        
        private uint smiLinkUncorrErrors1DayField;
        
        private bool smiLinkUncorrErrors1DayFieldSpecified;
        
        private uint smiLinkUncorrErrors1DayHField;
        
        private bool smiLinkUncorrErrors1DayHFieldSpecified;
        
        private uint smiLinkUncorrErrors1HourField;
        
        private bool smiLinkUncorrErrors1HourFieldSpecified;
        
        private uint smiLinkUncorrErrors1HourHField;
        
        private bool smiLinkUncorrErrors1HourHFieldSpecified;
        
        private uint smiLinkUncorrErrors1WeekField;
        
        private bool smiLinkUncorrErrors1WeekFieldSpecified;
        
        private uint smiLinkUncorrErrors1WeekHField;
        
        private bool smiLinkUncorrErrors1WeekHFieldSpecified;
        
        private uint sparingErrorsField;
        
        private bool sparingErrorsFieldSpecified;
        
        private uint sparingErrors15MinField;
        
        private bool sparingErrors15MinFieldSpecified;
        
        private uint sparingErrors15MinHField;
        
        private bool sparingErrors15MinHFieldSpecified;
        
        private uint sparingErrors1DayField;
        
        private bool sparingErrors1DayFieldSpecified;
        
        private uint sparingErrors1DayHField;
        
        private bool sparingErrors1DayHFieldSpecified;
        
        private uint sparingErrors1HourField;
        
        private bool sparingErrors1HourFieldSpecified;
        
        private uint sparingErrors1HourHField;
        
        private bool sparingErrors1HourHFieldSpecified;
        
        private uint sparingErrors1WeekField;
        
        private bool sparingErrors1WeekFieldSpecified;
        
        private uint sparingErrors1WeekHField;
        
        private bool sparingErrors1WeekHFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors {
            get {
                return this.mirroringInterSockErrorsField;
            }
            set {
                this.mirroringInterSockErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrorsSpecified {
            get {
                return this.mirroringInterSockErrorsFieldSpecified;
            }
            set {
                this.mirroringInterSockErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors15Min {
            get {
                return this.mirroringInterSockErrors15MinField;
            }
            set {
                this.mirroringInterSockErrors15MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors15MinSpecified {
            get {
                return this.mirroringInterSockErrors15MinFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors15MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors15MinH {
            get {
                return this.mirroringInterSockErrors15MinHField;
            }
            set {
                this.mirroringInterSockErrors15MinHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors15MinHSpecified {
            get {
                return this.mirroringInterSockErrors15MinHFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors15MinHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors1Day {
            get {
                return this.mirroringInterSockErrors1DayField;
            }
            set {
                this.mirroringInterSockErrors1DayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors1DaySpecified {
            get {
                return this.mirroringInterSockErrors1DayFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors1DayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors1DayH {
            get {
                return this.mirroringInterSockErrors1DayHField;
            }
            set {
                this.mirroringInterSockErrors1DayHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors1DayHSpecified {
            get {
                return this.mirroringInterSockErrors1DayHFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors1DayHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors1Hour {
            get {
                return this.mirroringInterSockErrors1HourField;
            }
            set {
                this.mirroringInterSockErrors1HourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors1HourSpecified {
            get {
                return this.mirroringInterSockErrors1HourFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors1HourFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors1HourH {
            get {
                return this.mirroringInterSockErrors1HourHField;
            }
            set {
                this.mirroringInterSockErrors1HourHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors1HourHSpecified {
            get {
                return this.mirroringInterSockErrors1HourHFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors1HourHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors1Week {
            get {
                return this.mirroringInterSockErrors1WeekField;
            }
            set {
                this.mirroringInterSockErrors1WeekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors1WeekSpecified {
            get {
                return this.mirroringInterSockErrors1WeekFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors1WeekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringInterSockErrors1WeekH {
            get {
                return this.mirroringInterSockErrors1WeekHField;
            }
            set {
                this.mirroringInterSockErrors1WeekHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringInterSockErrors1WeekHSpecified {
            get {
                return this.mirroringInterSockErrors1WeekHFieldSpecified;
            }
            set {
                this.mirroringInterSockErrors1WeekHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors {
            get {
                return this.mirroringIntraSockErrorsField;
            }
            set {
                this.mirroringIntraSockErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrorsSpecified {
            get {
                return this.mirroringIntraSockErrorsFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors15Min {
            get {
                return this.mirroringIntraSockErrors15MinField;
            }
            set {
                this.mirroringIntraSockErrors15MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors15MinSpecified {
            get {
                return this.mirroringIntraSockErrors15MinFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors15MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors15MinH {
            get {
                return this.mirroringIntraSockErrors15MinHField;
            }
            set {
                this.mirroringIntraSockErrors15MinHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors15MinHSpecified {
            get {
                return this.mirroringIntraSockErrors15MinHFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors15MinHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors1Day {
            get {
                return this.mirroringIntraSockErrors1DayField;
            }
            set {
                this.mirroringIntraSockErrors1DayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors1DaySpecified {
            get {
                return this.mirroringIntraSockErrors1DayFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors1DayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors1DayH {
            get {
                return this.mirroringIntraSockErrors1DayHField;
            }
            set {
                this.mirroringIntraSockErrors1DayHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors1DayHSpecified {
            get {
                return this.mirroringIntraSockErrors1DayHFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors1DayHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors1Hour {
            get {
                return this.mirroringIntraSockErrors1HourField;
            }
            set {
                this.mirroringIntraSockErrors1HourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors1HourSpecified {
            get {
                return this.mirroringIntraSockErrors1HourFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors1HourFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors1HourH {
            get {
                return this.mirroringIntraSockErrors1HourHField;
            }
            set {
                this.mirroringIntraSockErrors1HourHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors1HourHSpecified {
            get {
                return this.mirroringIntraSockErrors1HourHFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors1HourHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors1Week {
            get {
                return this.mirroringIntraSockErrors1WeekField;
            }
            set {
                this.mirroringIntraSockErrors1WeekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors1WeekSpecified {
            get {
                return this.mirroringIntraSockErrors1WeekFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors1WeekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mirroringIntraSockErrors1WeekH {
            get {
                return this.mirroringIntraSockErrors1WeekHField;
            }
            set {
                this.mirroringIntraSockErrors1WeekHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirroringIntraSockErrors1WeekHSpecified {
            get {
                return this.mirroringIntraSockErrors1WeekHFieldSpecified;
            }
            set {
                this.mirroringIntraSockErrors1WeekHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors {
            get {
                return this.smiLinkCorrErrorsField;
            }
            set {
                this.smiLinkCorrErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrorsSpecified {
            get {
                return this.smiLinkCorrErrorsFieldSpecified;
            }
            set {
                this.smiLinkCorrErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors15Min {
            get {
                return this.smiLinkCorrErrors15MinField;
            }
            set {
                this.smiLinkCorrErrors15MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors15MinSpecified {
            get {
                return this.smiLinkCorrErrors15MinFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors15MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors15MinH {
            get {
                return this.smiLinkCorrErrors15MinHField;
            }
            set {
                this.smiLinkCorrErrors15MinHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors15MinHSpecified {
            get {
                return this.smiLinkCorrErrors15MinHFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors15MinHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors1Day {
            get {
                return this.smiLinkCorrErrors1DayField;
            }
            set {
                this.smiLinkCorrErrors1DayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors1DaySpecified {
            get {
                return this.smiLinkCorrErrors1DayFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors1DayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors1DayH {
            get {
                return this.smiLinkCorrErrors1DayHField;
            }
            set {
                this.smiLinkCorrErrors1DayHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors1DayHSpecified {
            get {
                return this.smiLinkCorrErrors1DayHFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors1DayHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors1Hour {
            get {
                return this.smiLinkCorrErrors1HourField;
            }
            set {
                this.smiLinkCorrErrors1HourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors1HourSpecified {
            get {
                return this.smiLinkCorrErrors1HourFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors1HourFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors1HourH {
            get {
                return this.smiLinkCorrErrors1HourHField;
            }
            set {
                this.smiLinkCorrErrors1HourHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors1HourHSpecified {
            get {
                return this.smiLinkCorrErrors1HourHFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors1HourHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors1Week {
            get {
                return this.smiLinkCorrErrors1WeekField;
            }
            set {
                this.smiLinkCorrErrors1WeekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors1WeekSpecified {
            get {
                return this.smiLinkCorrErrors1WeekFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors1WeekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkCorrErrors1WeekH {
            get {
                return this.smiLinkCorrErrors1WeekHField;
            }
            set {
                this.smiLinkCorrErrors1WeekHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkCorrErrors1WeekHSpecified {
            get {
                return this.smiLinkCorrErrors1WeekHFieldSpecified;
            }
            set {
                this.smiLinkCorrErrors1WeekHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors {
            get {
                return this.smiLinkUncorrErrorsField;
            }
            set {
                this.smiLinkUncorrErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrorsSpecified {
            get {
                return this.smiLinkUncorrErrorsFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors15Min {
            get {
                return this.smiLinkUncorrErrors15MinField;
            }
            set {
                this.smiLinkUncorrErrors15MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors15MinSpecified {
            get {
                return this.smiLinkUncorrErrors15MinFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors15MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors15MinH {
            get {
                return this.smiLinkUncorrErrors15MinHField;
            }
            set {
                this.smiLinkUncorrErrors15MinHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors15MinHSpecified {
            get {
                return this.smiLinkUncorrErrors15MinHFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors15MinHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors1Day {
            get {
                return this.smiLinkUncorrErrors1DayField;
            }
            set {
                this.smiLinkUncorrErrors1DayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors1DaySpecified {
            get {
                return this.smiLinkUncorrErrors1DayFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors1DayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors1DayH {
            get {
                return this.smiLinkUncorrErrors1DayHField;
            }
            set {
                this.smiLinkUncorrErrors1DayHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors1DayHSpecified {
            get {
                return this.smiLinkUncorrErrors1DayHFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors1DayHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors1Hour {
            get {
                return this.smiLinkUncorrErrors1HourField;
            }
            set {
                this.smiLinkUncorrErrors1HourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors1HourSpecified {
            get {
                return this.smiLinkUncorrErrors1HourFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors1HourFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors1HourH {
            get {
                return this.smiLinkUncorrErrors1HourHField;
            }
            set {
                this.smiLinkUncorrErrors1HourHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors1HourHSpecified {
            get {
                return this.smiLinkUncorrErrors1HourHFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors1HourHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors1Week {
            get {
                return this.smiLinkUncorrErrors1WeekField;
            }
            set {
                this.smiLinkUncorrErrors1WeekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors1WeekSpecified {
            get {
                return this.smiLinkUncorrErrors1WeekFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors1WeekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint smiLinkUncorrErrors1WeekH {
            get {
                return this.smiLinkUncorrErrors1WeekHField;
            }
            set {
                this.smiLinkUncorrErrors1WeekHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smiLinkUncorrErrors1WeekHSpecified {
            get {
                return this.smiLinkUncorrErrors1WeekHFieldSpecified;
            }
            set {
                this.smiLinkUncorrErrors1WeekHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors {
            get {
                return this.sparingErrorsField;
            }
            set {
                this.sparingErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrorsSpecified {
            get {
                return this.sparingErrorsFieldSpecified;
            }
            set {
                this.sparingErrorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors15Min {
            get {
                return this.sparingErrors15MinField;
            }
            set {
                this.sparingErrors15MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors15MinSpecified {
            get {
                return this.sparingErrors15MinFieldSpecified;
            }
            set {
                this.sparingErrors15MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors15MinH {
            get {
                return this.sparingErrors15MinHField;
            }
            set {
                this.sparingErrors15MinHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors15MinHSpecified {
            get {
                return this.sparingErrors15MinHFieldSpecified;
            }
            set {
                this.sparingErrors15MinHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors1Day {
            get {
                return this.sparingErrors1DayField;
            }
            set {
                this.sparingErrors1DayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors1DaySpecified {
            get {
                return this.sparingErrors1DayFieldSpecified;
            }
            set {
                this.sparingErrors1DayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors1DayH {
            get {
                return this.sparingErrors1DayHField;
            }
            set {
                this.sparingErrors1DayHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors1DayHSpecified {
            get {
                return this.sparingErrors1DayHFieldSpecified;
            }
            set {
                this.sparingErrors1DayHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors1Hour {
            get {
                return this.sparingErrors1HourField;
            }
            set {
                this.sparingErrors1HourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors1HourSpecified {
            get {
                return this.sparingErrors1HourFieldSpecified;
            }
            set {
                this.sparingErrors1HourFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors1HourH {
            get {
                return this.sparingErrors1HourHField;
            }
            set {
                this.sparingErrors1HourHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors1HourHSpecified {
            get {
                return this.sparingErrors1HourHFieldSpecified;
            }
            set {
                this.sparingErrors1HourHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors1Week {
            get {
                return this.sparingErrors1WeekField;
            }
            set {
                this.sparingErrors1WeekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors1WeekSpecified {
            get {
                return this.sparingErrors1WeekFieldSpecified;
            }
            set {
                this.sparingErrors1WeekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint sparingErrors1WeekH {
            get {
                return this.sparingErrors1WeekHField;
            }
            set {
                this.sparingErrors1WeekHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sparingErrors1WeekHSpecified {
            get {
                return this.sparingErrors1WeekHFieldSpecified;
            }
            set {
                this.sparingErrors1WeekHFieldSpecified = value;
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
