namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class adaptorEthPortMcastStatsHist
    {

        private ulong broadcastPacketsField;

        private bool broadcastPacketsFieldSpecified;

        private ulong broadcastPacketsDeltaField;

        private bool broadcastPacketsDeltaFieldSpecified;

        private ulong broadcastPacketsDeltaAvgField;

        private bool broadcastPacketsDeltaAvgFieldSpecified;

        private ulong broadcastPacketsDeltaMaxField;

        private bool broadcastPacketsDeltaMaxFieldSpecified;

        private ulong broadcastPacketsDeltaMinField;

        private bool broadcastPacketsDeltaMinFieldSpecified;

        private ulong idField;

        private bool idFieldSpecified;

        private ulong multicastPacketsField;

        private bool multicastPacketsFieldSpecified;

        private ulong multicastPacketsDeltaField;

        private bool multicastPacketsDeltaFieldSpecified;

        private ulong multicastPacketsDeltaAvgField;

        private bool multicastPacketsDeltaAvgFieldSpecified;

        private ulong multicastPacketsDeltaMaxField;

        private bool multicastPacketsDeltaMaxFieldSpecified;

        private ulong multicastPacketsDeltaMinField;

        private bool multicastPacketsDeltaMinFieldSpecified;

        private string thresholdedField;

        private ulong unicastPacketsField;

        private bool unicastPacketsFieldSpecified;

        private ulong unicastPacketsDeltaField;

        private bool unicastPacketsDeltaFieldSpecified;

        private ulong unicastPacketsDeltaAvgField;

        private bool unicastPacketsDeltaAvgFieldSpecified;

        private ulong unicastPacketsDeltaMaxField;

        private bool unicastPacketsDeltaMaxFieldSpecified;

        private ulong unicastPacketsDeltaMinField;

        private bool unicastPacketsDeltaMinFieldSpecified;

        private string mostRecentField;

        private string suspectField;

        private string timeCollectedField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [XmlAttribute()]
        public ulong broadcastPackets {
            get => this.broadcastPacketsField;
            set => this.broadcastPacketsField = value;
        }

        [XmlIgnore()]
        public bool broadcastPacketsSpecified {
            get => this.broadcastPacketsFieldSpecified;
            set => this.broadcastPacketsFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong broadcastPacketsDelta {
            get => this.broadcastPacketsDeltaField;
            set => this.broadcastPacketsDeltaField = value;
        }

        [XmlIgnore()]
        public bool broadcastPacketsDeltaSpecified {
            get => this.broadcastPacketsDeltaFieldSpecified;
            set => this.broadcastPacketsDeltaFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong broadcastPacketsDeltaAvg {
            get => this.broadcastPacketsDeltaAvgField;
            set => this.broadcastPacketsDeltaAvgField = value;
        }

        [XmlIgnore()]
        public bool broadcastPacketsDeltaAvgSpecified {
            get => this.broadcastPacketsDeltaAvgFieldSpecified;
            set => this.broadcastPacketsDeltaAvgFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong broadcastPacketsDeltaMax {
            get => this.broadcastPacketsDeltaMaxField;
            set => this.broadcastPacketsDeltaMaxField = value;
        }

        [XmlIgnore()]
        public bool broadcastPacketsDeltaMaxSpecified {
            get => this.broadcastPacketsDeltaMaxFieldSpecified;
            set => this.broadcastPacketsDeltaMaxFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong broadcastPacketsDeltaMin {
            get => this.broadcastPacketsDeltaMinField;
            set => this.broadcastPacketsDeltaMinField = value;
        }

        [XmlIgnore()]
        public bool broadcastPacketsDeltaMinSpecified {
            get => this.broadcastPacketsDeltaMinFieldSpecified;
            set => this.broadcastPacketsDeltaMinFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong id {
            get => this.idField;
            set => this.idField = value;
        }

        [XmlIgnore()]
        public bool idSpecified {
            get => this.idFieldSpecified;
            set => this.idFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong multicastPackets {
            get => this.multicastPacketsField;
            set => this.multicastPacketsField = value;
        }

        [XmlIgnore()]
        public bool multicastPacketsSpecified {
            get => this.multicastPacketsFieldSpecified;
            set => this.multicastPacketsFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong multicastPacketsDelta {
            get => this.multicastPacketsDeltaField;
            set => this.multicastPacketsDeltaField = value;
        }

        [XmlIgnore()]
        public bool multicastPacketsDeltaSpecified {
            get => this.multicastPacketsDeltaFieldSpecified;
            set => this.multicastPacketsDeltaFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong multicastPacketsDeltaAvg {
            get => this.multicastPacketsDeltaAvgField;
            set => this.multicastPacketsDeltaAvgField = value;
        }

        [XmlIgnore()]
        public bool multicastPacketsDeltaAvgSpecified {
            get => this.multicastPacketsDeltaAvgFieldSpecified;
            set => this.multicastPacketsDeltaAvgFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong multicastPacketsDeltaMax {
            get => this.multicastPacketsDeltaMaxField;
            set => this.multicastPacketsDeltaMaxField = value;
        }

        [XmlIgnore()]
        public bool multicastPacketsDeltaMaxSpecified {
            get => this.multicastPacketsDeltaMaxFieldSpecified;
            set => this.multicastPacketsDeltaMaxFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong multicastPacketsDeltaMin {
            get => this.multicastPacketsDeltaMinField;
            set => this.multicastPacketsDeltaMinField = value;
        }

        [XmlIgnore()]
        public bool multicastPacketsDeltaMinSpecified {
            get => this.multicastPacketsDeltaMinFieldSpecified;
            set => this.multicastPacketsDeltaMinFieldSpecified = value;
        }

        [XmlAttribute()]
        public string thresholded {
            get => this.thresholdedField;
            set => this.thresholdedField = value;
        }

        [XmlAttribute()]
        public ulong unicastPackets {
            get => this.unicastPacketsField;
            set => this.unicastPacketsField = value;
        }

        [XmlIgnore()]
        public bool unicastPacketsSpecified {
            get => this.unicastPacketsFieldSpecified;
            set => this.unicastPacketsFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong unicastPacketsDelta {
            get => this.unicastPacketsDeltaField;
            set => this.unicastPacketsDeltaField = value;
        }

        [XmlIgnore()]
        public bool unicastPacketsDeltaSpecified {
            get => this.unicastPacketsDeltaFieldSpecified;
            set => this.unicastPacketsDeltaFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong unicastPacketsDeltaAvg {
            get => this.unicastPacketsDeltaAvgField;
            set => this.unicastPacketsDeltaAvgField = value;
        }

        [XmlIgnore()]
        public bool unicastPacketsDeltaAvgSpecified {
            get => this.unicastPacketsDeltaAvgFieldSpecified;
            set => this.unicastPacketsDeltaAvgFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong unicastPacketsDeltaMax {
            get => this.unicastPacketsDeltaMaxField;
            set => this.unicastPacketsDeltaMaxField = value;
        }

        [XmlIgnore()]
        public bool unicastPacketsDeltaMaxSpecified {
            get => this.unicastPacketsDeltaMaxFieldSpecified;
            set => this.unicastPacketsDeltaMaxFieldSpecified = value;
        }

        [XmlAttribute()]
        public ulong unicastPacketsDeltaMin {
            get => this.unicastPacketsDeltaMinField;
            set => this.unicastPacketsDeltaMinField = value;
        }

        [XmlIgnore()]
        public bool unicastPacketsDeltaMinSpecified {
            get => this.unicastPacketsDeltaMinFieldSpecified;
            set => this.unicastPacketsDeltaMinFieldSpecified = value;
        }

        [XmlAttribute()]
        public string mostRecent {
            get => this.mostRecentField;
            set => this.mostRecentField = value;
        }

        [XmlAttribute()]
        public string suspect {
            get => this.suspectField;
            set => this.suspectField = value;
        }

        [XmlAttribute()]
        public string timeCollected {
            get => this.timeCollectedField;
            set => this.timeCollectedField = value;
        }

        [XmlAttribute()]
        public string childAction {
            get => this.childActionField;
            set => this.childActionField = value;
        }

        [XmlAttribute()]
        public string dn {
            get => this.dnField;
            set => this.dnField = value;
        }

        [XmlAttribute()]
        public string rn {
            get => this.rnField;
            set => this.rnField = value;
        }

        [XmlAttribute()]
        public string status {
            get => this.statusField;
            set => this.statusField = value;
        }

        [XmlText()]
        public string[] Text {
            get => this.textField;
            set => this.textField = value;
        }
    }
}
