namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class eventPolicy
    {
        private string retentionIntervalField;

        private string sizeLimitField;

        private string descrField;

        private eventPolicyPolicyOwner policyOwnerField;

        private bool policyOwnerFieldSpecified;

        private string nameField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [System.Xml.Serialization.XmlAttribute]
        public string retentionInterval
        {
            get
            {
                return this.retentionIntervalField;
            }
            set
            {
                this.retentionIntervalField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string sizeLimit
        {
            get
            {
                return this.sizeLimitField;
            }
            set
            {
                this.sizeLimitField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string descr
        {
            get
            {
                return this.descrField;
            }
            set
            {
                this.descrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public eventPolicyPolicyOwner policyOwner
        {
            get
            {
                return this.policyOwnerField;
            }
            set
            {
                this.policyOwnerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool policyOwnerSpecified
        {
            get
            {
                return this.policyOwnerFieldSpecified;
            }
            set
            {
                this.policyOwnerFieldSpecified = value;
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
