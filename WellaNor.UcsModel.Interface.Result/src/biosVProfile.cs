namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class biosVProfile {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string nameField;
        
        private string rebootOnUpdateField;
        
        private string descrField;
        
        private string intIdField;
        
        private uint policyLevelField;
        
        private bool policyLevelFieldSpecified;
        
        private biosVProfilePolicyOwner policyOwnerField;
        
        private bool policyOwnerFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("biosVfSparingMode", typeof(biosVfSparingMode))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfExecuteDisableBit", typeof(biosVfExecuteDisableBit))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfMemoryMappedIOAbove4GB", typeof(biosVfMemoryMappedIOAbove4GB))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfAssertNMIOnPERR", typeof(biosVfAssertNMIOnPERR))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfNUMAOptimized", typeof(biosVfNUMAOptimized))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfACPI10Support", typeof(biosVfACPI10Support))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfFrontPanelLockout", typeof(biosVfFrontPanelLockout))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfProcessorC6Report", typeof(biosVfProcessorC6Report))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfProcessorC3Report", typeof(biosVfProcessorC3Report))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfIntelEntrySASRAIDModule", typeof(biosVfIntelEntrySASRAIDModule))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfSelectMemoryRASConfiguration", typeof(biosVfSelectMemoryRASConfiguration))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfUEFIOSUseLegacyVideo", typeof(biosVfUEFIOSUseLegacyVideo))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfAssertNMIOnSERR", typeof(biosVfAssertNMIOnSERR))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfBootOptionRetry", typeof(biosVfBootOptionRetry))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfIntelHyperThreadingTech", typeof(biosVfIntelHyperThreadingTech))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfIntelTurboBoostTech", typeof(biosVfIntelTurboBoostTech))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfIntelVTForDirectedIO", typeof(biosVfIntelVTForDirectedIO))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfIntelVirtualizationTechnology", typeof(biosVfIntelVirtualizationTechnology))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfLvDIMMSupport", typeof(biosVfLvDIMMSupport))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfMaxVariableMTRRSetting", typeof(biosVfMaxVariableMTRRSetting))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfCPUPerformance", typeof(biosVfCPUPerformance))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfConsoleRedirection", typeof(biosVfConsoleRedirection))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfSerialPortAEnable", typeof(biosVfSerialPortAEnable))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfCoreMultiProcessing", typeof(biosVfCoreMultiProcessing))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfSriovConfig", typeof(biosVfSriovConfig))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfMaximumMemoryBelow4GB", typeof(biosVfMaximumMemoryBelow4GB))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfUSBBootConfig", typeof(biosVfUSBBootConfig))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfMirroringMode", typeof(biosVfMirroringMode))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfOSBootWatchdogTimer", typeof(biosVfOSBootWatchdogTimer))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfOSBootWatchdogTimerPolicy", typeof(biosVfOSBootWatchdogTimerPolicy))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfProcessorC7Report", typeof(biosVfProcessorC7Report))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfProcessorCState", typeof(biosVfProcessorCState))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfQuietBoot", typeof(biosVfQuietBoot))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfResumeOnACPowerLoss", typeof(biosVfResumeOnACPowerLoss))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfDirectCacheAccess", typeof(biosVfDirectCacheAccess))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfOSBootWatchdogTimerTimeout", typeof(biosVfOSBootWatchdogTimerTimeout))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfOnboardSATAController", typeof(biosVfOnboardSATAController))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfOnboardStorage", typeof(biosVfOnboardStorage))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfOptionROMEnable", typeof(biosVfOptionROMEnable))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfEnhancedIntelSpeedStepTech", typeof(biosVfEnhancedIntelSpeedStepTech))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfUCSMBootOrderRuleControl", typeof(biosVfUCSMBootOrderRuleControl))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfUSBFrontPanelAccessLock", typeof(biosVfUSBFrontPanelAccessLock))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfUSBSystemIdlePowerOptimizingSetting", typeof(biosVfUSBSystemIdlePowerOptimizingSetting))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfOptionROMLoad", typeof(biosVfOptionROMLoad))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfPCISlotOptionROMEnable", typeof(biosVfPCISlotOptionROMEnable))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfPOSTErrorPause", typeof(biosVfPOSTErrorPause))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfPackageCStateLimit", typeof(biosVfPackageCStateLimit))]
        [System.Xml.Serialization.XmlElementAttribute("biosVfProcessorC1E", typeof(biosVfProcessorC1E))]
        public object[] Items {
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rebootOnUpdate {
            get {
                return this.rebootOnUpdateField;
            }
            set {
                this.rebootOnUpdateField = value;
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
        public string intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint policyLevel {
            get {
                return this.policyLevelField;
            }
            set {
                this.policyLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policyLevelSpecified {
            get {
                return this.policyLevelFieldSpecified;
            }
            set {
                this.policyLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public biosVProfilePolicyOwner policyOwner {
            get {
                return this.policyOwnerField;
            }
            set {
                this.policyOwnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policyOwnerSpecified {
            get {
                return this.policyOwnerFieldSpecified;
            }
            set {
                this.policyOwnerFieldSpecified = value;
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
}
