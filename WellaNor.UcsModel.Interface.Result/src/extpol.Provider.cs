using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class extpolProvider
    {
        private object[] itemsField;

        private string[] textField;

        private string fsmDescrField;

        private extpolProviderFsmPrev fsmPrevField;

        private bool fsmPrevFieldSpecified;

        private string fsmProgrField;

        private string fsmRmtInvErrCodeField;

        private string fsmRmtInvErrDescrField;

        private string fsmRmtInvRsltField;

        private string fsmStageDescrField;

        private string fsmStampField;

        private extpolProviderFsmStatus fsmStatusField;

        private bool fsmStatusFieldSpecified;

        private byte fsmTryField;

        private bool fsmTryFieldSpecified;

        private extpolProviderType typeField;

        private bool typeFieldSpecified;

        private string capabilityField;

        private string hostField;

        private uint idField;

        private bool idFieldSpecified;

        private string interestField;

        private string ipField;

        private string lastPollTsField;

        private string nameField;

        private extpolProviderOperState operStateField;

        private bool operStateFieldSpecified;

        private string versionField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("extpolProviderFsmTask", typeof(extpolProviderFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("policyPolicyScopeCont", typeof(policyPolicyScopeCont))]
        [System.Xml.Serialization.XmlElementAttribute("extpolProviderFsm", typeof(extpolProviderFsm))]
        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("observeObserved", typeof(observeObserved))]
        public object[] Items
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
        public string fsmDescr
        {
            get { return fsmDescrField; }
            set { fsmDescrField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderFsmPrev fsmPrev
        {
            get { return fsmPrevField; }
            set { fsmPrevField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmPrevSpecified
        {
            get
            {
                return fsmPrevFieldSpecified;
            }
            set
            {
                fsmPrevFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmProgr
        {
            get { return fsmProgrField; }
            set { fsmProgrField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrCode
        {
            get { return fsmRmtInvErrCodeField; }
            set { fsmRmtInvErrCodeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrDescr
        {
            get { return fsmRmtInvErrDescrField; }
            set { fsmRmtInvErrDescrField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvRslt
        {
            get { return fsmRmtInvRsltField; }
            set { fsmRmtInvRsltField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStageDescr
        {
            get { return fsmStageDescrField; }
            set { fsmStageDescrField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStamp
        {
            get { return fsmStampField; }
            set { fsmStampField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderFsmStatus fsmStatus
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
        public byte fsmTry
        {
            get { return fsmTryField; }
            set { fsmTryField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmTrySpecified
        {
            get
            {
                return fsmTryFieldSpecified;
            }
            set
            {
                fsmTryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderType type
        {
            get { return typeField; }
            set { typeField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified
        {
            get
            {
                return typeFieldSpecified;
            }
            set
            {
                typeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string capability
        {
            get { return capabilityField; }
            set { capabilityField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host
        {
            get { return hostField; }
            set { hostField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint id
        {
            get { return idField; }
            set { idField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified
        {
            get
            {
                return idFieldSpecified;
            }
            set
            {
                idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string interest
        {
            get { return interestField; }
            set { interestField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ip
        {
            get { return ipField; }
            set { ipField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastPollTs
        {
            get { return lastPollTsField; }
            set { lastPollTsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderOperState operState
        {
            get { return operStateField; }
            set { operStateField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operStateSpecified
        {
            get
            {
                return operStateFieldSpecified;
            }
            set
            {
                operStateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get { return versionField; }
            set { versionField = value; }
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
