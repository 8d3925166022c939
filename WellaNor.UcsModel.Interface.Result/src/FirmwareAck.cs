using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.XPath;
using WellaNor.UcsModel.Interface.Result;
using System.Runtime.CompilerServices;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <summary>
    /// Represents a firmwareAck
    /// </summary>
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class firmwareAck
    {

        private object[] itemsField;

        private string[] textField;

        private string ackedByField;

        private string changeByField;

        private string nameField;

        private string ackedField;

        private string changeDetailsField;

        private string changesField;

        private string disrField;

        private string modifiedField;

        private firmwareAckOperState operStateField;

        private bool operStateFieldSpecified;

        private firmwareAckPrevOperState prevOperStateField;

        private bool prevOperStateFieldSpecified;

        private firmwareAckAdminState adminStateField;

        private bool adminStateFieldSpecified;

        private string autoDeleteField;

        private string ignoreCapField;

        private string operSchedulerField;

        private string schedulerField;

        private string descrField;

        private string intIdField;

        private uint policyLevelField;

        private bool policyLevelFieldSpecified;

        private firmwareAckPolicyOwner policyOwnerField;

        private bool policyOwnerFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        [XmlElement("trigLocalSched", typeof(trigLocalSched))]
        [XmlElement("faultInst", typeof(faultInst))]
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
        public string ackedBy
        {
            get
            {
                return this.ackedByField;
            }
            set
            {
                this.ackedByField = value;
            }
        }

        [XmlAttribute]
        public string changeBy
        {
            get
            {
                return this.changeByField;
            }
            set
            {
                this.changeByField = value;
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
        public string acked
        {
            get
            {
                return this.ackedField;
            }
            set
            {
                this.ackedField = value;
            }
        }

        [XmlAttribute]
        public string changeDetails
        {
            get
            {
                return this.changeDetailsField;
            }
            set
            {
                this.changeDetailsField = value;
            }
        }

        [XmlAttribute]
        public string changes
        {
            get
            {
                return this.changesField;
            }
            set
            {
                this.changesField = value;
            }
        }

        [XmlAttribute]
        public string disr
        {
            get
            {
                return this.disrField;
            }
            set
            {
                this.disrField = value;
            }
        }

        [XmlAttribute]
        public string modified
        {
            get
            {
                return this.modifiedField;
            }
            set
            {
                this.modifiedField = value;
            }
        }

        [XmlAttribute]
        public firmwareAckOperState operState
        {
            get
            {
                return this.operStateField;
            }
            set
            {
                this.operStateField = value;
            }
        }

        [XmlIgnore]
        public bool operStateSpecified
        {
            get
            {
                return this.operStateFieldSpecified;
            }
            set
            {
                this.operStateFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public firmwareAckPrevOperState prevOperState
        {
            get
            {
                return this.prevOperStateField;
            }
            set
            {
                this.prevOperStateField = value;
            }
        }

        [XmlIgnore]
        public bool prevOperStateSpecified
        {
            get
            {
                return this.prevOperStateFieldSpecified;
            }
            set
            {
                this.prevOperStateFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public firmwareAckAdminState adminState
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

        [XmlIgnore]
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

        [XmlAttribute]
        public string autoDelete
        {
            get
            {
                return this.autoDeleteField;
            }
            set
            {
                this.autoDeleteField = value;
            }
        }

        [XmlAttribute]
        public string ignoreCap
        {
            get
            {
                return this.ignoreCapField;
            }
            set
            {
                this.ignoreCapField = value;
            }
        }

        [XmlAttribute]
        public string operScheduler
        {
            get
            {
                return this.operSchedulerField;
            }
            set
            {
                this.operSchedulerField = value;
            }
        }

        [XmlAttribute]
        public string scheduler
        {
            get
            {
                return this.schedulerField;
            }
            set
            {
                this.schedulerField = value;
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
        public firmwareAckPolicyOwner policyOwner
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
