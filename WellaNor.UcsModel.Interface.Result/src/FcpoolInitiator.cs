using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <summary>
    /// Represents a fcpoolInitiator
    /// </summary>
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class fcpoolInitiator
    {

        private object[] itemsField;

        private string[] textField;

        private string assignedToDnField;

        private string descrField;

        private string idField;

        private string nameField;

        private string prevAssignedToDnField;

        private string purposeField;

        private string assignedField;

        private string poolableDnField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        [XmlElement("fcpoolBootTarget", typeof(fcpoolBootTarget))]
        [XmlElement("fcpoolInitiatorEp", typeof(fcpoolInitiatorEp))]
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

        [XmlText]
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

        [XmlAttribute]
        public string assignedToDn
        {
            get
            {
                return this.assignedToDnField;
            }
            set
            {
                this.assignedToDnField = value;
            }
        }

        [XmlAttribute]
        public string descr
        {
            get
            {
                return this.descrField;
            }
            set
            {
                this.descrField = value;
            }
        }

        [XmlAttribute]
        public string id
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

        [XmlAttribute]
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

        [XmlAttribute]
        public string prevAssignedToDn
        {
            get
            {
                return this.prevAssignedToDnField;
            }
            set
            {
                this.prevAssignedToDnField = value;
            }
        }

        [XmlAttribute]
        public string purpose
        {
            get
            {
                return this.purposeField;
            }
            set
            {
                this.purposeField = value;
            }
        }

        [XmlAttribute]
        public string assigned
        {
            get
            {
                return this.assignedField;
            }
            set
            {
                this.assignedField = value;
            }
        }

        [XmlAttribute]
        public string poolableDn
        {
            get
            {
                return this.poolableDnField;
            }
            set
            {
                this.poolableDnField = value;
            }
        }

        [XmlAttribute]
        public string childAction
        {
            get
            {
                return this.childActionField;
            }
            set
            {
                this.childActionField = value;
            }
        }

        [XmlAttribute]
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

        [XmlAttribute]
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

        [XmlAttribute]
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
