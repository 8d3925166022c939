using WellaNor.UcsModel.Interface.Result;

namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class fcPIo
    {
        private object[] itemsField;

        private string[] textField;

        private uint portIdField;

        private bool portIdFieldSpecified;

        private string usrLblField;

        private string nameField;

        private string dnField;

        private string rnField;

        private string statusField;

        [System.Xml.Serialization.XmlElement("lldpAcquired", typeof(lldpAcquired))]
        [System.Xml.Serialization.XmlElement("equipmentXcvr", typeof(equipmentXcvr))]
        [System.Xml.Serialization.XmlElement("portDomainEp", typeof(portDomainEp))]
        [System.Xml.Serialization.XmlElement("networkIfStats", typeof(networkIfStats))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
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

        [System.Xml.Serialization.XmlAttribute]
        public uint portId
        {
            get
            {
                return this.portIdField;
            }
            set
            {
                this.portIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool portIdSpecified
        {
            get
            {
                return this.portIdFieldSpecified;
            }
            set
            {
                this.portIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string usrLbl
        {
            get
            {
                return this.usrLblField;
            }
            set
            {
                this.usrLblField = value;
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
    }
}
