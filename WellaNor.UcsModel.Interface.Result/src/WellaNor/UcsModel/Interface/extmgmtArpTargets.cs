namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class extmgmtArpTargets
    {
        private uint maxDeadlineTimeoutField;

        private bool maxDeadlineTimeoutFieldSpecified;

        private uint numberOfArpRequestsField;

        private bool numberOfArpRequestsFieldSpecified;

        private string targetIp1Field;

        private string targetIp2Field;

        private string targetIp3Field;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [System.Xml.Serialization.XmlAttribute]
        public uint maxDeadlineTimeout
        {
            get
            {
                return this.maxDeadlineTimeoutField;
            }
            set
            {
                this.maxDeadlineTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool maxDeadlineTimeoutSpecified
        {
            get
            {
                return this.maxDeadlineTimeoutFieldSpecified;
            }
            set
            {
                this.maxDeadlineTimeoutFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public uint numberOfArpRequests
        {
            get
            {
                return this.numberOfArpRequestsField;
            }
            set
            {
                this.numberOfArpRequestsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool numberOfArpRequestsSpecified
        {
            get
            {
                return this.numberOfArpRequestsFieldSpecified;
            }
            set
            {
                this.numberOfArpRequestsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string targetIp1
        {
            get
            {
                return this.targetIp1Field;
            }
            set
            {
                this.targetIp1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string targetIp2
        {
            get
            {
                return this.targetIp2Field;
            }
            set
            {
                this.targetIp2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string targetIp3
        {
            get
            {
                return this.targetIp3Field;
            }
            set
            {
                this.targetIp3Field = value;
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
