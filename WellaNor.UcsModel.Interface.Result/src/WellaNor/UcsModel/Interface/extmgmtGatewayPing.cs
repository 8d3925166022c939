namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class extmgmtGatewayPing
    {
        private uint maxDeadlineTimeoutField;

        private bool maxDeadlineTimeoutFieldSpecified;

        private uint numberOfPingRequestsField;

        private bool numberOfPingRequestsFieldSpecified;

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
        public uint numberOfPingRequests
        {
            get
            {
                return this.numberOfPingRequestsField;
            }
            set
            {
                this.numberOfPingRequestsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool numberOfPingRequestsSpecified
        {
            get
            {
                return this.numberOfPingRequestsFieldSpecified;
            }
            set
            {
                this.numberOfPingRequestsFieldSpecified = value;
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
