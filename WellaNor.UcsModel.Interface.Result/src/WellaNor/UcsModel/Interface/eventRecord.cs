namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class eventRecord
    {
        private uint idField;

        private bool idFieldSpecified;

        private string affectedField;

        private string indField;

        private ulong txIdField;

        private bool txIdFieldSpecified;

        private string userField;

        private eventRecordCause causeField;

        private bool causeFieldSpecified;

        private eventRecordCode codeField;

        private bool codeFieldSpecified;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [System.Xml.Serialization.XmlAttribute]
        public uint id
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
        public string affected
        {
            get
            {
                return this.affectedField;
            }
            set
            {
                this.affectedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string ind
        {
            get
            {
                return this.indField;
            }
            set
            {
                this.indField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public ulong txId
        {
            get
            {
                return this.txIdField;
            }
            set
            {
                this.txIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool txIdSpecified
        {
            get
            {
                return this.txIdFieldSpecified;
            }
            set
            {
                this.txIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string user
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public eventRecordCause cause
        {
            get
            {
                return this.causeField;
            }
            set
            {
                this.causeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool causeSpecified
        {
            get
            {
                return this.causeFieldSpecified;
            }
            set
            {
                this.causeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public eventRecordCode code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool codeSpecified
        {
            get
            {
                return this.codeFieldSpecified;
            }
            set
            {
                this.codeFieldSpecified = value;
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
