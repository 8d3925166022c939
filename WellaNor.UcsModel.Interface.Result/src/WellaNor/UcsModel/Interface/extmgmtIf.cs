namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class extmgmtIf
    {
        private uint failReportCountField;

        private bool failReportCountFieldSpecified;

        private extmgmtIfID idField;

        private bool idFieldSpecified;

        private extmgmtIfLastOperStateReport lastOperStateReportField;

        private bool lastOperStateReportFieldSpecified;

        private extmgmtIfOperState operStateField;

        private bool operStateFieldSpecified;

        private string nameField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [System.Xml.Serialization.XmlAttribute]
        public uint failReportCount
        {
            get
            {
                return this.failReportCountField;
            }
            set
            {
                this.failReportCountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool failReportCountSpecified
        {
            get
            {
                return this.failReportCountFieldSpecified;
            }
            set
            {
                this.failReportCountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public extmgmtIfID id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool idSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public extmgmtIfLastOperStateReport lastOperStateReport
        {
            get
            {
                return this.lastOperStateReportField;
            }
            set
            {
                this.lastOperStateReportField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool lastOperStateReportSpecified
        {
            get
            {
                return this.lastOperStateReportFieldSpecified;
            }
            set
            {
                this.lastOperStateReportFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public extmgmtIfOperState operState
        {
            get
            {
                return this.operStateField;
            }
            set
            {
                this.operStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool operStateSpecified
        {
            get
            {
                return this.operStateFieldSpecified;
            }
            set
            {
                this.operStateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string dn
        {
            get
            {
                return this.dnField;
            }
            set
            {
                this.dnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string rn
        {
            get
            {
                return this.rnField;
            }
            set
            {
                this.rnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlText]
        public string[] Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }
}
