using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class extpolProviderFsm
    {
        private extpolProviderFsmStage[] itemsField;

        private string[] textField;

        private extpolProviderFsmCurrentFsm currentFsmField;

        private bool currentFsmFieldSpecified;

        private string completionTimeField;

        private string descrField;

        private extpolProviderFsmFsmStatus fsmStatusField;

        private bool fsmStatusFieldSpecified;

        private uint instanceIdField;

        private bool instanceIdFieldSpecified;

        private string progressField;

        private string rmtErrCodeField;

        private string rmtErrDescrField;

        private string rmtRsltField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("extpolProviderFsmStage")]
        public extpolProviderFsmStage[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text
        {
            get { return textField; }
            set { textField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderFsmCurrentFsm currentFsm
        {
            get { return currentFsmField; }
            set { currentFsmField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentFsmSpecified
        {
            get
            {
                return currentFsmFieldSpecified;
            }
            set
            {
                currentFsmFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string completionTime
        {
            get { return completionTimeField; }
            set { completionTimeField = value; }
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
        public extpolProviderFsmFsmStatus fsmStatus
        {
            get { return fsmStatusField; }
            set { fsmStatusField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmStatusSpecified
        {
            get
            {
                return fsmStatusFieldSpecified;
            }
            set
            {
                fsmStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint instanceId
        {
            get { return instanceIdField; }
            set { instanceIdField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instanceIdSpecified
        {
            get
            {
                return instanceIdFieldSpecified;
            }
            set
            {
                instanceIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string progress
        {
            get { return progressField; }
            set { progressField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrCode
        {
            get { return rmtErrCodeField; }
            set { rmtErrCodeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrDescr
        {
            get { return rmtErrDescrField; }
            set { rmtErrDescrField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtRslt
        {
            get { return rmtRsltField; }
            set { rmtRsltField = value; }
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
    }
}
