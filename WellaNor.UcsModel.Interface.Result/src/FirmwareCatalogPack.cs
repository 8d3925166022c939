using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using WellaNor.UcsModel.Interface.Result;
using System.Runtime.CompilerServices;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <summary>
    /// Represents a firmwareCatalogPack
    /// </summary>
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class firmwareCatalogPack
    {

        private firmwarePackItem[] itemsField;

        private string[] textField;

        private string catalogNameField;

        private string catalogVersionField;

        private firmwareCatalogPackConfigState configStateField;

        private bool configStateFieldSpecified;

        private string configStatusMessageField;

        private string nameField;

        private string modeField;

        private ushort stageSizeField;

        private bool stageSizeFieldSpecified;

        private string updateTriggerField;

        private string descrField;

        private string intIdField;

        private uint policyLevelField;

        private bool policyLevelFieldSpecified;

        private firmwareCatalogPackPolicyOwner policyOwnerField;

        private bool policyOwnerFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        [XmlElement("firmwarePackItem")]
        public firmwarePackItem[] Items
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
        public string catalogName
        {
            get
            {
                return this.catalogNameField;
            }
            set
            {
                this.catalogNameField = value;
            }
        }

        [XmlAttribute]
        public string catalogVersion
        {
            get
            {
                return this.catalogVersionField;
            }
            set
            {
                this.catalogVersionField = value;
            }
        }

        [XmlAttribute]
        public firmwareCatalogPackConfigState configState
        {
            get
            {
                return this.configStateField;
            }
            set
            {
                this.configStateField = value;
            }
        }

        [XmlIgnore]
        public bool configStateSpecified
        {
            get
            {
                return this.configStateFieldSpecified;
            }
            set
            {
                this.configStateFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public string configStatusMessage
        {
            get
            {
                return this.configStatusMessageField;
            }
            set
            {
                this.configStatusMessageField = value;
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
        public string mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }

        [XmlAttribute]
        public ushort stageSize
        {
            get
            {
                return this.stageSizeField;
            }
            set
            {
                this.stageSizeField = value;
            }
        }

        [XmlIgnore]
        public bool stageSizeSpecified
        {
            get
            {
                return this.stageSizeFieldSpecified;
            }
            set
            {
                this.stageSizeFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public string updateTrigger
        {
            get
            {
                return this.updateTriggerField;
            }
            set
            {
                this.updateTriggerField = value;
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
        public firmwareCatalogPackPolicyOwner policyOwner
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
