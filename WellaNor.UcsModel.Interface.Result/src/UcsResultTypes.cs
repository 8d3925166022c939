/*
 * Maps elements of UCS Manager XML replies onto classes that XmlSerializer fills. Each property
 * marked XmlAttribute reads the attribute of the same name, and XmlElement arrays collect child
 * elements, so an orgOrg reply yields computePool objects whose Items hold computePooledSlot
 * objects. Attribute text becomes a string kept as is, a uint, or an enum member matched by its
 * name or its XmlEnum text. Where a value-typed attribute may be absent, a companion Specified
 * flag records whether it was present, because the property alone cannot tell a missing value from
 * its default. The types share no state, need no call order, and each deserialization builds fresh
 * objects.
 */
namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    // Classes and enums of the UCS Manager XML schema that UcsManagementServices, the activities and the result
    // classes name and no generated file holds, with only the members their callers use: an enum has the values
    // the code names, or else only the empty value (XmlSerializer maps no enum without values). A reply holding
    // another value of one of these enums fails to deserialize.

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class aaaLogin {
        /// <summary>
        /// The outCookie text is kept verbatim; when the reply element lacks it the property stays
        /// null, so a caller must check for null before passing it on. The empty-namespace XmlRoot
        /// lets this class be the root type for a reply whose top element is aaaLogin with no
        /// namespace.
        /// </summary>
        [XmlAttribute] public string outCookie { get; set; }
    }

    /// <summary>
    /// Same shape as aaaLogin but bound to an aaaRefresh root element. A separate type is needed
    /// because XmlSerializer takes the expected root name from the type, so a serializer built for
    /// aaaLogin throws on an aaaRefresh reply, and the reverse.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class aaaRefresh {
        /// <summary>
        /// Null when absent, as in aaaLogin; an attribute written as outCookie="" reads as an empty
        /// string, not null.
        /// </summary>
        [XmlAttribute] public string outCookie { get; set; }
    }

    /// <summary>
    /// Top of the tree read from an org reply: the org's own attributes plus its computePool
    /// children, each of which carries its computePooledSlot children in turn.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class orgOrg {
        /// <summary>
        /// Only child elements named computePool land here, each built as a computePool and stored
        /// in document order; since that is the sole registered type, every entry can be cast to
        /// computePool. Child elements with other names have no mapping and are skipped. With no
        /// XmlArray wrapper, the pools sit directly under orgOrg.
        /// </summary>
        [XmlElement("computePool", typeof(computePool))]
        public object[] Items { get; set; }
        /// <summary>
        /// descr, name, dn and status are plain strings: any text is accepted, nothing is parsed or
        /// checked, and a missing attribute leaves null.
        /// </summary>
        [XmlAttribute] public string descr { get; set; }
        /// <summary>
        /// A level attribute of 0 through 5 maps to Item0 through Item5. When the attribute is
        /// absent, the property keeps Item0, the enum's zero value, and only levelSpecified tells
        /// that case apart from a real level of 0.
        /// </summary>
        [XmlAttribute] public orgOrgLevel level { get; set; }
        /// <summary>
        /// XmlSerializer sets this true when level is read, and on serialization writes level only
        /// while it is true. For example, level="3" gives Item3 with this true, while no attribute
        /// gives Item0 with this false.
        /// </summary>
        [XmlIgnore] public bool levelSpecified { get; set; }
        [XmlAttribute] public string name { get; set; }
        [XmlAttribute] public string dn { get; set; }
        [XmlAttribute] public string status { get; set; }
    }

    /// <summary>
    /// AnonymousType only affects how the type is named in a schema; matching of attribute text
    /// still goes by the XmlEnum strings below.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum orgOrgLevel {
        /// <summary>
        /// Member names start with Item because a C# identifier cannot begin with a digit; the
        /// XmlEnum text is what the attribute must hold. Matching is exact, so text such as 6 or 03
        /// matches no member and the deserialization throws.
        /// </summary>
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
    }

    /// <summary>
    /// A pool element with its attributes plus its computePooledSlot children. It is reached
    /// through orgOrg.Items, or read as a root element of its own through its XmlRoot.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class computePool {
        /// <summary>
        /// Mirrors orgOrg.Items one level down: only computePooledSlot children are collected, in
        /// document order, and each entry can be cast to computePooledSlot.
        /// </summary>
        [XmlElement("computePooledSlot", typeof(computePooledSlot))]
        public object[] Items { get; set; }
        [XmlAttribute] public string descr { get; set; }
        [XmlAttribute] public string name { get; set; }
        [XmlAttribute] public string dn { get; set; }
        /// <summary>
        /// rn is read as given and not checked against dn; both are independent strings.
        /// </summary>
        [XmlAttribute] public string rn { get; set; }
        [XmlAttribute] public string status { get; set; }
    }

    /// <summary>
    /// One slot entry of a pool. Its chassisId is a string while slotId is numeric, so the two
    /// attributes are parsed differently.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class computePooledSlot {
        /// <summary>
        /// chassisId stays text, so any value, including a non-numeric one, reads without error.
        /// </summary>
        [XmlAttribute] public string chassisId { get; set; }
        /// <summary>
        /// poolableDn is a string; nothing here resolves it to another object in the reply.
        /// </summary>
        [XmlAttribute] public string poolableDn { get; set; }
        /// <summary>
        /// Parsed as an unsigned 32-bit integer in the range 0 to 4294967295. Text such as -1, 7.5
        /// or abc makes the whole deserialization throw, and an absent attribute leaves 0.
        /// </summary>
        [XmlAttribute] public uint slotId { get; set; }
        /// <summary>
        /// Separates a missing slotId from slot 0: slotId="0" gives 0 with this true, while no
        /// attribute gives 0 with this false. A caller that ignores the flag treats both cases
        /// alike.
        /// </summary>
        [XmlIgnore] public bool slotIdSpecified { get; set; }
        [XmlAttribute] public string status { get; set; }
    }

    /// <summary>
    /// Reads a power element as a state enum plus a dn string.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class lsPower {
        /// <summary>
        /// State text up, down, admin-up or admin-down selects a member. A missing attribute leaves
        /// up, the zero value, so stateSpecified must be checked before the value is trusted.
        /// </summary>
        [XmlAttribute] public lsPowerState state { get; set; }
        /// <summary>
        /// True only when state was present in the element; on output, a false value suppresses the
        /// state attribute.
        /// </summary>
        [XmlIgnore] public bool stateSpecified { get; set; }
        [XmlAttribute] public string dn { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public enum lsPowerState {
        /// <summary>
        /// Members without XmlEnum match their own names exactly and case-sensitively, so up
        /// matches and Up does not.
        /// </summary>
        up,
        down,
        /// <summary>
        /// Hyphenated texts need XmlEnum because a hyphen cannot appear in an identifier. Text
        /// admin-up reads as adminup, while the bare text adminup matches nothing.
        /// </summary>
        [XmlEnum("admin-up")] adminup,
        [XmlEnum("admin-down")] admindown,
    }

    /// <summary>
    /// A binding element read as pnDn, rn and status, all raw strings that are null when missing.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class lsBinding {
        [XmlAttribute] public string pnDn { get; set; }
        [XmlAttribute] public string rn { get; set; }
        [XmlAttribute] public string status { get; set; }
    }

    /// <summary>
    /// Text initial-template becomes initialtemplate, updating-template becomes updatingtemplate,
    /// and instance stays instance. Because instance is the zero value, a member of this type that
    /// is never set reads as instance.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum lsServerType {
        instance,
        [XmlEnum("initial-template")] initialtemplate,
        [XmlEnum("updating-template")] updatingtemplate,
    }

    /// <summary>
    /// unassociated is the zero value and therefore the default for an unset member of this type;
    /// associated is matched by its own name.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum lsServerAssocState {
        unassociated,
        associated,
    }

    /// <summary>
    /// none is the zero value here. This enum also names associated, as lsServerAssocState does,
    /// but the two are distinct types, and a value of one becomes the other only through a cast.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum computeBladeAssociation {
        none,
        associated,
    }

    /// <summary>
    /// complete is the sole member and therefore also the zero value, so an unset member of this
    /// type reads as complete.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public enum computeBladeDiscovery {
        complete,
    }

    /// <summary>
    /// A local disk element read as presence, an enum, plus size and dn, both strings.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class storageLocalDisk {
        /// <summary>
        /// There is no presenceSpecified flag, so a disk element without presence reads as
        /// equipped, the enum's zero value, exactly like one that states equipped.
        /// </summary>
        [XmlAttribute] public storageLocalDiskPresence presence { get; set; }
        /// <summary>
        /// size stays text, so any units or formatting in the reply pass through unchanged; a
        /// caller that needs a number must parse it.
        /// </summary>
        [XmlAttribute] public string size { get; set; }
        [XmlAttribute] public string dn { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public enum storageLocalDiskPresence {
        /// <summary>
        /// equipped is the sole accepted text. Unlike the one-value enums further down, an empty
        /// presence attribute does not match here and throws.
        /// </summary>
        equipped,
    }

    /// <summary>
    /// A boot policy element read as three strings. The class has no child collection, so
    /// lsbootLan, lsbootStorage or lsbootVirtualMedia children inside it are skipped; those classes
    /// read only their own elements.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class lsbootPolicy {
        [XmlAttribute] public string descr { get; set; }
        [XmlAttribute] public string name { get; set; }
        [XmlAttribute] public string dn { get; set; }
    }

    /// <summary>
    /// lsbootLan and lsbootStorage each map a single order attribute, and every other attribute of
    /// those elements is skipped.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class lsbootLan {
        /// <summary>
        /// order is kept as text. Compared as strings, 10 sorts before 2, so a numeric ordering
        /// needs a parse first.
        /// </summary>
        [XmlAttribute] public string order { get; set; }
    }

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class lsbootStorage {
        /// <summary>
        /// Same string order as lsbootLan, so values from the two classes compare consistently only
        /// as text or after both are parsed.
        /// </summary>
        [XmlAttribute] public string order { get; set; }
    }

    /// <summary>
    /// Virtual media boot entry read as access and order, both strings.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class lsbootVirtualMedia {
        /// <summary>
        /// Because access is a string, it accepts any text; a value outside the expected set reads
        /// without failing, unlike an enum-typed attribute.
        /// </summary>
        [XmlAttribute] public string access { get; set; }
        [XmlAttribute] public string order { get; set; }
    }

    /// <summary>
    /// A vnicEther element read as addr and operOrder, both strings that are null when absent.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class vnicEther {
        [XmlAttribute] public string addr { get; set; }
        /// <summary>
        /// operOrder is text, like order on the boot classes, and has the same string-comparison
        /// behaviour: 10 sorts before 2.
        /// </summary>
        [XmlAttribute] public string operOrder { get; set; }
    }

    /// <summary>
    /// An empty class has no members, so XmlSerializer skips every attribute and child of its
    /// element and the instance carries nothing but its type. The implicit public parameterless
    /// constructor meets the serializer's need for one.
    /// </summary>
    public class firmwareRunning { }
    /// <summary>
    /// Each one-value enum maps only an empty text, attr="", to Item. Because Item is also the zero
    /// value, an unset member of such a type reads as Item too.
    /// </summary>
    public enum aaaAuthRealmFsmCurrentFsm { [XmlEnum("")] Item }
    public enum aaaAuthRealmFsmFsmStatus { [XmlEnum("")] Item }
    public enum aaaAuthRealmFsmPrev { [XmlEnum("")] Item }
    public enum aaaAuthRealmFsmStageName { [XmlEnum("")] Item }
    public enum aaaAuthRealmFsmStageStageStatus { [XmlEnum("")] Item }
    public enum aaaAuthRealmFsmStatus { [XmlEnum("")] Item }
    public enum aaaConsoleAuthOperRealm { [XmlEnum("")] Item }
    /// <summary>
    /// Empty classes and one-value enums are interleaved by name, but they serve different roles:
    /// the classes match whole elements, while the enums match attribute or element text.
    /// </summary>
    public class aaaDefaultAuth { }
    public class aaaDomain { }
    public class aaaEpUser { }
    public class aaaRealmFsm { }
    public class aaaRealmFsmTask { }
    public class adaptorEthCompQueueProfile { }
    public class adaptorEthFailoverProfile { }
    public class adaptorEthInterruptProfile { }
    public class adaptorEthOffloadProfile { }
    /// <summary>
    /// The six TrafficDirection enums have the same shape but are separate types, so assigning one
    /// to another needs an explicit cast.
    /// </summary>
    public enum adaptorEthPortBySizeLargeStatsTrafficDirection { [XmlEnum("")] Item }
    public enum adaptorEthPortBySizeSmallStatsTrafficDirection { [XmlEnum("")] Item }
    public enum adaptorEthPortErrStatsTrafficDirection { [XmlEnum("")] Item }
    public enum adaptorEthPortMcastStatsTrafficDirection { [XmlEnum("")] Item }
    public enum adaptorEthPortOutsizedStatsTrafficDirection { [XmlEnum("")] Item }
    public enum adaptorEthPortStatsTrafficDirection { [XmlEnum("")] Item }
    public class adaptorExtEthIfPc { }
    public class adaptorExtIpV6RssHashProfile { }
    public class adaptorFcIfFrameStatsHist { }
    public class adaptorFcOEIf { }
    /// <summary>
    /// Each adaptorHostEthIf enum accepts the empty string and nothing else. A non-empty value in
    /// any of these attributes stops deserialization of the entire reply, not just the element that
    /// holds it.
    /// </summary>
    public enum adaptorHostEthIfDiscovery { [XmlEnum("")] Item }
    public enum adaptorHostEthIfFsmCurrentFsm { [XmlEnum("")] Item }
    public enum adaptorHostEthIfFsmFsmStatus { [XmlEnum("")] Item }
    public enum adaptorHostEthIfFsmPrev { [XmlEnum("")] Item }
    public enum adaptorHostEthIfFsmStageName { [XmlEnum("")] Item }
    public enum adaptorHostEthIfFsmStageStageStatus { [XmlEnum("")] Item }
    public enum adaptorHostEthIfFsmStatus { [XmlEnum("")] Item }
    public class adaptorHostEthIfFsmTask { }
    public enum adaptorHostEthIfIfRole { [XmlEnum("")] Item }
    public enum adaptorHostEthIfIfType { [XmlEnum("")] Item }
    public enum adaptorHostEthIfLC { [XmlEnum("")] Item }
    public enum adaptorHostEthIfLinkState { [XmlEnum("")] Item }
    public enum adaptorHostEthIfOperState { [XmlEnum("")] Item }
    public enum adaptorHostEthIfOperability { [XmlEnum("")] Item }
    public enum adaptorHostEthIfPerf { [XmlEnum("")] Item }
    public enum adaptorHostEthIfPower { [XmlEnum("")] Item }
    public enum adaptorHostEthIfPresence { [XmlEnum("")] Item }
    public enum adaptorHostEthIfPurpose { [XmlEnum("")] Item }
    public enum adaptorHostEthIfSide { [XmlEnum("")] Item }
    public enum adaptorHostEthIfSwitchId { [XmlEnum("")] Item }
    public enum adaptorHostEthIfThermal { [XmlEnum("")] Item }
    public enum adaptorHostEthIfVirtualizationPreference { [XmlEnum("")] Item }
    public enum adaptorHostEthIfVoltage { [XmlEnum("")] Item }
    /// <summary>
    /// The adaptorHostIscsiIf enums follow the same pattern. Item has the numeric value 0 in each,
    /// so casting 0 to any of these types yields Item.
    /// </summary>
    public enum adaptorHostIscsiIfDiscovery { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfHostVisible { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfIfRole { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfIfType { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfLC { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfLinkState { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfOperState { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfOperability { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfPerf { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfPower { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfPresence { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfProfilePolicyOwner { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfPurpose { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfSide { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfSwitchId { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfThermal { [XmlEnum("")] Item }
    public enum adaptorHostIscsiIfVoltage { [XmlEnum("")] Item }
    public class adaptorIpV4RssHashProfile { }
    public class adaptorIpV6RssHashProfile { }
    /// <summary>
    /// These index and component enums each hold Item alone, matched by empty text and by nothing
    /// else.
    /// </summary>
    public enum adaptorMenloDcePortStatsMenloPortIndex { [XmlEnum("")] Item }
    public enum adaptorMenloEthErrorStatsMenloEthIndex { [XmlEnum("")] Item }
    public enum adaptorMenloEthStatsMenloEthIndex { [XmlEnum("")] Item }
    public enum adaptorMenloFcErrorStatsMenloFcIndex { [XmlEnum("")] Item }
    public enum adaptorMenloFcStatsMenloFcIndex { [XmlEnum("")] Item }
    public enum adaptorMenloHostPortStatsMenloPortIndex { [XmlEnum("")] Item }
    public enum adaptorMenloMcpuErrorStatsMenloMcpuIndex { [XmlEnum("")] Item }
    public enum adaptorMenloMcpuStatsMenloMcpuIndex { [XmlEnum("")] Item }
    public enum adaptorMenloNetEgStatsMenloNetIndex { [XmlEnum("")] Item }
    public enum adaptorMenloNetInStatsMenloNetIndex { [XmlEnum("")] Item }
    public enum adaptorMenloQErrorStatsMenloQueueComponent { [XmlEnum("")] Item }
    public enum adaptorMenloQErrorStatsMenloQueueIndex { [XmlEnum("")] Item }
    public enum adaptorMenloQStatsMenloQueueComponent { [XmlEnum("")] Item }
    public enum adaptorMenloQStatsMenloQueueIndex { [XmlEnum("")] Item }
    public class adaptorRssProfile { }
    public class adaptorUnit { }
    public class adaptorUnitAssocCtx { }
    public class adaptorVlan { }
    /// <summary>
    /// biosFeatureRef and biosUnit read as empty objects, while the biosRef and biosSettingRef
    /// enums beside them accept only empty text.
    /// </summary>
    public class biosFeatureRef { }
    public enum biosRefIsSupported { [XmlEnum("")] Item }
    public enum biosSettingRefIsDefault { [XmlEnum("")] Item }
    public enum biosSettingRefIsSupported { [XmlEnum("")] Item }
    public class biosUnit { }
    public class biosVIdentityParams { }
    public enum biosVProfilePolicyOwner { [XmlEnum("")] Item }
    /// <summary>
    /// The biosVf...Vp enums cover attribute values, and each matches only the empty string.
    /// </summary>
    public enum biosVfACPI10SupportVpACPI10Support { [XmlEnum("")] Item }
    public enum biosVfAssertNMIOnPERRVpAssertNMIOnPERR { [XmlEnum("")] Item }
    public enum biosVfAssertNMIOnSERRVpAssertNMIOnSERR { [XmlEnum("")] Item }
    public enum biosVfBootOptionRetryVpBootOptionRetry { [XmlEnum("")] Item }
    public enum biosVfCPUPerformanceVpCPUPerformance { [XmlEnum("")] Item }
    public enum biosVfConsoleRedirectionVpBaudRate { [XmlEnum("")] Item }
    public enum biosVfConsoleRedirectionVpConsoleRedirection { [XmlEnum("")] Item }
    public enum biosVfConsoleRedirectionVpFlowControl { [XmlEnum("")] Item }
    public enum biosVfConsoleRedirectionVpLegacyOSRedirection { [XmlEnum("")] Item }
    public enum biosVfConsoleRedirectionVpTerminalType { [XmlEnum("")] Item }
    public enum biosVfCoreMultiProcessingVpCoreMultiProcessing { [XmlEnum("")] Item }
    public enum biosVfDirectCacheAccessVpDirectCacheAccess { [XmlEnum("")] Item }
    /// <summary>
    /// Reading one of these biosVf classes and serializing it back writes a bare element with no
    /// attributes, because the class has no member to write.
    /// </summary>
    public class biosVfEnhancedIntelSpeedStepTech { }
    public class biosVfExecuteDisableBit { }
    public class biosVfFrontPanelLockout { }
    public class biosVfIntelEntrySASRAIDModule { }
    public class biosVfIntelHyperThreadingTech { }
    public class biosVfIntelTurboBoostTech { }
    public class biosVfIntelVTForDirectedIO { }
    public class biosVfIntelVirtualizationTechnology { }
    public class biosVfLvDIMMSupport { }
    public class biosVfMaxVariableMTRRSetting { }
    public class biosVfMaximumMemoryBelow4GB { }
    public class biosVfMemoryMappedIOAbove4GB { }
    public class biosVfMirroringMode { }
    public class biosVfNUMAOptimized { }
    public class biosVfOSBootWatchdogTimer { }
    public class biosVfOSBootWatchdogTimerPolicy { }
    public class biosVfOSBootWatchdogTimerTimeout { }
    public class biosVfOnboardSATAController { }
    public class biosVfOnboardStorage { }
    public class biosVfOptionROMEnable { }
    public class biosVfOptionROMLoad { }
    public class biosVfPCISlotOptionROMEnable { }
    public class biosVfPOSTErrorPause { }
    public class biosVfPackageCStateLimit { }
    public class biosVfProcessorC1E { }
    public class biosVfProcessorC3Report { }
    public class biosVfProcessorC6Report { }
    public class biosVfProcessorC7Report { }
    public class biosVfProcessorCState { }
    public class biosVfQuietBoot { }
    public class biosVfResumeOnACPowerLoss { }
    public class biosVfSelectMemoryRASConfiguration { }
    public class biosVfSerialPortAEnable { }
    public class biosVfSparingMode { }
    public class biosVfSriovConfig { }
    public class biosVfUCSMBootOrderRuleControl { }
    public class biosVfUEFIOSUseLegacyVideo { }
    public class biosVfUSBBootConfig { }
    public class biosVfUSBFrontPanelAccessLock { }
    public class biosVfUSBSystemIdlePowerOptimizingSetting { }
    /// <summary>
    /// callhomeEpFsmStage and callhomeEpFsmTask sit among enums with the same prefix but are
    /// classes, so they read whole elements rather than attribute values.
    /// </summary>
    public enum callhomeEpAdminState { [XmlEnum("")] Item }
    public enum callhomeEpAlertThrottlingAdminState { [XmlEnum("")] Item }
    public enum callhomeEpConfigState { [XmlEnum("")] Item }
    public enum callhomeEpFsmCurrentFsm { [XmlEnum("")] Item }
    public enum callhomeEpFsmFsmStatus { [XmlEnum("")] Item }
    public enum callhomeEpFsmPrev { [XmlEnum("")] Item }
    public class callhomeEpFsmStage { }
    public enum callhomeEpFsmStatus { [XmlEnum("")] Item }
    public class callhomeEpFsmTask { }
    public enum callhomeEpPolicyOwner { [XmlEnum("")] Item }
    public class callhomePeriodicSystemInventory { }
    public class callhomePolicy { }
    public class callhomeProfile { }
    public class callhomeSmtp { }
    public class callhomeSource { }
    public class callhomeTestAlert { }
    /// <summary>
    /// Unlike computeBladeAssociation and computeBladeDiscovery above, these computeBlade enums
    /// list no named texts; only empty text matches Item.
    /// </summary>
    public enum computeBladeAdminPower { [XmlEnum("")] Item }
    public enum computeBladeAdminState { [XmlEnum("")] Item }
    public enum computeBladeAvailability { [XmlEnum("")] Item }
    public enum computeBladeCheckPoint { [XmlEnum("")] Item }
    public enum computeBladeFsmCurrentFsm { [XmlEnum("")] Item }
    public enum computeBladeFsmFsmStatus { [XmlEnum("")] Item }
    public enum computeBladeFsmPrev { [XmlEnum("")] Item }
    public class computeBladeFsmTask { }
    public class computeBoard { }
    public class computeBoardController { }
    public class computePhysicalAssocCtx { }
    public class computePhysicalFsm { }
    public class computePhysicalFsmTask { }
    public class computePnuOSImage { }
    public class computePoolable { }
    public class computeRackUnitFsmTask { }
    public class computeRackUnitMbTempStatsHist { }
    public class computeScrubPolicy { }
    public class dcxVIf { }
    public class diagSrvCtrl { }
    /// <summary>
    /// Six enums with one value each. None carries XmlType, so a generated schema would name each
    /// type after the enum itself.
    /// </summary>
    public enum dorvimexSELCounterContClassId { [XmlEnum("")] Item }
    public enum dorvimexSELCounterContInstIdPropId { [XmlEnum("")] Item }
    public enum dorvimexSELCounterEqptClassId { [XmlEnum("")] Item }
    public enum dorvimexSELCounterEqptInstIdPropId { [XmlEnum("")] Item }
    public enum dorvimexSELCounterStatsClassId { [XmlEnum("")] Item }
    public enum dorvimexSELCounterStatsPropId { [XmlEnum("")] Item }
    public class equipmentBeaconLedFsm { }
    public class equipmentBeaconLedFsmTask { }
    public class equipmentFan { }
    public class equipmentFanModule { }
    public class equipmentFexEnvStats { }
    public class equipmentFexFsm { }
    public class equipmentFexFsmTask { }
    public class equipmentIOCard { }
    public class equipmentIndicatorLed { }
    public class equipmentLocatorLed { }
    public class equipmentPOST { }
    public class equipmentXcvr { }
    public class eventInst { }
    /// <summary>
    /// Matching is exact for these enums as for the rest, so whitespace such as a single space does
    /// not count as the empty text and fails.
    /// </summary>
    public enum extpolProviderFsmCurrentFsm { [XmlEnum("")] Item }
    public enum extpolProviderFsmFsmStatus { [XmlEnum("")] Item }
    public enum extpolProviderFsmPrev { [XmlEnum("")] Item }
    public enum extpolProviderFsmStageName { [XmlEnum("")] Item }
    public enum extpolProviderFsmStageStageStatus { [XmlEnum("")] Item }
    public enum extpolProviderFsmStatus { [XmlEnum("")] Item }
    public enum extpolProviderFsmTaskCompletion { [XmlEnum("")] Item }
    public enum extpolProviderFsmTaskItem { [XmlEnum("")] Item }
    public enum extpolProviderOperState { [XmlEnum("")] Item }
    public enum extpolProviderType { [XmlEnum("")] Item }
    public enum extpolRegistryFsmCurrentFsm { [XmlEnum("")] Item }
    public enum extpolRegistryFsmFsmStatus { [XmlEnum("")] Item }
    public enum extpolRegistryFsmStageName { [XmlEnum("")] Item }
    public enum extpolRegistryFsmStageStageStatus { [XmlEnum("")] Item }
    public enum extpolRegistryFsmTaskCompletion { [XmlEnum("")] Item }
    public enum extpolRegistryFsmTaskItem { [XmlEnum("")] Item }
    public enum extpolSystemContextType { [XmlEnum("")] Item }
    /// <summary>
    /// The fabric enums below accept only the empty string; an attribute that is absent instead
    /// leaves its member at Item, the zero value, so absence and empty text look alike.
    /// </summary>
    public enum fabricChassisEpAdminState { [XmlEnum("")] Item }
    public enum fabricChassisEpIfRole { [XmlEnum("")] Item }
    public enum fabricChassisEpIfType { [XmlEnum("")] Item }
    public enum fabricChassisEpLicState { [XmlEnum("")] Item }
    public enum fabricChassisEpOperState { [XmlEnum("")] Item }
    public enum fabricChassisEpSwitchId { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpAdminState { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpDiscovery { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpFsmCurrentFsm { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpFsmFsmStatus { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpFsmPrev { [XmlEnum("")] Item }
    public class fabricComputeSlotEpFsmStage { }
    public enum fabricComputeSlotEpFsmStatus { [XmlEnum("")] Item }
    public class fabricComputeSlotEpFsmTask { }
    public enum fabricComputeSlotEpIfRole { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpIfType { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpLicState { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpManagingInst { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpOperState { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpPresence { [XmlEnum("")] Item }
    public enum fabricComputeSlotEpSwitchId { [XmlEnum("")] Item }
    public enum fabricDceSwSrvEpAdminState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvEpIfRole { [XmlEnum("")] Item }
    public enum fabricDceSwSrvEpIfType { [XmlEnum("")] Item }
    public enum fabricDceSwSrvEpLicState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvEpOperState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvEpSwitchId { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcAdminState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcEpAdminState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcEpIfRole { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcEpIfType { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcEpLicState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcEpMembership { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcEpOperState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcEpSwitchId { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcIfRole { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcIfType { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcOperSpeed { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcOperState { [XmlEnum("")] Item }
    public enum fabricDceSwSrvPcSwitchId { [XmlEnum("")] Item }
    /// <summary>
    /// The AdminSpeed and OperSpeed enums in this run hold no speed values; any non-empty speed
    /// text fails like any other value.
    /// </summary>
    public enum fabricEthEstcPcAdminSpeed { [XmlEnum("")] Item }
    public enum fabricEthEstcPcAdminState { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpAdminSpeed { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpAdminState { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpConfigState { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpIfRole { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpIfType { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpLicState { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpMembership { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpOperState { [XmlEnum("")] Item }
    public enum fabricEthEstcPcEpSwitchId { [XmlEnum("")] Item }
    public enum fabricEthEstcPcIfRole { [XmlEnum("")] Item }
    public enum fabricEthEstcPcIfType { [XmlEnum("")] Item }
    public enum fabricEthEstcPcOperSpeed { [XmlEnum("")] Item }
    public enum fabricEthEstcPcOperState { [XmlEnum("")] Item }
    public enum fabricEthEstcPcPortMode { [XmlEnum("")] Item }
    public enum fabricEthEstcPcPrio { [XmlEnum("")] Item }
    public enum fabricEthEstcPcProtocol { [XmlEnum("")] Item }
    public enum fabricEthEstcPcSwitchId { [XmlEnum("")] Item }
    public enum fabricEthLanEpAdminSpeed { [XmlEnum("")] Item }
    public enum fabricEthLanEpAdminState { [XmlEnum("")] Item }
    public enum fabricEthLanEpIfRole { [XmlEnum("")] Item }
    public enum fabricEthLanEpIfType { [XmlEnum("")] Item }
    public enum fabricEthLanEpLicState { [XmlEnum("")] Item }
    public enum fabricEthLanEpOperState { [XmlEnum("")] Item }
    public enum fabricEthLanEpSwitchId { [XmlEnum("")] Item }
    public enum fabricEthLanEpVlanStatus { [XmlEnum("")] Item }
    public enum fabricEthLanID { [XmlEnum("")] Item }
    public enum fabricEthLanPcAdminSpeed { [XmlEnum("")] Item }
    public class fabricEthLanPcEp { }
    public class fabricEthMonSrcEp { }
    public class fabricEthTargetEp { }
    public class fabricFcMonSrcEp { }
    public enum fabricFcoeSanPcEpLicState { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcEpMembership { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcEpOperState { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcEpSwitchId { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcFcoeState { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcIfRole { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcIfType { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcOperState { [XmlEnum("")] Item }
    public enum fabricFcoeSanPcSwitchId { [XmlEnum("")] Item }
    /// <summary>
    /// fabricIf through fabricVsanEp are empty classes, so elements read into them keep no
    /// attribute or child data.
    /// </summary>
    public class fabricIf { }
    public class fabricLanCloudFsm { }
    public enum fabricLanCloudFsmPrev { [XmlEnum("")] Item }
    public enum fabricLanCloudFsmStatus { [XmlEnum("")] Item }
    public class fabricLanCloudFsmTask { }
    public enum fabricLanCloudMode { [XmlEnum("")] Item }
    public enum fabricLanCloudVlanCompression { [XmlEnum("")] Item }
    public class fabricLanPinGroup { }
    public enum fabricLocaleSide { [XmlEnum("")] Item }
    public enum fabricLocaleSwitchId { [XmlEnum("")] Item }
    public class fabricNetGroup { }
    public class fabricPath { }
    public class fabricVCon { }
    public class fabricVlan { }
    public class fabricVsanEp { }
    public class faultInst { }
    public class faultSuppressTask { }
    /// <summary>
    /// The fcPIo enums each hold a single Item; an element using several of them still deserializes
    /// only if every such attribute is empty or absent.
    /// </summary>
    public enum fcPIoAdminState { [XmlEnum("")] Item }
    public enum fcPIoEncap { [XmlEnum("")] Item }
    public enum fcPIoFsmCurrentFsm { [XmlEnum("")] Item }
    public enum fcPIoFsmFsmStatus { [XmlEnum("")] Item }
    public enum fcPIoFsmPrev { [XmlEnum("")] Item }
    public enum fcPIoFsmStageName { [XmlEnum("")] Item }
    public enum fcPIoFsmStageStageStatus { [XmlEnum("")] Item }
    public enum fcPIoFsmStatus { [XmlEnum("")] Item }
    public enum fcPIoIfRole { [XmlEnum("")] Item }
    public enum fcPIoIfType { [XmlEnum("")] Item }
    public enum fcPIoLC { [XmlEnum("")] Item }
    public enum fcPIoLicState { [XmlEnum("")] Item }
    public enum fcPIoMode { [XmlEnum("")] Item }
    public enum fcPIoOperSpeed { [XmlEnum("")] Item }
    public enum fcPIoOperState { [XmlEnum("")] Item }
    public enum fcPIoSwitchId { [XmlEnum("")] Item }
    public enum fcPIoXcvrType { [XmlEnum("")] Item }
    /// <summary>
    /// The fcpool classes read as empty objects, and the fcpool enums accept only empty text.
    /// </summary>
    public class fcpoolAddr { }
    public class fcpoolBlock { }
    public class fcpoolBootTarget { }
    public enum fcpoolFormatMask { [XmlEnum("")] Item }
    public enum fcpoolInitiatorsPolicyOwner { [XmlEnum("")] Item }
    public enum firmwareAckAdminState { [XmlEnum("")] Item }
    public enum firmwareAckOperState { [XmlEnum("")] Item }
    public enum firmwareAckPolicyOwner { [XmlEnum("")] Item }
    public enum firmwareAckPrevOperState { [XmlEnum("")] Item }
    public enum firmwareBootDefinitionType { [XmlEnum("")] Item }
    public class firmwareBootUnit { }
    public enum firmwareBundleInfoDigestType { [XmlEnum("")] Item }
    public enum firmwareBundleInfoType { [XmlEnum("")] Item }
    public enum firmwareCatalogPackConfigState { [XmlEnum("")] Item }
    public enum firmwareCatalogPackPolicyOwner { [XmlEnum("")] Item }
    public class firmwarePackItem { }
    public class firmwareStatus { }
    public class firmwareUpdatable { }
    public class flowctrlDefinition { }
    public class identRequestEp { }
    public class initiatorRequestorEp { }
    public class lsFcLocale { }
    public class lsRequirement { }
    /// <summary>
    /// These lsServer enums sit beside lsServerType and lsServerAssocState above, which do list
    /// named values; these accept only empty text.
    /// </summary>
    public enum lsServerAssignState { [XmlEnum("")] Item }
    public enum lsServerConfigState { [XmlEnum("")] Item }
    public enum lsServerExtIPState { [XmlEnum("")] Item }
    public enum lsServerFsmCurrentFsm { [XmlEnum("")] Item }
    public enum lsServerFsmFsmStatus { [XmlEnum("")] Item }
    public enum lsServerFsmPrev { [XmlEnum("")] Item }
    public class lsServerFsmStage { }
    public enum lsServerFsmStatus { [XmlEnum("")] Item }
    public class lsServerFsmTask { }
    public enum lsServerOperState { [XmlEnum("")] Item }
    public enum lsServerOwner { [XmlEnum("")] Item }
    public enum lsServerPolicyOwner { [XmlEnum("")] Item }
    public class lsVConAssign { }
    public class lsVersionBeh { }
    public class lsbootDef { }
    public class lsmaintAck { }
    public class memoryRuntime { }
    public class memoryUnitEnvStatsHist { }
    public class mgmtConnection { }
    public class mgmtControllerFsm { }
    public enum mgmtControllerFsmPrev { [XmlEnum("")] Item }
    public enum mgmtControllerFsmStatus { [XmlEnum("")] Item }
    public class mgmtControllerFsmTask { }
    public enum mgmtControllerSubject { [XmlEnum("")] Item }
    public class mgmtIf { }
    public class networkIfStats { }
    public class observeObserved { }
    public class osAgent { }
    public class osInstance { }
    public class pciEquipSlot { }
    public class pciUnit { }
    public class policyPolicyScopeCont { }
    public enum portDomainEpIfRole { [XmlEnum("")] Item }
    public enum portDomainEpIfType { [XmlEnum("")] Item }
    public class portGroup { }
    public class portPIoFsm { }
    public class portPIoFsmTask { }
    public class powerBudget { }
    public enum procStimulusCountsAdminState { [XmlEnum("")] Item }
    public enum procTxCountsAdminState { [XmlEnum("")] Item }
    public class processorRuntime { }
    public class qosclassDefinition { }
    public class solConfig { }
    public class solIf { }
    public class statsThresholdPolicy { }
    public class storageIniGroup { }
    public class storageLocalDiskConfigDef { }
    /// <summary>
    /// The swEthEstcEp enums follow the one-value pattern, and Item is their only and default
    /// member.
    /// </summary>
    public enum swEthEstcEpAdminSpeed { [XmlEnum("")] Item }
    public enum swEthEstcEpAdminState { [XmlEnum("")] Item }
    public enum swEthEstcEpCdp { [XmlEnum("")] Item }
    public enum swEthEstcEpForgeMac { [XmlEnum("")] Item }
    public enum swEthEstcEpIfRole { [XmlEnum("")] Item }
    public enum swEthEstcEpIfType { [XmlEnum("")] Item }
    public enum swEthEstcEpLC { [XmlEnum("")] Item }
    public enum swEthEstcEpPortMode { [XmlEnum("")] Item }
    public enum swEthEstcEpPriorityFlowCtrl { [XmlEnum("")] Item }
    public enum swEthEstcEpRecvFlowCtrl { [XmlEnum("")] Item }
    public enum swEthEstcEpSendFlowCtrl { [XmlEnum("")] Item }
    public enum swEthEstcEpSwitchId { [XmlEnum("")] Item }
    public enum swEthEstcEpUplinkFailAction { [XmlEnum("")] Item }
    public class swEthEstcPc { }
    public class swEthLanBorderFsm { }
    public enum swEthLanBorderFsmPrev { [XmlEnum("")] Item }
    public enum swEthLanBorderFsmStatus { [XmlEnum("")] Item }
    public class swEthLanBorderFsmTask { }
    public enum swEthLanBorderSwitchId { [XmlEnum("")] Item }
    public class swEthLanEp { }
    public class swEthLanPc { }
    public enum swEthTargetEpAdminState { [XmlEnum("")] Item }
    public enum swEthTargetEpIfRole { [XmlEnum("")] Item }
    public enum swEthTargetEpIfType { [XmlEnum("")] Item }
    public enum swEthTargetEpLicState { [XmlEnum("")] Item }
    public enum swEthTargetEpOperState { [XmlEnum("")] Item }
    public enum swEthTargetEpSwitchId { [XmlEnum("")] Item }
    public enum swFcMonSrcEpAdminState { [XmlEnum("")] Item }
    public enum swFcMonSrcEpIfRole { [XmlEnum("")] Item }
    public enum swFcMonSrcEpIfType { [XmlEnum("")] Item }
    public enum swFcMonSrcEpLC { [XmlEnum("")] Item }
    public enum swFcMonSrcEpMonTrafDir { [XmlEnum("")] Item }
    public enum swFcMonSrcEpSwitchId { [XmlEnum("")] Item }
    public enum swPhysConfMode { [XmlEnum("")] Item }
    public enum swPhysEtherEpAdminState { [XmlEnum("")] Item }
    public enum swPhysEtherEpIfRole { [XmlEnum("")] Item }
    public enum swPhysEtherEpIfType { [XmlEnum("")] Item }
    public enum swPhysEtherEpLC { [XmlEnum("")] Item }
    public enum swPhysEtherEpSwitchId { [XmlEnum("")] Item }
    public enum swPhysFcEpAdminState { [XmlEnum("")] Item }
    public enum swPhysFcEpIfRole { [XmlEnum("")] Item }
    public enum swPhysFcEpIfType { [XmlEnum("")] Item }
    public enum swPhysFcEpLC { [XmlEnum("")] Item }
    public enum swPhysFcEpSwitchId { [XmlEnum("")] Item }
    /// <summary>
    /// swPhysFsmStage and swPhysFsmTask are classes among the swPhysFsm enums, matched as elements
    /// rather than as attribute text.
    /// </summary>
    public enum swPhysFsmCurrentFsm { [XmlEnum("")] Item }
    public enum swPhysFsmFsmStatus { [XmlEnum("")] Item }
    public enum swPhysFsmPrev { [XmlEnum("")] Item }
    public class swPhysFsmStage { }
    public enum swPhysFsmStatus { [XmlEnum("")] Item }
    public class swPhysFsmTask { }
    public class swUlan { }
    public class swVlan { }
    public class swVlanGroup { }
    public class swVsan { }
    public enum syntheticFsObjFsmTaskCompletion { [XmlEnum("")] Item }
    public enum syntheticFsObjFsmTaskItem { [XmlEnum("")] Item }
    /// <summary>
    /// The sysdebugAutoCoreFileExportTarget enums hold Item alone; casting any number other than 0
    /// to one of them produces a value that serializes to no valid text.
    /// </summary>
    public enum sysdebugAutoCoreFileExportTargetAdminState { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetExportStatus { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmCurrentFsm { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmFsmStatus { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmPrev { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmStageName { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmStageStageStatus { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmStatus { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmTaskCompletion { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetFsmTaskItem { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetPolicyOwner { [XmlEnum("")] Item }
    public enum sysdebugAutoCoreFileExportTargetProto { [XmlEnum("")] Item }
    public class sysdebugMEpLog { }
    public class trigLocalSched { }
    /// <summary>
    /// Both trigPerformTokenActionOut enums accept only empty text.
    /// </summary>
    public enum trigPerformTokenActionOutLastTokenOperation { [XmlEnum("")] Item }
    public enum trigPerformTokenActionOutWindowType { [XmlEnum("")] Item }
    public class vmHba { }
    /// <summary>
    /// The vmHv and vmInstance enums repeat the same attribute names under two prefixes; each is
    /// its own type, matched by empty text alone.
    /// </summary>
    public enum vmHvClInstType { [XmlEnum("")] Item }
    public enum vmHvHvType { [XmlEnum("")] Item }
    public enum vmHvModel { [XmlEnum("")] Item }
    public enum vmHvPolicyOwner { [XmlEnum("")] Item }
    public enum vmHvVStatus { [XmlEnum("")] Item }
    public enum vmHvVendor { [XmlEnum("")] Item }
    public enum vmInstanceClInstType { [XmlEnum("")] Item }
    public enum vmInstanceHvType { [XmlEnum("")] Item }
    public enum vmInstanceModel { [XmlEnum("")] Item }
    public enum vmInstancePolicyOwner { [XmlEnum("")] Item }
    public enum vmInstanceVStatus { [XmlEnum("")] Item }
    public enum vmInstanceVendor { [XmlEnum("")] Item }
    public class vmNic { }
    public enum vmVifLinkState { [XmlEnum("")] Item }
    public enum vmVifOperState { [XmlEnum("")] Item }
    public enum vmVifPhSwitchId { [XmlEnum("")] Item }
    public enum vmVifVStatus { [XmlEnum("")] Item }
    public enum vmVlanIfRole { [XmlEnum("")] Item }
    public enum vmVlanIfType { [XmlEnum("")] Item }
    public enum vmVlanOperState { [XmlEnum("")] Item }
    public enum vmVlanSharing { [XmlEnum("")] Item }
    public enum vmVlanSwitchId { [XmlEnum("")] Item }
    public enum vnicBootIpPolicyPolicyOwner { [XmlEnum("")] Item }
    /// <summary>
    /// Unlike vnicEther, these vnic classes map no attributes, so addresses or order values in
    /// their elements are not read.
    /// </summary>
    public class vnicConnDef { }
    public class vnicDefBeh { }
    public class vnicDynamicCon { }
    public class vnicEtherIf { }
    public class vnicFc { }
    public class vnicFcNode { }
    public class vnicFcOEIf { }
    public class vnicIPv4Dhcp { }
    public class vnicIPv4Dns { }
    public class vnicIPv4IscsiAddr { }
    public class vnicIPv4PooledIscsiAddr { }
    public class vnicIPv4StaticRoute { }
    public class vnicIScsi { }
    public class vnicIScsiBootParams { }
    public class vnicIpV4PooledAddr { }
    public class vnicIpV4ProfDerivedAddr { }
    public class vnicIpV4StaticAddr { }
    public class vnicProfileSet { }
    /// <summary>
    /// The vnicScsi enums accept only the empty string, the same as the other one-value enums.
    /// </summary>
    public enum vnicScsiAdminVcon { [XmlEnum("")] Item }
    public enum vnicScsiConfigState { [XmlEnum("")] Item }
    public enum vnicScsiInstType { [XmlEnum("")] Item }
    public enum vnicScsiOperVcon { [XmlEnum("")] Item }
    public enum vnicScsiOwner { [XmlEnum("")] Item }
    public enum vnicScsiSwitchId { [XmlEnum("")] Item }
    public enum vnicScsiType { [XmlEnum("")] Item }
    /// <summary>
    /// Like every empty class here, vnicVlan can also serve as a root type: without XmlRoot, the
    /// root element is named after the class, in the namespace given to the serializer or in none.
    /// </summary>
    public class vnicVlan { }
}
