namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherServerIntFIoFsm {
        private etherServerIntFIoFsmStage[] itemsField;

        private string[] textField;

        private etherServerIntFIoFsmCurrentFsm currentFsmField;

        private bool currentFsmFieldSpecified;

        private string completionTimeField;

        private string descrField;

        private etherServerIntFIoFsmFsmStatus fsmStatusField;

        private bool fsmStatusFieldSpecified;

        private uint instanceIdField;

        private bool instanceIdFieldSpecified;

        private string progressField;

        private string rmtErrCodeField;

        private string rmtErrDescrField;

        private string rmtRsltField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("etherServerIntFIoFsmStage")]
        public etherServerIntFIoFsmStage[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherServerIntFIoFsmCurrentFsm currentFsm {
            get {
                return this.currentFsmField;
            }
            set {
                this.currentFsmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentFsmSpecified {
            get {
                return this.currentFsmFieldSpecified;
            }
            set {
                this.currentFsmFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string completionTime {
            get {
                return this.completionTimeField;
            }
            set {
                this.completionTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherServerIntFIoFsmFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instanceIdSpecified {
            get {
                return this.instanceIdFieldSpecified;
            }
            set {
                this.instanceIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrCode {
            get {
                return this.rmtErrCodeField;
            }
            set {
                this.rmtErrCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrDescr {
            get {
                return this.rmtErrDescrField;
            }
            set {
                this.rmtErrDescrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtRslt {
            get {
                return this.rmtRsltField;
            }
            set {
                this.rmtRsltField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherServerIntFIoFsmStage {
        private etherServerIntFIoFsmStageName nameField;

        private bool nameFieldSpecified;

        private string descrField;

        private string lastUpdateTimeField;

        private ushort orderField;

        private bool orderFieldSpecified;

        private byte retryField;

        private bool retryFieldSpecified;

        private etherServerIntFIoFsmStageStageStatus stageStatusField;

        private bool stageStatusFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherServerIntFIoFsmStageName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameSpecified {
            get {
                return this.nameFieldSpecified;
            }
            set {
                this.nameFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastUpdateTime {
            get {
                return this.lastUpdateTimeField;
            }
            set {
                this.lastUpdateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderSpecified {
            get {
                return this.orderFieldSpecified;
            }
            set {
                this.orderFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte retry {
            get {
                return this.retryField;
            }
            set {
                this.retryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retrySpecified {
            get {
                return this.retryFieldSpecified;
            }
            set {
                this.retryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherServerIntFIoFsmStageStageStatus stageStatus {
            get {
                return this.stageStatusField;
            }
            set {
                this.stageStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stageStatusSpecified {
            get {
                return this.stageStatusFieldSpecified;
            }
            set {
                this.stageStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherServerIntFIoFsmTask {
        private string flagsField;

        private etherServerIntFIoFsmTaskItem itemField;

        private bool itemFieldSpecified;

        private etherServerIntFIoFsmTaskCompletion completionField;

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
        public string flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherServerIntFIoFsmTaskItem item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itemSpecified {
            get {
                return this.itemFieldSpecified;
            }
            set {
                this.itemFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public etherServerIntFIoFsmTaskCompletion completion {
            get {
                return this.completionField;
            }
            set {
                this.completionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool completionSpecified {
            get {
                return this.completionFieldSpecified;
            }
            set {
                this.completionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint seqId {
            get {
                return this.seqIdField;
            }
            set {
                this.seqIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seqIdSpecified {
            get {
                return this.seqIdFieldSpecified;
            }
            set {
                this.seqIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class etherRxStatsHist {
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

        private ulong jumboPacketsField;

        private bool jumboPacketsFieldSpecified;

        private ulong jumboPacketsDeltaField;

        private bool jumboPacketsDeltaFieldSpecified;

        private ulong jumboPacketsDeltaAvgField;

        private bool jumboPacketsDeltaAvgFieldSpecified;

        private ulong jumboPacketsDeltaMaxField;

        private bool jumboPacketsDeltaMaxFieldSpecified;

        private ulong jumboPacketsDeltaMinField;

        private bool jumboPacketsDeltaMinFieldSpecified;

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

        private ulong totalBytesField;

        private bool totalBytesFieldSpecified;

        private ulong totalBytesDeltaField;

        private bool totalBytesDeltaFieldSpecified;

        private ulong totalBytesDeltaAvgField;

        private bool totalBytesDeltaAvgFieldSpecified;

        private ulong totalBytesDeltaMaxField;

        private bool totalBytesDeltaMaxFieldSpecified;

        private ulong totalBytesDeltaMinField;

        private bool totalBytesDeltaMinFieldSpecified;

        private ulong totalPacketsField;

        private bool totalPacketsFieldSpecified;

        private ulong totalPacketsDeltaField;

        private bool totalPacketsDeltaFieldSpecified;

        private ulong totalPacketsDeltaAvgField;

        private bool totalPacketsDeltaAvgFieldSpecified;

        private ulong totalPacketsDeltaMaxField;

        private bool totalPacketsDeltaMaxFieldSpecified;

        private ulong totalPacketsDeltaMinField;

        private bool totalPacketsDeltaMinFieldSpecified;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPackets {
            get {
                return this.broadcastPacketsField;
            }
            set {
                this.broadcastPacketsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsSpecified {
            get {
                return this.broadcastPacketsFieldSpecified;
            }
            set {
                this.broadcastPacketsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDelta {
            get {
                return this.broadcastPacketsDeltaField;
            }
            set {
                this.broadcastPacketsDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaSpecified {
            get {
                return this.broadcastPacketsDeltaFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaAvg {
            get {
                return this.broadcastPacketsDeltaAvgField;
            }
            set {
                this.broadcastPacketsDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaAvgSpecified {
            get {
                return this.broadcastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMax {
            get {
                return this.broadcastPacketsDeltaMaxField;
            }
            set {
                this.broadcastPacketsDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMaxSpecified {
            get {
                return this.broadcastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong broadcastPacketsDeltaMin {
            get {
                return this.broadcastPacketsDeltaMinField;
            }
            set {
                this.broadcastPacketsDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool broadcastPacketsDeltaMinSpecified {
            get {
                return this.broadcastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.broadcastPacketsDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPackets {
            get {
                return this.jumboPacketsField;
            }
            set {
                this.jumboPacketsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsSpecified {
            get {
                return this.jumboPacketsFieldSpecified;
            }
            set {
                this.jumboPacketsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDelta {
            get {
                return this.jumboPacketsDeltaField;
            }
            set {
                this.jumboPacketsDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaSpecified {
            get {
                return this.jumboPacketsDeltaFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaAvg {
            get {
                return this.jumboPacketsDeltaAvgField;
            }
            set {
                this.jumboPacketsDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaAvgSpecified {
            get {
                return this.jumboPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaMax {
            get {
                return this.jumboPacketsDeltaMaxField;
            }
            set {
                this.jumboPacketsDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaMaxSpecified {
            get {
                return this.jumboPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong jumboPacketsDeltaMin {
            get {
                return this.jumboPacketsDeltaMinField;
            }
            set {
                this.jumboPacketsDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jumboPacketsDeltaMinSpecified {
            get {
                return this.jumboPacketsDeltaMinFieldSpecified;
            }
            set {
                this.jumboPacketsDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPackets {
            get {
                return this.multicastPacketsField;
            }
            set {
                this.multicastPacketsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsSpecified {
            get {
                return this.multicastPacketsFieldSpecified;
            }
            set {
                this.multicastPacketsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDelta {
            get {
                return this.multicastPacketsDeltaField;
            }
            set {
                this.multicastPacketsDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaSpecified {
            get {
                return this.multicastPacketsDeltaFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaAvg {
            get {
                return this.multicastPacketsDeltaAvgField;
            }
            set {
                this.multicastPacketsDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaAvgSpecified {
            get {
                return this.multicastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMax {
            get {
                return this.multicastPacketsDeltaMaxField;
            }
            set {
                this.multicastPacketsDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMaxSpecified {
            get {
                return this.multicastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multicastPacketsDeltaMin {
            get {
                return this.multicastPacketsDeltaMinField;
            }
            set {
                this.multicastPacketsDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multicastPacketsDeltaMinSpecified {
            get {
                return this.multicastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.multicastPacketsDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytes {
            get {
                return this.totalBytesField;
            }
            set {
                this.totalBytesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesSpecified {
            get {
                return this.totalBytesFieldSpecified;
            }
            set {
                this.totalBytesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDelta {
            get {
                return this.totalBytesDeltaField;
            }
            set {
                this.totalBytesDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaSpecified {
            get {
                return this.totalBytesDeltaFieldSpecified;
            }
            set {
                this.totalBytesDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaAvg {
            get {
                return this.totalBytesDeltaAvgField;
            }
            set {
                this.totalBytesDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaAvgSpecified {
            get {
                return this.totalBytesDeltaAvgFieldSpecified;
            }
            set {
                this.totalBytesDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaMax {
            get {
                return this.totalBytesDeltaMaxField;
            }
            set {
                this.totalBytesDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaMaxSpecified {
            get {
                return this.totalBytesDeltaMaxFieldSpecified;
            }
            set {
                this.totalBytesDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalBytesDeltaMin {
            get {
                return this.totalBytesDeltaMinField;
            }
            set {
                this.totalBytesDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesDeltaMinSpecified {
            get {
                return this.totalBytesDeltaMinFieldSpecified;
            }
            set {
                this.totalBytesDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPackets {
            get {
                return this.totalPacketsField;
            }
            set {
                this.totalPacketsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsSpecified {
            get {
                return this.totalPacketsFieldSpecified;
            }
            set {
                this.totalPacketsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDelta {
            get {
                return this.totalPacketsDeltaField;
            }
            set {
                this.totalPacketsDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaSpecified {
            get {
                return this.totalPacketsDeltaFieldSpecified;
            }
            set {
                this.totalPacketsDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaAvg {
            get {
                return this.totalPacketsDeltaAvgField;
            }
            set {
                this.totalPacketsDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaAvgSpecified {
            get {
                return this.totalPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.totalPacketsDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMax {
            get {
                return this.totalPacketsDeltaMaxField;
            }
            set {
                this.totalPacketsDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMaxSpecified {
            get {
                return this.totalPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.totalPacketsDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong totalPacketsDeltaMin {
            get {
                return this.totalPacketsDeltaMinField;
            }
            set {
                this.totalPacketsDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPacketsDeltaMinSpecified {
            get {
                return this.totalPacketsDeltaMinFieldSpecified;
            }
            set {
                this.totalPacketsDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPackets {
            get {
                return this.unicastPacketsField;
            }
            set {
                this.unicastPacketsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsSpecified {
            get {
                return this.unicastPacketsFieldSpecified;
            }
            set {
                this.unicastPacketsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDelta {
            get {
                return this.unicastPacketsDeltaField;
            }
            set {
                this.unicastPacketsDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaSpecified {
            get {
                return this.unicastPacketsDeltaFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaAvg {
            get {
                return this.unicastPacketsDeltaAvgField;
            }
            set {
                this.unicastPacketsDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaAvgSpecified {
            get {
                return this.unicastPacketsDeltaAvgFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMax {
            get {
                return this.unicastPacketsDeltaMaxField;
            }
            set {
                this.unicastPacketsDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMaxSpecified {
            get {
                return this.unicastPacketsDeltaMaxFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong unicastPacketsDeltaMin {
            get {
                return this.unicastPacketsDeltaMinField;
            }
            set {
                this.unicastPacketsDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unicastPacketsDeltaMinSpecified {
            get {
                return this.unicastPacketsDeltaMinFieldSpecified;
            }
            set {
                this.unicastPacketsDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mostRecent {
            get {
                return this.mostRecentField;
            }
            set {
                this.mostRecentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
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
