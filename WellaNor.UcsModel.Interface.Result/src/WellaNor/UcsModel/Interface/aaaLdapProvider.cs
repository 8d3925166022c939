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
    public class aaaLdapProvider
    {
        private aaaLdapGroupRule[] itemsField;

        private string[] textField;

        private string attributeField;

        private string basednField;

        private string enableSSLField;

        private string filterField;

        private string portField;

        private string rootdnField;

        private string timeoutField;

        private string encKeyField;

        private string keyField;

        private string nameField;

        private string orderField;

        private string retriesField;

        private string descrField;

        private string dnField;

        private string rnField;

        private string statusField;

        [XmlElement("aaaLdapGroupRule")]
        public aaaLdapGroupRule[] Items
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
        public string enableSSL
        {
            get
            {
                return enableSSLField;
            }
            set
            {
                enableSSLField = value;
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
        public string port
        {
            get
            {
                return portField;
            }
            set
            {
                portField = value;
            }
        }
        
        [XmlAttribute]
        public string rootdn
        {
            get
            {
                return rootdnField;
            }
            set
            {
                rootdnField = value;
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
        public string encKey
        {
            get
            {
                return encKeyField;
            }
            set
            {
                encKeyField = value;
            }
        }
        
        [XmlAttribute]
        public string key
        {
            get
            {
                return keyField;
            }
            set
            {
                keyField = value;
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
        public string order
        {
            get
            {
                return orderField;
            }
            set
            {
                orderField = value;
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
