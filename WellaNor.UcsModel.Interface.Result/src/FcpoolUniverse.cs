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
    /// Represents a fcpoolUniverse
    /// </summary>
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class fcpoolUniverse
    {

        private object[] itemsField;

        private string[] textField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        [XmlElement("fcpoolAddr", typeof(fcpoolAddr))]
        [XmlElement("fcpoolFormat", typeof(fcpoolFormat))]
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
