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
    public class aaaModLR
    {
        private uint idField;

        private bool idFieldSpecified;

        private string affectedField;

        private string indField;

        private ulong txIdField;

        private bool txIdFieldSpecified;

        private string userField;

        private aaaModLRCause causeField;

        private bool causeFieldSpecified;

        private aaaModLRCode codeField;

        private bool codeFieldSpecified;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [XmlAttribute]
        public uint id
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
            }
        }
        
        [XmlIgnore]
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
        
        [XmlAttribute]
        public string affected
        {
            get
            {
                return affectedField;
            }
            set
            {
                affectedField = value;
            }
        }
        
        [XmlAttribute]
        public string ind
        {
            get
            {
                return indField;
            }
            set
            {
                indField = value;
            }
        }
        
        [XmlAttribute]
        public ulong txId
        {
            get
            {
                return txIdField;
            }
            set
            {
                txIdField = value;
            }
        }
        
        [XmlIgnore]
        public bool txIdSpecified
        {
            get
            {
                return txIdFieldSpecified;
            }
            set
            {
                txIdFieldSpecified = value;
            }
        }
        
        [XmlAttribute]
        public string user
        {
            get
            {
                return userField;
            }
            set
            {
                userField = value;
            }
        }
        
        [XmlAttribute]
        public aaaModLRCause cause
        {
            get
            {
                return causeField;
            }
            set
            {
                causeField = value;
            }
        }
        
        [XmlIgnore]
        public bool causeSpecified
        {
            get
            {
                return causeFieldSpecified;
            }
            set
            {
                causeFieldSpecified = value;
            }
        }
        
        [XmlAttribute]
        public aaaModLRCode code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }
        
        [XmlIgnore]
        public bool codeSpecified
        {
            get
            {
                return codeFieldSpecified;
            }
            set
            {
                codeFieldSpecified = value;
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
