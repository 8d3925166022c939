using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class extpolProviderFsmTask
    {
        private string flagsField;

        private extpolProviderFsmTaskItem itemField;

        private bool itemFieldSpecified;

        private extpolProviderFsmTaskCompletion completionField;

        private bool completionFieldSpecified;

        private uint seqIdField;

        private bool seqIdFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string flags
        {
            get { return flagsField; }
            set { flagsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderFsmTaskItem item
        {
            get { return itemField; }
            set { itemField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itemSpecified
        {
            get
            {
                return itemFieldSpecified;
            }
            set
            {
                itemFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public extpolProviderFsmTaskCompletion completion
        {
            get { return completionField; }
            set { completionField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool completionSpecified
        {
            get
            {
                return completionFieldSpecified;
            }
            set
            {
                completionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint seqId
        {
            get { return seqIdField; }
            set { seqIdField = value; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seqIdSpecified
        {
            get
            {
                return seqIdFieldSpecified;
            }
            set
            {
                seqIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction
        {
            get { return childActionField; }
            set { childActionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn
        {
            get { return dnField; }
            set { dnField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn
        {
            get { return rnField; }
            set { rnField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status
        {
            get { return statusField; }
            set { statusField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text
        {
            get { return textField; }
            set { textField = value; }
        }
    }
}
