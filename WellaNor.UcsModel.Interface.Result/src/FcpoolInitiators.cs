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
    /// Represents a fcpoolInitiators
    /// </summary>
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class fcpoolInitiators
    {

        private object[] itemsField;

        private string[] textField;

        private string assignmentOrderField;

        private string maxPortsPerNodeField;

        private string nameField;

        private string purposeField;

        private uint assignedField;

        private bool assignedFieldSpecified;

        private string descrField;

        private uint sizeField;

        private bool sizeFieldSpecified;

        private string intIdField;

        private uint policyLevelField;

        private bool policyLevelFieldSpecified;

        private fcpoolInitiatorsPolicyOwner policyOwnerField;

        private bool policyOwnerFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        [XmlElement("fcpoolInitiator", typeof(fcpoolInitiator))]
        [XmlElement("faultInst", typeof(faultInst))]
        [XmlElement("fcpoolBlock", typeof(fcpoolBlock))]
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
        public string assignmentOrder
        {
            get
            {
                return this.assignmentOrderField;
            }
            set
            {
                this.assignmentOrderField = value;
            }
        }

        [XmlAttribute]
        public string maxPortsPerNode
        {
            get
            {
                return this.maxPortsPerNodeField;
            }
            set
            {
                this.maxPortsPerNodeField = value;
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
        public uint assigned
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

        [XmlIgnore]
        public bool assignedSpecified
        {
            get
            {
                return this.assignedFieldSpecified;
            }
            set
            {
                this.assignedFieldSpecified = value;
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
        public uint size
        {
            get
            {
                return this.sizeField;
            }
            set
            {
                this.sizeField = value;
            }
        }

        [XmlIgnore]
        public bool sizeSpecified
        {
            get
            {
                return this.sizeFieldSpecified;
            }
            set
            {
                this.sizeFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public string intId
        {
            get
            {
                return this.intIdField;
            }
            set
            {
                this.intIdField = value;
            }
        }

        [XmlAttribute]
        public uint policyLevel
        {
            get
            {
                return this.policyLevelField;
            }
            set
            {
                this.policyLevelField = value;
            }
        }

        [XmlIgnore]
        public bool policyLevelSpecified
        {
            get
            {
                return this.policyLevelFieldSpecified;
            }
            set
            {
                this.policyLevelFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public fcpoolInitiatorsPolicyOwner policyOwner
        {
            get
            {
                return this.policyOwnerField;
            }
            set
            {
                this.policyOwnerField = value;
            }
        }

        [XmlIgnore]
        public bool policyOwnerSpecified
        {
            get
            {
                return this.policyOwnerFieldSpecified;
            }
            set
            {
                this.policyOwnerFieldSpecified = value;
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
