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
    public class aaaLog
    {
        private object[] itemsField;

        private string[] textField;

        private string dnField;

        private string rnField;

        private string statusField;

        [XmlElement("aaaSessionLR", typeof(aaaSessionLR))]
        [XmlElement("aaaModLR", typeof(aaaModLR))]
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
