using WellaNor.UcsModel.Interface.Result;

namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class equipmentFex
    {
        private object[] itemsField;

        private string[] textField;

        private equipmentFexAdminPowerState adminPowerStateField;

        private bool adminPowerStateFieldSpecified;

        private equipmentFexAdminState adminStateField;

        private bool adminStateFieldSpecified;

        private uint idField;

        private bool idFieldSpecified;

        private string usrLblField;

        private string dnField;

        private string rnField;

        private string statusField;

        [System.Xml.Serialization.XmlElement("mgmtController", typeof(mgmtController))]
        [System.Xml.Serialization.XmlElement("fabricLocale", typeof(fabricLocale))]
        [System.Xml.Serialization.XmlElement("equipmentBeaconLed", typeof(equipmentBeaconLed))]
        [System.Xml.Serialization.XmlElement("equipmentFan", typeof(equipmentFan))]
        [System.Xml.Serialization.XmlElement("equipmentIOCard", typeof(equipmentIOCard))]
        [System.Xml.Serialization.XmlElement("equipmentLocatorLed", typeof(equipmentLocatorLed))]
        [System.Xml.Serialization.XmlElement("faultSuppressTask", typeof(faultSuppressTask))]
        [System.Xml.Serialization.XmlElement("equipmentIndicatorLed", typeof(equipmentIndicatorLed))]
        [System.Xml.Serialization.XmlElement("equipmentPsu", typeof(equipmentPsu))]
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
        public equipmentFexAdminPowerState adminPowerState
        {
            get
            {
                return this.adminPowerStateField;
            }
            set
            {
                this.adminPowerStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool adminPowerStateSpecified
        {
            get
            {
                return this.adminPowerStateFieldSpecified;
            }
            set
            {
                this.adminPowerStateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public equipmentFexAdminState adminState
        {
            get
            {
                return this.adminStateField;
            }
            set
            {
                this.adminStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool adminStateSpecified
        {
            get
            {
                return this.adminStateFieldSpecified;
            }
            set
            {
                this.adminStateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public uint id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool idSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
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
