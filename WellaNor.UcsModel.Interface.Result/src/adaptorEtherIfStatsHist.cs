namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class adaptorEtherIfStatsHist
    {

        private ulong idField;

        private bool idFieldSpecified;

        private uint rxBytesField;

        private bool rxBytesFieldSpecified;

        private uint rxBytesDeltaField;

        private bool rxBytesDeltaFieldSpecified;

        private uint rxBytesDeltaAvgField;

        private bool rxBytesDeltaAvgFieldSpecified;

        private uint rxBytesDeltaMaxField;

        private bool rxBytesDeltaMaxFieldSpecified;

        private uint rxBytesDeltaMinField;

        private bool rxBytesDeltaMinFieldSpecified;

        private uint rxDroppedField;

        private bool rxDroppedFieldSpecified;

        private uint rxDroppedDeltaField;

        private bool rxDroppedDeltaFieldSpecified;

        private uint rxDroppedDeltaAvgField;

        private bool rxDroppedDeltaAvgFieldSpecified;

        private uint rxDroppedDeltaMaxField;

        private bool rxDroppedDeltaMaxFieldSpecified;

        private uint rxDroppedDeltaMinField;

        private bool rxDroppedDeltaMinFieldSpecified;

        private uint rxErrorsField;

        private bool rxErrorsFieldSpecified;

        private uint rxErrorsDeltaField;

        private bool rxErrorsDeltaFieldSpecified;

        private uint rxErrorsDeltaAvgField;

        private bool rxErrorsDeltaAvgFieldSpecified;

        private uint rxErrorsDeltaMaxField;

        private bool rxErrorsDeltaMaxFieldSpecified;

        private uint rxErrorsDeltaMinField;

        private bool rxErrorsDeltaMinFieldSpecified;

        private uint rxPacketsField;

        private bool rxPacketsFieldSpecified;

        private uint rxPacketsDeltaField;

        private bool rxPacketsDeltaFieldSpecified;

        private uint rxPacketsDeltaAvgField;

        private bool rxPacketsDeltaAvgFieldSpecified;

        private uint rxPacketsDeltaMaxField;

        private bool rxPacketsDeltaMaxFieldSpecified;

        private uint rxPacketsDeltaMinField;

        private bool rxPacketsDeltaMinFieldSpecified;

        private string thresholdedField;

        private uint txBytesField;

        private bool txBytesFieldSpecified;

        private uint txBytesDeltaField;

        private bool txBytesDeltaFieldSpecified;

        private uint txBytesDeltaAvgField;

        private bool txBytesDeltaAvgFieldSpecified;

        private uint txBytesDeltaMaxField;

        private bool txBytesDeltaMaxFieldSpecified;

        private uint txBytesDeltaMinField;

        private bool txBytesDeltaMinFieldSpecified;

        private uint txDroppedField;

        private bool txDroppedFieldSpecified;

        private uint txDroppedDeltaField;

        private bool txDroppedDeltaFieldSpecified;

        private uint txDroppedDeltaAvgField;

        private bool txDroppedDeltaAvgFieldSpecified;

        private uint txDroppedDeltaMaxField;

        private bool txDroppedDeltaMaxFieldSpecified;

        private uint txDroppedDeltaMinField;

        private bool txDroppedDeltaMinFieldSpecified;

        private uint txErrorsField;

        private bool txErrorsFieldSpecified;

        private uint txErrorsDeltaField;

        private bool txErrorsDeltaFieldSpecified;

        private uint txErrorsDeltaAvgField;

        private bool txErrorsDeltaAvgFieldSpecified;

        private uint txErrorsDeltaMaxField;

        private bool txErrorsDeltaMaxFieldSpecified;

        private uint txErrorsDeltaMinField;

        private bool txErrorsDeltaMinFieldSpecified;

        private uint txPacketsField;

        private bool txPacketsFieldSpecified;

        private uint txPacketsDeltaField;

        private bool txPacketsDeltaFieldSpecified;

        private uint txPacketsDeltaAvgField;

        private bool txPacketsDeltaAvgFieldSpecified;

        private uint txPacketsDeltaMaxField;

        private bool txPacketsDeltaMaxFieldSpecified;

        private uint txPacketsDeltaMinField;

        private bool txPacketsDeltaMinFieldSpecified;

        private string mostRecentField;

        private string suspectField;

        private string timeCollectedField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong id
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxBytes
        {
            get
            {
                return this.rxBytesField;
            }
            set
            {
                this.rxBytesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBytesSpecified
        {
            get
            {
                return this.rxBytesFieldSpecified;
            }
            set
            {
                this.rxBytesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxBytesDelta
        {
            get
            {
                return this.rxBytesDeltaField;
            }
            set
            {
                this.rxBytesDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBytesDeltaSpecified
        {
            get
            {
                return this.rxBytesDeltaFieldSpecified;
            }
            set
            {
                this.rxBytesDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxBytesDeltaAvg
        {
            get
            {
                return this.rxBytesDeltaAvgField;
            }
            set
            {
                this.rxBytesDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBytesDeltaAvgSpecified
        {
            get
            {
                return this.rxBytesDeltaAvgFieldSpecified;
            }
            set
            {
                this.rxBytesDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxBytesDeltaMax
        {
            get
            {
                return this.rxBytesDeltaMaxField;
            }
            set
            {
                this.rxBytesDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBytesDeltaMaxSpecified
        {
            get
            {
                return this.rxBytesDeltaMaxFieldSpecified;
            }
            set
            {
                this.rxBytesDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxBytesDeltaMin
        {
            get
            {
                return this.rxBytesDeltaMinField;
            }
            set
            {
                this.rxBytesDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBytesDeltaMinSpecified
        {
            get
            {
                return this.rxBytesDeltaMinFieldSpecified;
            }
            set
            {
                this.rxBytesDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxDropped
        {
            get
            {
                return this.rxDroppedField;
            }
            set
            {
                this.rxDroppedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDroppedSpecified
        {
            get
            {
                return this.rxDroppedFieldSpecified;
            }
            set
            {
                this.rxDroppedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxDroppedDelta
        {
            get
            {
                return this.rxDroppedDeltaField;
            }
            set
            {
                this.rxDroppedDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDroppedDeltaSpecified
        {
            get
            {
                return this.rxDroppedDeltaFieldSpecified;
            }
            set
            {
                this.rxDroppedDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxDroppedDeltaAvg
        {
            get
            {
                return this.rxDroppedDeltaAvgField;
            }
            set
            {
                this.rxDroppedDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDroppedDeltaAvgSpecified
        {
            get
            {
                return this.rxDroppedDeltaAvgFieldSpecified;
            }
            set
            {
                this.rxDroppedDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxDroppedDeltaMax
        {
            get
            {
                return this.rxDroppedDeltaMaxField;
            }
            set
            {
                this.rxDroppedDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDroppedDeltaMaxSpecified
        {
            get
            {
                return this.rxDroppedDeltaMaxFieldSpecified;
            }
            set
            {
                this.rxDroppedDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxDroppedDeltaMin
        {
            get
            {
                return this.rxDroppedDeltaMinField;
            }
            set
            {
                this.rxDroppedDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxDroppedDeltaMinSpecified
        {
            get
            {
                return this.rxDroppedDeltaMinFieldSpecified;
            }
            set
            {
                this.rxDroppedDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxErrors
        {
            get
            {
                return this.rxErrorsField;
            }
            set
            {
                this.rxErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxErrorsSpecified
        {
            get
            {
                return this.rxErrorsFieldSpecified;
            }
            set
            {
                this.rxErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxErrorsDelta
        {
            get
            {
                return this.rxErrorsDeltaField;
            }
            set
            {
                this.rxErrorsDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxErrorsDeltaSpecified
        {
            get
            {
                return this.rxErrorsDeltaFieldSpecified;
            }
            set
            {
                this.rxErrorsDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxErrorsDeltaAvg
        {
            get
            {
                return this.rxErrorsDeltaAvgField;
            }
            set
            {
                this.rxErrorsDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxErrorsDeltaAvgSpecified
        {
            get
            {
                return this.rxErrorsDeltaAvgFieldSpecified;
            }
            set
            {
                this.rxErrorsDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxErrorsDeltaMax
        {
            get
            {
                return this.rxErrorsDeltaMaxField;
            }
            set
            {
                this.rxErrorsDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxErrorsDeltaMaxSpecified
        {
            get
            {
                return this.rxErrorsDeltaMaxFieldSpecified;
            }
            set
            {
                this.rxErrorsDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxErrorsDeltaMin
        {
            get
            {
                return this.rxErrorsDeltaMinField;
            }
            set
            {
                this.rxErrorsDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxErrorsDeltaMinSpecified
        {
            get
            {
                return this.rxErrorsDeltaMinFieldSpecified;
            }
            set
            {
                this.rxErrorsDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxPackets
        {
            get
            {
                return this.rxPacketsField;
            }
            set
            {
                this.rxPacketsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPacketsSpecified
        {
            get
            {
                return this.rxPacketsFieldSpecified;
            }
            set
            {
                this.rxPacketsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxPacketsDelta
        {
            get
            {
                return this.rxPacketsDeltaField;
            }
            set
            {
                this.rxPacketsDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPacketsDeltaSpecified
        {
            get
            {
                return this.rxPacketsDeltaFieldSpecified;
            }
            set
            {
                this.rxPacketsDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxPacketsDeltaAvg
        {
            get
            {
                return this.rxPacketsDeltaAvgField;
            }
            set
            {
                this.rxPacketsDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPacketsDeltaAvgSpecified
        {
            get
            {
                return this.rxPacketsDeltaAvgFieldSpecified;
            }
            set
            {
                this.rxPacketsDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxPacketsDeltaMax
        {
            get
            {
                return this.rxPacketsDeltaMaxField;
            }
            set
            {
                this.rxPacketsDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPacketsDeltaMaxSpecified
        {
            get
            {
                return this.rxPacketsDeltaMaxFieldSpecified;
            }
            set
            {
                this.rxPacketsDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint rxPacketsDeltaMin
        {
            get
            {
                return this.rxPacketsDeltaMinField;
            }
            set
            {
                this.rxPacketsDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxPacketsDeltaMinSpecified
        {
            get
            {
                return this.rxPacketsDeltaMinFieldSpecified;
            }
            set
            {
                this.rxPacketsDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string thresholded
        {
            get
            {
                return this.thresholdedField;
            }
            set
            {
                this.thresholdedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txBytes
        {
            get
            {
                return this.txBytesField;
            }
            set
            {
                this.txBytesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBytesSpecified
        {
            get
            {
                return this.txBytesFieldSpecified;
            }
            set
            {
                this.txBytesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txBytesDelta
        {
            get
            {
                return this.txBytesDeltaField;
            }
            set
            {
                this.txBytesDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBytesDeltaSpecified
        {
            get
            {
                return this.txBytesDeltaFieldSpecified;
            }
            set
            {
                this.txBytesDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txBytesDeltaAvg
        {
            get
            {
                return this.txBytesDeltaAvgField;
            }
            set
            {
                this.txBytesDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBytesDeltaAvgSpecified
        {
            get
            {
                return this.txBytesDeltaAvgFieldSpecified;
            }
            set
            {
                this.txBytesDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txBytesDeltaMax
        {
            get
            {
                return this.txBytesDeltaMaxField;
            }
            set
            {
                this.txBytesDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBytesDeltaMaxSpecified
        {
            get
            {
                return this.txBytesDeltaMaxFieldSpecified;
            }
            set
            {
                this.txBytesDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txBytesDeltaMin
        {
            get
            {
                return this.txBytesDeltaMinField;
            }
            set
            {
                this.txBytesDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBytesDeltaMinSpecified
        {
            get
            {
                return this.txBytesDeltaMinFieldSpecified;
            }
            set
            {
                this.txBytesDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txDropped
        {
            get
            {
                return this.txDroppedField;
            }
            set
            {
                this.txDroppedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDroppedSpecified
        {
            get
            {
                return this.txDroppedFieldSpecified;
            }
            set
            {
                this.txDroppedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txDroppedDelta
        {
            get
            {
                return this.txDroppedDeltaField;
            }
            set
            {
                this.txDroppedDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDroppedDeltaSpecified
        {
            get
            {
                return this.txDroppedDeltaFieldSpecified;
            }
            set
            {
                this.txDroppedDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txDroppedDeltaAvg
        {
            get
            {
                return this.txDroppedDeltaAvgField;
            }
            set
            {
                this.txDroppedDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDroppedDeltaAvgSpecified
        {
            get
            {
                return this.txDroppedDeltaAvgFieldSpecified;
            }
            set
            {
                this.txDroppedDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txDroppedDeltaMax
        {
            get
            {
                return this.txDroppedDeltaMaxField;
            }
            set
            {
                this.txDroppedDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDroppedDeltaMaxSpecified
        {
            get
            {
                return this.txDroppedDeltaMaxFieldSpecified;
            }
            set
            {
                this.txDroppedDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txDroppedDeltaMin
        {
            get
            {
                return this.txDroppedDeltaMinField;
            }
            set
            {
                this.txDroppedDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txDroppedDeltaMinSpecified
        {
            get
            {
                return this.txDroppedDeltaMinFieldSpecified;
            }
            set
            {
                this.txDroppedDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txErrors
        {
            get
            {
                return this.txErrorsField;
            }
            set
            {
                this.txErrorsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txErrorsSpecified
        {
            get
            {
                return this.txErrorsFieldSpecified;
            }
            set
            {
                this.txErrorsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txErrorsDelta
        {
            get
            {
                return this.txErrorsDeltaField;
            }
            set
            {
                this.txErrorsDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txErrorsDeltaSpecified
        {
            get
            {
                return this.txErrorsDeltaFieldSpecified;
            }
            set
            {
                this.txErrorsDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txErrorsDeltaAvg
        {
            get
            {
                return this.txErrorsDeltaAvgField;
            }
            set
            {
                this.txErrorsDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txErrorsDeltaAvgSpecified
        {
            get
            {
                return this.txErrorsDeltaAvgFieldSpecified;
            }
            set
            {
                this.txErrorsDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txErrorsDeltaMax
        {
            get
            {
                return this.txErrorsDeltaMaxField;
            }
            set
            {
                this.txErrorsDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txErrorsDeltaMaxSpecified
        {
            get
            {
                return this.txErrorsDeltaMaxFieldSpecified;
            }
            set
            {
                this.txErrorsDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txErrorsDeltaMin
        {
            get
            {
                return this.txErrorsDeltaMinField;
            }
            set
            {
                this.txErrorsDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txErrorsDeltaMinSpecified
        {
            get
            {
                return this.txErrorsDeltaMinFieldSpecified;
            }
            set
            {
                this.txErrorsDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txPackets
        {
            get
            {
                return this.txPacketsField;
            }
            set
            {
                this.txPacketsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPacketsSpecified
        {
            get
            {
                return this.txPacketsFieldSpecified;
            }
            set
            {
                this.txPacketsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txPacketsDelta
        {
            get
            {
                return this.txPacketsDeltaField;
            }
            set
            {
                this.txPacketsDeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPacketsDeltaSpecified
        {
            get
            {
                return this.txPacketsDeltaFieldSpecified;
            }
            set
            {
                this.txPacketsDeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txPacketsDeltaAvg
        {
            get
            {
                return this.txPacketsDeltaAvgField;
            }
            set
            {
                this.txPacketsDeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPacketsDeltaAvgSpecified
        {
            get
            {
                return this.txPacketsDeltaAvgFieldSpecified;
            }
            set
            {
                this.txPacketsDeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txPacketsDeltaMax
        {
            get
            {
                return this.txPacketsDeltaMaxField;
            }
            set
            {
                this.txPacketsDeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPacketsDeltaMaxSpecified
        {
            get
            {
                return this.txPacketsDeltaMaxFieldSpecified;
            }
            set
            {
                this.txPacketsDeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint txPacketsDeltaMin
        {
            get
            {
                return this.txPacketsDeltaMinField;
            }
            set
            {
                this.txPacketsDeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txPacketsDeltaMinSpecified
        {
            get
            {
                return this.txPacketsDeltaMinFieldSpecified;
            }
            set
            {
                this.txPacketsDeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mostRecent
        {
            get
            {
                return this.mostRecentField;
            }
            set
            {
                this.mostRecentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string suspect
        {
            get
            {
                return this.suspectField;
            }
            set
            {
                this.suspectField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeCollected
        {
            get
            {
                return this.timeCollectedField;
            }
            set
            {
                this.timeCollectedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlTextAttribute()]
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
    }

}
