using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface
{
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class aaaLdapEp
    {
        private object[] itemsField;

        private string[] textField;

        private string attributeField;

        private string basednField;

        private string filterField;

        private string timeoutField;

        private string retriesField;

        private string nameField;

        private string descrField;

        private aaaLdapEpPolicyOwner policyOwnerField;

        private bool policyOwnerFieldSpecified;

        private string dnField;

        private string rnField;

        private string statusField;
        
        [XmlElement("aaaProviderGroup", typeof(aaaProviderGroup))]
        [XmlElement("aaaLdapGroupRule", typeof(aaaLdapGroupRule))]
        [XmlElement("aaaLdapProvider", typeof(aaaLdapProvider))]
        [XmlElement("aaaLdapGroup", typeof(aaaLdapGroup))]
        public object[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }
        
        [XmlText]
        public string[] Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
        
        [XmlAttribute]
        public string attribute
        {
            get
            {
                return attributeField;
            }
            set
            {
                attributeField = value;
            }
        }
        
        [XmlAttribute]
        public string basedn
        {
            get
            {
                return basednField;
            }
            set
            {
                basednField = value;
            }
        }
        
        [XmlAttribute]
        public string filter
        {
            get
            {
                return filterField;
            }
            set
            {
                filterField = value;
            }
        }
        
        [XmlAttribute]
        public string timeout
        {
            get
            {
                return timeoutField;
            }
            set
            {
                timeoutField = value;
            }
        }
        
        [XmlAttribute]
        public string retries
        {
            get
            {
                return retriesField;
            }
            set
            {
                retriesField = value;
            }
        }
        
        [XmlAttribute]
        public string name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }
        
        [XmlAttribute]
        public string descr
        {
            get
            {
                return descrField;
            }
            set
            {
                descrField = value;
            }
        }
        
        [XmlAttribute]
        public aaaLdapEpPolicyOwner policyOwner
        {
            get
            {
                return policyOwnerField;
            }
            set
            {
                policyOwnerField = value;
            }
        }
        
        [XmlIgnore]
        public bool policyOwnerSpecified
        {
            get
            {
                return policyOwnerFieldSpecified;
            }
            set
            {
                policyOwnerFieldSpecified = value;
            }
        }
        
        [XmlAttribute]
        public string dn
        {
            get
            {
                return dnField;
            }
            set
            {
                dnField = value;
            }
        }
        
        [XmlAttribute]
        public string rn
        {
            get
            {
                return rnField;
            }
            set
            {
                rnField = value;
            }
        }
        
        [XmlAttribute]
        public string status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
            }
        }
    }
}
