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
    public class aaaExtMgmtCutThruTkn
    {
        private string tokenField;

        private string nameField;

        private string descrField;

        private aaaExtMgmtCutThruTknPolicyOwner policyOwnerField;

        private bool policyOwnerFieldSpecified;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;
        
        [XmlAttribute]
        public string token
        {
            get
            {
                return tokenField;
            }
            set
            {
                tokenField = value;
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
        public aaaExtMgmtCutThruTknPolicyOwner policyOwner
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
    }
}
