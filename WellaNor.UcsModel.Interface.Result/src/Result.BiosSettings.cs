using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosSettingRef {
        private string constantNameField;
        private biosSettingRefIsDefault isDefaultField;
        private bool isDefaultFieldSpecified;
        private string nameField;
        private biosSettingRefIsSupported isSupportedField;
        private bool isSupportedFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public string constantName {
            get {
                return this.constantNameField;
            }
            set {
                this.constantNameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public biosSettingRefIsDefault isDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool isDefaultSpecified {
            get {
                return this.isDefaultFieldSpecified;
            }
            set {
                this.isDefaultFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public biosSettingRefIsSupported isSupported {
            get {
                return this.isSupportedField;
            }
            set {
                this.isSupportedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool isSupportedSpecified {
            get {
                return this.isSupportedFieldSpecified;
            }
            set {
                this.isSupportedFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosRef {
        private biosFeatureRef[] itemsField;
        private string[] textField;
        private biosRefIsSupported isSupportedField;
        private bool isSupportedFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        
        [XmlElementAttribute("biosFeatureRef")]
        public biosFeatureRef[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
        
        [XmlAttributeAttribute()]
        public biosRefIsSupported isSupported {
            get {
                return this.isSupportedField;
            }
            set {
                this.isSupportedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool isSupportedSpecified {
            get {
                return this.isSupportedFieldSpecified;
            }
            set {
                this.isSupportedFieldSpecified = value;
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
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosSettings {
        private object[] itemsField;
        private string[] textField;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        
        [XmlElementAttribute("biosVfACPI10Support", typeof(biosVfACPI10Support))]
        [XmlElementAttribute("biosVfAssertNMIOnPERR", typeof(biosVfAssertNMIOnPERR))]
        [XmlElementAttribute("biosVfAssertNMIOnSERR", typeof(biosVfAssertNMIOnSERR))]
        [XmlElementAttribute("biosVfBootOptionRetry", typeof(biosVfBootOptionRetry))]
        [XmlElementAttribute("biosVfCPUPerformance", typeof(biosVfCPUPerformance))]
        [XmlElementAttribute("biosVfConsoleRedirection", typeof(biosVfConsoleRedirection))]
        [XmlElementAttribute("biosVfCoreMultiProcessing", typeof(biosVfCoreMultiProcessing))]
        [XmlElementAttribute("biosVfDirectCacheAccess", typeof(biosVfDirectCacheAccess))]
        [XmlElementAttribute("biosVfEnhancedIntelSpeedStepTech", typeof(biosVfEnhancedIntelSpeedStepTech))]
        [XmlElementAttribute("biosVfExecuteDisableBit", typeof(biosVfExecuteDisableBit))]
        [XmlElementAttribute("biosVfFrontPanelLockout", typeof(biosVfFrontPanelLockout))]
        [XmlElementAttribute("biosVfIntelEntrySASRAIDModule", typeof(biosVfIntelEntrySASRAIDModule))]
        [XmlElementAttribute("biosVfIntelHyperThreadingTech", typeof(biosVfIntelHyperThreadingTech))]
        [XmlElementAttribute("biosVfIntelTurboBoostTech", typeof(biosVfIntelTurboBoostTech))]
        [XmlElementAttribute("biosVfIntelVTForDirectedIO", typeof(biosVfIntelVTForDirectedIO))]
        [XmlElementAttribute("biosVfIntelVirtualizationTechnology", typeof(biosVfIntelVirtualizationTechnology))]
        [XmlElementAttribute("biosVfLvDIMMSupport", typeof(biosVfLvDIMMSupport))]
        [XmlElementAttribute("biosVfMaxVariableMTRRSetting", typeof(biosVfMaxVariableMTRRSetting))]
        [XmlElementAttribute("biosVfMaximumMemoryBelow4GB", typeof(biosVfMaximumMemoryBelow4GB))]
        [XmlElementAttribute("biosVfMemoryMappedIOAbove4GB", typeof(biosVfMemoryMappedIOAbove4GB))]
        [XmlElementAttribute("biosVfMirroringMode", typeof(biosVfMirroringMode))]
        [XmlElementAttribute("biosVfNUMAOptimized", typeof(biosVfNUMAOptimized))]
        [XmlElementAttribute("biosVfOSBootWatchdogTimer", typeof(biosVfOSBootWatchdogTimer))]
        [XmlElementAttribute("biosVfOSBootWatchdogTimerPolicy", typeof(biosVfOSBootWatchdogTimerPolicy))]
        [XmlElementAttribute("biosVfOSBootWatchdogTimerTimeout", typeof(biosVfOSBootWatchdogTimerTimeout))]
        [XmlElementAttribute("biosVfOnboardSATAController", typeof(biosVfOnboardSATAController))]
        [XmlElementAttribute("biosVfOnboardStorage", typeof(biosVfOnboardStorage))]
        [XmlElementAttribute("biosVfOptionROMEnable", typeof(biosVfOptionROMEnable))]
        [XmlElementAttribute("biosVfOptionROMLoad", typeof(biosVfOptionROMLoad))]
        [XmlElementAttribute("biosVfPCISlotOptionROMEnable", typeof(biosVfPCISlotOptionROMEnable))]
        [XmlElementAttribute("biosVfPOSTErrorPause", typeof(biosVfPOSTErrorPause))]
        [XmlElementAttribute("biosVfPackageCStateLimit", typeof(biosVfPackageCStateLimit))]
        [XmlElementAttribute("biosVfProcessorC1E", typeof(biosVfProcessorC1E))]
        [XmlElementAttribute("biosVfProcessorC3Report", typeof(biosVfProcessorC3Report))]
        [XmlElementAttribute("biosVfProcessorC6Report", typeof(biosVfProcessorC6Report))]
        [XmlElementAttribute("biosVfProcessorC7Report", typeof(biosVfProcessorC7Report))]
        [XmlElementAttribute("biosVfProcessorCState", typeof(biosVfProcessorCState))]
        [XmlElementAttribute("biosVfQuietBoot", typeof(biosVfQuietBoot))]
        [XmlElementAttribute("biosVfResumeOnACPowerLoss", typeof(biosVfResumeOnACPowerLoss))]
        [XmlElementAttribute("biosVfSelectMemoryRASConfiguration", typeof(biosVfSelectMemoryRASConfiguration))]
        [XmlElementAttribute("biosVfSerialPortAEnable", typeof(biosVfSerialPortAEnable))]
        [XmlElementAttribute("biosVfSparingMode", typeof(biosVfSparingMode))]
        [XmlElementAttribute("biosVfSriovConfig", typeof(biosVfSriovConfig))]
        [XmlElementAttribute("biosVfUCSMBootOrderRuleControl", typeof(biosVfUCSMBootOrderRuleControl))]
        [XmlElementAttribute("biosVfUEFIOSUseLegacyVideo", typeof(biosVfUEFIOSUseLegacyVideo))]
        [XmlElementAttribute("biosVfUSBBootConfig", typeof(biosVfUSBBootConfig))]
        [XmlElementAttribute("biosVfUSBFrontPanelAccessLock", typeof(biosVfUSBFrontPanelAccessLock))]
        [XmlElementAttribute("biosVfUSBSystemIdlePowerOptimizingSetting", typeof(biosVfUSBSystemIdlePowerOptimizingSetting))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfACPI10Support {
        private biosVfACPI10SupportVpACPI10Support vpACPI10SupportField;
        private bool vpACPI10SupportFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfACPI10SupportVpACPI10Support vpACPI10Support {
            get {
                return this.vpACPI10SupportField;
            }
            set {
                this.vpACPI10SupportField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpACPI10SupportSpecified {
            get {
                return this.vpACPI10SupportFieldSpecified;
            }
            set {
                this.vpACPI10SupportFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfAssertNMIOnPERR {
        private biosVfAssertNMIOnPERRVpAssertNMIOnPERR vpAssertNMIOnPERRField;
        private bool vpAssertNMIOnPERRFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfAssertNMIOnPERRVpAssertNMIOnPERR vpAssertNMIOnPERR {
            get {
                return this.vpAssertNMIOnPERRField;
            }
            set {
                this.vpAssertNMIOnPERRField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpAssertNMIOnPERRSpecified {
            get {
                return this.vpAssertNMIOnPERRFieldSpecified;
            }
            set {
                this.vpAssertNMIOnPERRFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfAssertNMIOnSERR {
        private biosVfAssertNMIOnSERRVpAssertNMIOnSERR vpAssertNMIOnSERRField;
        private bool vpAssertNMIOnSERRFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfAssertNMIOnSERRVpAssertNMIOnSERR vpAssertNMIOnSERR {
            get {
                return this.vpAssertNMIOnSERRField;
            }
            set {
                this.vpAssertNMIOnSERRField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpAssertNMIOnSERRSpecified {
            get {
                return this.vpAssertNMIOnSERRFieldSpecified;
            }
            set {
                this.vpAssertNMIOnSERRFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfBootOptionRetry {
        private biosVfBootOptionRetryVpBootOptionRetry vpBootOptionRetryField;
        private bool vpBootOptionRetryFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfBootOptionRetryVpBootOptionRetry vpBootOptionRetry {
            get {
                return this.vpBootOptionRetryField;
            }
            set {
                this.vpBootOptionRetryField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpBootOptionRetrySpecified {
            get {
                return this.vpBootOptionRetryFieldSpecified;
            }
            set {
                this.vpBootOptionRetryFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfCPUPerformance {
        private biosVfCPUPerformanceVpCPUPerformance vpCPUPerformanceField;
        private bool vpCPUPerformanceFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfCPUPerformanceVpCPUPerformance vpCPUPerformance {
            get {
                return this.vpCPUPerformanceField;
            }
            set {
                this.vpCPUPerformanceField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpCPUPerformanceSpecified {
            get {
                return this.vpCPUPerformanceFieldSpecified;
            }
            set {
                this.vpCPUPerformanceFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfConsoleRedirection {
        private biosVfConsoleRedirectionVpBaudRate vpBaudRateField;
        private bool vpBaudRateFieldSpecified;
        private biosVfConsoleRedirectionVpConsoleRedirection vpConsoleRedirectionField;
        private bool vpConsoleRedirectionFieldSpecified;
        private biosVfConsoleRedirectionVpFlowControl vpFlowControlField;
        private bool vpFlowControlFieldSpecified;
        private biosVfConsoleRedirectionVpLegacyOSRedirection vpLegacyOSRedirectionField;
        private bool vpLegacyOSRedirectionFieldSpecified;
        private biosVfConsoleRedirectionVpTerminalType vpTerminalTypeField;
        private bool vpTerminalTypeFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfConsoleRedirectionVpBaudRate vpBaudRate {
            get {
                return this.vpBaudRateField;
            }
            set {
                this.vpBaudRateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpBaudRateSpecified {
            get {
                return this.vpBaudRateFieldSpecified;
            }
            set {
                this.vpBaudRateFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public biosVfConsoleRedirectionVpConsoleRedirection vpConsoleRedirection {
            get {
                return this.vpConsoleRedirectionField;
            }
            set {
                this.vpConsoleRedirectionField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpConsoleRedirectionSpecified {
            get {
                return this.vpConsoleRedirectionFieldSpecified;
            }
            set {
                this.vpConsoleRedirectionFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public biosVfConsoleRedirectionVpFlowControl vpFlowControl {
            get {
                return this.vpFlowControlField;
            }
            set {
                this.vpFlowControlField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpFlowControlSpecified {
            get {
                return this.vpFlowControlFieldSpecified;
            }
            set {
                this.vpFlowControlFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public biosVfConsoleRedirectionVpLegacyOSRedirection vpLegacyOSRedirection {
            get {
                return this.vpLegacyOSRedirectionField;
            }
            set {
                this.vpLegacyOSRedirectionField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpLegacyOSRedirectionSpecified {
            get {
                return this.vpLegacyOSRedirectionFieldSpecified;
            }
            set {
                this.vpLegacyOSRedirectionFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public biosVfConsoleRedirectionVpTerminalType vpTerminalType {
            get {
                return this.vpTerminalTypeField;
            }
            set {
                this.vpTerminalTypeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpTerminalTypeSpecified {
            get {
                return this.vpTerminalTypeFieldSpecified;
            }
            set {
                this.vpTerminalTypeFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfCoreMultiProcessing {
        private biosVfCoreMultiProcessingVpCoreMultiProcessing vpCoreMultiProcessingField;
        private bool vpCoreMultiProcessingFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfCoreMultiProcessingVpCoreMultiProcessing vpCoreMultiProcessing {
            get {
                return this.vpCoreMultiProcessingField;
            }
            set {
                this.vpCoreMultiProcessingField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpCoreMultiProcessingSpecified {
            get {
                return this.vpCoreMultiProcessingFieldSpecified;
            }
            set {
                this.vpCoreMultiProcessingFieldSpecified = value;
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class biosVfDirectCacheAccess {
        private biosVfDirectCacheAccessVpDirectCacheAccess vpDirectCacheAccessField;
        private bool vpDirectCacheAccessFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public biosVfDirectCacheAccessVpDirectCacheAccess vpDirectCacheAccess {
            get {
                return this.vpDirectCacheAccessField;
            }
            set {
                this.vpDirectCacheAccessField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool vpDirectCacheAccessSpecified {
            get {
                return this.vpDirectCacheAccessFieldSpecified;
            }
            set {
                this.vpDirectCacheAccessFieldSpecified = value;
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
