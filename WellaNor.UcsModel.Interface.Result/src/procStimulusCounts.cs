namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class procStimulusCounts {
        
        private procStimulusCountsAdminState adminStateField;
        
        private bool adminStateFieldSpecified;
        
        private uint bulkedField;
        
        private bool bulkedFieldSpecified;
        
        private uint failedField;
        
        private bool failedFieldSpecified;
        
        private uint retriedField;
        
        private bool retriedFieldSpecified;
        
        private uint singletonField;
        
        private bool singletonFieldSpecified;
        
        private uint successfullField;
        
        private bool successfullFieldSpecified;
        
        private uint totalField;
        
        private bool totalFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public procStimulusCountsAdminState adminState {
            get {
                return this.adminStateField;
            }
            set {
                this.adminStateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool adminStateSpecified {
            get {
                return this.adminStateFieldSpecified;
            }
            set {
                this.adminStateFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint bulked {
            get {
                return this.bulkedField;
            }
            set {
                this.bulkedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bulkedSpecified {
            get {
                return this.bulkedFieldSpecified;
            }
            set {
                this.bulkedFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint failed {
            get {
                return this.failedField;
            }
            set {
                this.failedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool failedSpecified {
            get {
                return this.failedFieldSpecified;
            }
            set {
                this.failedFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint retried {
            get {
                return this.retriedField;
            }
            set {
                this.retriedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool retriedSpecified {
            get {
                return this.retriedFieldSpecified;
            }
            set {
                this.retriedFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint singleton {
            get {
                return this.singletonField;
            }
            set {
                this.singletonField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool singletonSpecified {
            get {
                return this.singletonFieldSpecified;
            }
            set {
                this.singletonFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint successfull {
            get {
                return this.successfullField;
            }
            set {
                this.successfullField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool successfullSpecified {
            get {
                return this.successfullFieldSpecified;
            }
            set {
                this.successfullFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool totalSpecified {
            get {
                return this.totalFieldSpecified;
            }
            set {
                this.totalFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
