using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class extpolProviderFsmStage
    {
        private extpolProviderFsmStageName nameField;

        private bool nameFieldSpecified;

        private string descrField;

        private string lastUpdateTimeField;

        private ushort orderField;

        private bool orderFieldSpecified;

        private byte retryField;

        private bool retryFieldSpecified;

        private extpolProviderFsmStageStageStatus stageStatusField;

        private bool stageStatusFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderFsmStageName name
        {
            get { return nameField; }
            set { nameField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameSpecified
        {
            get
            {
                return nameFieldSpecified;
            }
            set
            {
                nameFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descr
        {
            get { return descrField; }
            set { descrField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastUpdateTime
        {
            get { return lastUpdateTimeField; }
            set { lastUpdateTimeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort order
        {
            get { return orderField; }
            set { orderField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderSpecified
        {
            get
            {
                return orderFieldSpecified;
            }
            set
            {
                orderFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte retry
        {
            get { return retryField; }
            set { retryField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retrySpecified
        {
            get
            {
                return retryFieldSpecified;
            }
            set
            {
                retryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderFsmStageStageStatus stageStatus
        {
            get { return stageStatusField; }
            set { stageStatusField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stageStatusSpecified
        {
            get
            {
                return stageStatusFieldSpecified;
            }
            set
            {
                stageStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction
        {
            get { return childActionField; }
            set { childActionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn
        {
            get { return dnField; }
            set { dnField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn
        {
            get { return rnField; }
            set { rnField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status
        {
            get { return statusField; }
            set { statusField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text
        {
            get { return textField; }
            set { textField = value; }
        }
    }
}
