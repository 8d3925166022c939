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
    public class procPrtCounts {
        
        private uint cachenospcField;
        
        private bool cachenospcFieldSpecified;
        
        private uint dbtxsField;
        
        private bool dbtxsFieldSpecified;
        
        private uint largetxsField;
        
        private bool largetxsFieldSpecified;
        
        private ulong persistTimeField;
        
        private bool persistTimeFieldSpecified;
        
        private uint totalField;
        
        private bool totalFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public uint cachenospc {
            get {
                return this.cachenospcField;
            }
            set {
                this.cachenospcField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool cachenospcSpecified {
            get {
                return this.cachenospcFieldSpecified;
            }
            set {
                this.cachenospcFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint dbtxs {
            get {
                return this.dbtxsField;
            }
            set {
                this.dbtxsField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool dbtxsSpecified {
            get {
                return this.dbtxsFieldSpecified;
            }
            set {
                this.dbtxsFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint largetxs {
            get {
                return this.largetxsField;
            }
            set {
                this.largetxsField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool largetxsSpecified {
            get {
                return this.largetxsFieldSpecified;
            }
            set {
                this.largetxsFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public ulong persistTime {
            get {
                return this.persistTimeField;
            }
            set {
                this.persistTimeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool persistTimeSpecified {
            get {
                return this.persistTimeFieldSpecified;
            }
            set {
                this.persistTimeFieldSpecified = value;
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
