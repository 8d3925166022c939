namespace WellaNor.UcsModel.Interface
{
    /// <remarks/>
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum observeFilterChildClassId {
        /// <remarks/>
        vnicIpV4AddrExplConf,
        
        /// <remarks/>
        vnicIpV4ProfDerivedAddr,
        
        /// <remarks/>
        storageDevice,
        
        /// <remarks/>
        storageDrive,
        
        /// <remarks/>
        aaaConfig,
        
        /// <remarks/>
        aaaAuthMethod,
        
        /// <remarks/>
        aaaDefaultAuth,
        
        /// <remarks/>
        aaaConsoleAuth,
        
        /// <remarks/>
        aaaDomainAuth,
        
        /// <remarks/>
        aaaDomain,
        
        /// <remarks/>
        fabricLanCloud,
        
        /// <remarks/>
        aaaLdapGroupRule,
        
        /// <remarks/>
        aaaUserGroup,
        
        /// <remarks/>
        aaaLdapGroup,
        
        /// <remarks/>
        aaaProviderGroup,
        
        /// <remarks/>
        aaaProviderRef,
        
        /// <remarks/>
        adaptorHwAddrCap,
        
        /// <remarks/>
        adaptorUplinkHwAddrCap,
        
        /// <remarks/>
        adaptorHostethHwAddrCap,
        
        /// <remarks/>
        adaptorHostfcHwAddrCap,
        
        /// <remarks/>
        adaptorUnitAssocCtx,
        
        /// <remarks/>
        fabricDomain,
        
        /// <remarks/>
        sysdebugTechSupFileRepository,
        
        /// <remarks/>
        sysdebugTechSupport,
        
        /// <remarks/>
        sysdebugTechSupportCmdOpt,
        
        /// <remarks/>
        powerEp,
        
        /// <remarks/>
        powerPrioWght,
        
        /// <remarks/>
        powerPolicy,
        
        /// <remarks/>
        powerPlacement,
        
        /// <remarks/>
        powerGroupAdditionPolicy,
        
        /// <remarks/>
        powerGroupMember,
        
        /// <remarks/>
        powerChassisMember,
        
        /// <remarks/>
        fabricExternal,
        
        /// <remarks/>
        powerRackUnitMember,
        
        /// <remarks/>
        powerGroupQual,
        
        /// <remarks/>
        powerMgmtPolicy,
        
        /// <remarks/>
        powerGroupStats,
        
        /// <remarks/>
        powerGroupStatsHist,
        
        /// <remarks/>
        swMonSrcEp,
        
        /// <remarks/>
        swEthMonSrcEp,
        
        /// <remarks/>
        swFcMonSrcEp,
        
        /// <remarks/>
        swEstcEp,
        
        /// <remarks/>
        swFcEstcEp,
        
        /// <remarks/>
        fabricInternal,
        
        /// <remarks/>
        swEthEstcEp,
        
        /// <remarks/>
        swTargetEp,
        
        /// <remarks/>
        swEthTargetEp,
        
        /// <remarks/>
        swFcoeEstcEp,
        
        /// <remarks/>
        swMonDomain,
        
        /// <remarks/>
        swLanMon,
        
        /// <remarks/>
        swSanMon,
        
        /// <remarks/>
        swEthLanMon,
        
        /// <remarks/>
        swFcSanMon,
        
        /// <remarks/>
        swMon,
        
        /// <remarks/>
        fabricPIoEp,
        
        /// <remarks/>
        swEthMon,
        
        /// <remarks/>
        swFcMon,
        
        /// <remarks/>
        swMonDestEp,
        
        /// <remarks/>
        swEthMonDestEp,
        
        /// <remarks/>
        swFcMonDestEp,
        
        /// <remarks/>
        swSanPc,
        
        /// <remarks/>
        swFcSanPc,
        
        /// <remarks/>
        capabilityMgmtExtension,
        
        /// <remarks/>
        pciCard,
        
        /// <remarks/>
        pciUnit,
        
        /// <remarks/>
        fabricExternalEp,
        
        /// <remarks/>
        licenseEp,
        
        /// <remarks/>
        licenseFeature,
        
        /// <remarks/>
        licenseServerHostId,
        
        /// <remarks/>
        licenseFile,
        
        /// <remarks/>
        licenseSource,
        
        /// <remarks/>
        licenseContents,
        
        /// <remarks/>
        licenseFeatureLine,
        
        /// <remarks/>
        licenseInstance,
        
        /// <remarks/>
        licenseSourceFile,
        
        /// <remarks/>
        licenseProp,
        
        /// <remarks/>
        fabricInternalEp,
        
        /// <remarks/>
        licenseDownloader,
        
        /// <remarks/>
        licenseCapProvider,
        
        /// <remarks/>
        licenseFeatureCapProvider,
        
        /// <remarks/>
        portTrustMode,
        
        /// <remarks/>
        computePoolPolicyRef,
        
        /// <remarks/>
        computePooledRackUnit,
        
        /// <remarks/>
        computePhysicalAssocCtx,
        
        /// <remarks/>
        computeComputeDiscPolicy,
        
        /// <remarks/>
        computeServerDiscPolicy,
        
        /// <remarks/>
        computeRackUnit,
        
        /// <remarks/>
        fabricCIoEp,
        
        /// <remarks/>
        lsServerAssocCtx,
        
        /// <remarks/>
        lsmaintMaintPolicy,
        
        /// <remarks/>
        lsmaintAck,
        
        /// <remarks/>
        equipmentPicture,
        
        /// <remarks/>
        equipmentMgmtExtCapProvider,
        
        /// <remarks/>
        equipmentRackUnitCapProvider,
        
        /// <remarks/>
        equipmentBladeAGLibrary,
        
        /// <remarks/>
        equipmentFexCapProvider,
        
        /// <remarks/>
        equipmentPciDef,
        
        /// <remarks/>
        equipmentRaidDef,
        
        /// <remarks/>
        fabricExternalPc,
        
        /// <remarks/>
        equipmentPortGroupDef,
        
        /// <remarks/>
        equipmentAssocCtx,
        
        /// <remarks/>
        equipmentFexEnvStats,
        
        /// <remarks/>
        equipmentFexEnvStatsHist,
        
        /// <remarks/>
        equipmentFexPowerSummary,
        
        /// <remarks/>
        equipmentFexPowerSummaryHist,
        
        /// <remarks/>
        equipmentFexPsuInputStats,
        
        /// <remarks/>
        equipmentFexPsuInputStatsHist,
        
        /// <remarks/>
        equipmentRackUnitPsuStats,
        
        /// <remarks/>
        equipmentRackUnitPsuStatsHist,
        
        /// <remarks/>
        fabricInternalPc,
        
        /// <remarks/>
        conditionImmutable,
        
        /// <remarks/>
        equipmentRackUnitFanStats,
        
        /// <remarks/>
        equipmentRackUnitFanStatsHist,
        
        /// <remarks/>
        equipmentFex,
        
        /// <remarks/>
        dhcpInst,
        
        /// <remarks/>
        dhcpLease,
        
        /// <remarks/>
        dhcpAcquired,
        
        /// <remarks/>
        trigInst,
        
        /// <remarks/>
        trigWindow,
        
        /// <remarks/>
        trigSched,
        
        /// <remarks/>
        trigSchedWindow,
        
        /// <remarks/>
        fabricPinGroup,
        
        /// <remarks/>
        trigAbsWindow,
        
        /// <remarks/>
        trigRecurrWindow,
        
        /// <remarks/>
        trigMeta,
        
        /// <remarks/>
        trigTriggered,
        
        /// <remarks/>
        trigTriggerable,
        
        /// <remarks/>
        trigTest,
        
        /// <remarks/>
        trigAck,
        
        /// <remarks/>
        trigConfAck,
        
        /// <remarks/>
        trigResAck,
        
        /// <remarks/>
        capabilityMgmtExtensionFsmTask,
        
        /// <remarks/>
        fabricPinTarget,
        
        /// <remarks/>
        computePhysicalFsmTask,
        
        /// <remarks/>
        computeRackUnitFsmTask,
        
        /// <remarks/>
        equipmentFexFsmTask,
        
        /// <remarks/>
        fabricSanCloudFsmTask,
        
        /// <remarks/>
        licenseDownloaderFsmTask,
        
        /// <remarks/>
        licenseFileFsmTask,
        
        /// <remarks/>
        licenseInstanceFsmTask,
        
        /// <remarks/>
        lsServerFsmTask,
        
        /// <remarks/>
        swEthMonFsmTask,
        
        /// <remarks/>
        fabricLan,
        
        /// <remarks/>
        swFcMonFsmTask,
        
        /// <remarks/>
        sysdebugTechSupportFsmTask,
        
        /// <remarks/>
        fabricBHVlan,
        
        /// <remarks/>
        imgprovPolicy,
        
        /// <remarks/>
        imgprovTarget,
        
        /// <remarks/>
        imgsecPolicy,
        
        /// <remarks/>
        imgsecKey,
        
        /// <remarks/>
        hostimgPolicy,
        
        /// <remarks/>
        hostimgTarget,
        
        /// <remarks/>
        fabricEthLan,
        
        /// <remarks/>
        equipmentGemPortCap,
        
        /// <remarks/>
        equipmentXcvr,
        
        /// <remarks/>
        portPIoFsmTask,
        
        /// <remarks/>
        vnicBootIpPolicy,
        
        /// <remarks/>
        adaptorLldpCap,
        
        /// <remarks/>
        lldpAcquired,
        
        /// <remarks/>
        extmgmtIf,
        
        /// <remarks/>
        fabricLanEp,
        
        /// <remarks/>
        extmgmtIfMonPolicy,
        
        /// <remarks/>
        extmgmtMiiStatus,
        
        /// <remarks/>
        extmgmtGatewayPing,
        
        /// <remarks/>
        extmgmtArpTargets,
        
        /// <remarks/>
        biosVfOptionROMLoad,
        
        /// <remarks/>
        firmwareBundleTypeCapProvider,
        
        /// <remarks/>
        firmwareBundleType,
        
        /// <remarks/>
        storageEnclosure,
        
        /// <remarks/>
        sysdebugCoreFsmTask,
        
        /// <remarks/>
        fabricAEthEstcEp,
        
        /// <remarks/>
        fabricAEthLanEp,
        
        /// <remarks/>
        fabricEstcPc,
        
        /// <remarks/>
        fabricEthEstcPc,
        
        /// <remarks/>
        fabricEthEstcPcEp,
        
        /// <remarks/>
        fabricEthVlanPc,
        
        /// <remarks/>
        swEthEstcPc,
        
        /// <remarks/>
        commSyslogSource,
        
        /// <remarks/>
        firmwareSpec,
        
        /// <remarks/>
        computeRackUnitMbTempStats,
        
        /// <remarks/>
        computeRackUnitMbTempStatsHist,
        
        /// <remarks/>
        storageLocalDiskSlotEp,
        
        /// <remarks/>
        fabricEthLanEp,
        
        /// <remarks/>
        computeRackPosQual,
        
        /// <remarks/>
        computeRackQual,
        
        /// <remarks/>
        biosVfCPUPerformance,
        
        /// <remarks/>
        fabricFcoeVsanPortEp,
        
        /// <remarks/>
        pciEquipSlot,
        
        /// <remarks/>
        equipmentDbgPluginCapProvider,
        
        /// <remarks/>
        commSvcLimits,
        
        /// <remarks/>
        commShellSvcLimits,
        
        /// <remarks/>
        commWebSvcLimits,
        
        /// <remarks/>
        adaptorFruCapRef,
        
        /// <remarks/>
        fabricEthLanPcEp,
        
        /// <remarks/>
        biosVfMaxVariableMTRRSetting,
        
        /// <remarks/>
        biosVfUSBSystemIdlePowerOptimizingSetting,
        
        /// <remarks/>
        biosVfUSBFrontPanelAccessLock,
        
        /// <remarks/>
        biosVfUCSMBootOrderRuleControl,
        
        /// <remarks/>
        equipmentLocalDiskControllerCapRef,
        
        /// <remarks/>
        equipmentDiscoveryCap,
        
        /// <remarks/>
        topSysDefaults,
        
        /// <remarks/>
        iqnpoolPool,
        
        /// <remarks/>
        iqnpoolPooled,
        
        /// <remarks/>
        iqnpoolBlock,
        
        /// <remarks/>
        fabricLanPc,
        
        /// <remarks/>
        iqnpoolAddr,
        
        /// <remarks/>
        iqnpoolFormat,
        
        /// <remarks/>
        iqnpoolPoolable,
        
        /// <remarks/>
        iqnpoolUniverse,
        
        /// <remarks/>
        fabricSwSrvPc,
        
        /// <remarks/>
        fabricDceSwSrvPc,
        
        /// <remarks/>
        fabricDceSwSrvPcEp,
        
        /// <remarks/>
        fabricEpMgr,
        
        /// <remarks/>
        biosVfProcessorCState,
        
        /// <remarks/>
        biosVfProcessorC1E,
        
        /// <remarks/>
        fabricEthLanPc,
        
        /// <remarks/>
        conditionMultiInstanceImmutable,
        
        /// <remarks/>
        biosVIdentityParams,
        
        /// <remarks/>
        vnicIPv4IscsiAddr,
        
        /// <remarks/>
        vnicIPv4PooledIscsiAddr,
        
        /// <remarks/>
        vnicVProfileAlias,
        
        /// <remarks/>
        vnicOProfileAlias,
        
        /// <remarks/>
        vnicInternalProfile,
        
        /// <remarks/>
        vnicVlan,
        
        /// <remarks/>
        vnicIScsiNode,
        
        /// <remarks/>
        vnicIScsi,
        
        /// <remarks/>
        vnicIScsiTargetIf,
        
        /// <remarks/>
        fabricLanPinGroup,
        
        /// <remarks/>
        vnicIScsiStaticTargetIf,
        
        /// <remarks/>
        vnicLun,
        
        /// <remarks/>
        vnicIScsiAutoTargetIf,
        
        /// <remarks/>
        lsbootIScsi,
        
        /// <remarks/>
        lsbootIScsiImagePath,
        
        /// <remarks/>
        aaaBanner,
        
        /// <remarks/>
        aaaPreLoginBanner,
        
        /// <remarks/>
        aaaPwdProfile,
        
        /// <remarks/>
        aaaUserData,
        
        /// <remarks/>
        adaptorIScsiCap,
        
        /// <remarks/>
        fabricLanPinTarget,
        
        /// <remarks/>
        adaptorHostIscsiIfProfile,
        
        /// <remarks/>
        adaptorProtocolProfile,
        
        /// <remarks/>
        adaptorCIoEp,
        
        /// <remarks/>
        adaptorExternalPc,
        
        /// <remarks/>
        adaptorExtIfPc,
        
        /// <remarks/>
        adaptorExtEthIfPc,
        
        /// <remarks/>
        adaptorPIoEp,
        
        /// <remarks/>
        adaptorExternalEp,
        
        /// <remarks/>
        adaptorExtIfEp,
        
        /// <remarks/>
        adaptorExtEthIfPcEp,
        
        /// <remarks/>
        fabricLocale,
        
        /// <remarks/>
        adaptorHostIscsiIf,
        
        /// <remarks/>
        adaptorIscsiTargetIf,
        
        /// <remarks/>
        adaptorIscsiProt,
        
        /// <remarks/>
        adaptorIscsiAuth,
        
        /// <remarks/>
        swPhys,
        
        /// <remarks/>
        swPhysEtherEp,
        
        /// <remarks/>
        swPhysFcEp,
        
        /// <remarks/>
        swVlanPortNsOverride,
        
        /// <remarks/>
        etherPortChanIdElem,
        
        /// <remarks/>
        etherPortChanIdUniverse,
        
        /// <remarks/>
        fabricPath,
        
        /// <remarks/>
        etherCIoEp,
        
        /// <remarks/>
        etherPc,
        
        /// <remarks/>
        etherInternalPc,
        
        /// <remarks/>
        etherExternalPc,
        
        /// <remarks/>
        etherServerIntFIoPc,
        
        /// <remarks/>
        etherSwitchIntFIoPc,
        
        /// <remarks/>
        etherPIoEp,
        
        /// <remarks/>
        etherExternalEp,
        
        /// <remarks/>
        etherIntFIoEp,
        
        /// <remarks/>
        etherServerIntFIoPcEp,
        
        /// <remarks/>
        fabricPathEp,
        
        /// <remarks/>
        etherSwitchIntFIoPcEp,
        
        /// <remarks/>
        mgmtPmonEntry,
        
        /// <remarks/>
        iscsiAuthProfile,
        
        /// <remarks/>
        iscsiProtocolProfile,
        
        /// <remarks/>
        computeAChassisDiscPolicy,
        
        /// <remarks/>
        computeChassisConnPolicy,
        
        /// <remarks/>
        vmClientContainer,
        
        /// <remarks/>
        vmComputeEp,
        
        /// <remarks/>
        extvmmSwitchSet,
        
        /// <remarks/>
        equipmentUnifiedPortCapProvider,
        
        /// <remarks/>
        fabricPathConn,
        
        /// <remarks/>
        equipmentBeaconCapProvider,
        
        /// <remarks/>
        equipmentHDDFaultMonDef,
        
        /// <remarks/>
        equipmentFanModuleDef,
        
        /// <remarks/>
        equipmentPsuDef,
        
        /// <remarks/>
        equipmentPortGroupAggregationDef,
        
        /// <remarks/>
        equipmentPortGroupSwComplexDef,
        
        /// <remarks/>
        equipmentPortSwComplexRef,
        
        /// <remarks/>
        equipmentBeaconLed,
        
        /// <remarks/>
        equipmentPsuOutputStats,
        
        /// <remarks/>
        equipmentPsuOutputStatsHist,
        
        /// <remarks/>
        fabricVnetEp,
        
        /// <remarks/>
        equipmentNetworkElementFanStats,
        
        /// <remarks/>
        equipmentNetworkElementFanStatsHist,
        
        /// <remarks/>
        equipmentBeaconLedFsmTask,
        
        /// <remarks/>
        fabricEpMgrFsmTask,
        
        /// <remarks/>
        swPhysFsmTask,
        
        /// <remarks/>
        vmLifeCyclePolicyFsmTask,
        
        /// <remarks/>
        firmwareUpgradeConstraint,
        
        /// <remarks/>
        adaptorFamilyTypeDef,
        
        /// <remarks/>
        adaptorUnitExtn,
        
        /// <remarks/>
        biosVfProcessorC7Report,
        
        /// <remarks/>
        fabricAVlan,
        
        /// <remarks/>
        biosVfOptionROMEnable,
        
        /// <remarks/>
        biosVfPCISlotOptionROMEnable,
        
        /// <remarks/>
        biosVfPackageCStateLimit,
        
        /// <remarks/>
        lsVersionBeh,
        
        /// <remarks/>
        equipmentBiosDef,
        
        /// <remarks/>
        equipmentDimmMapping,
        
        /// <remarks/>
        fabricEpVlan,
        
        /// <remarks/>
        equipmentDimmEntry,
        
        /// <remarks/>
        equipmentBladeConnDef,
        
        /// <remarks/>
        equipmentAdaptorConnDef,
        
        /// <remarks/>
        equipmentIOCardTypeDef,
        
        /// <remarks/>
        computePnuOSImage,
        
        /// <remarks/>
        etherServerIntFIoFsmTask,
        
        /// <remarks/>
        equipmentServerFeatureCap,
        
        /// <remarks/>
        equipmentBladeIOMConnDef,
        
        /// <remarks/>
        biosVfOnboardStorage,
        
        /// <remarks/>
        biosVfOSBootWatchdogTimerTimeout,
        
        /// <remarks/>
        fabricAVsan,
        
        /// <remarks/>
        conditionPolicy,
        
        /// <remarks/>
        fsmFsm,
        
        /// <remarks/>
        fsmStage,
        
        /// <remarks/>
        faultBaseHolder,
        
        /// <remarks/>
        faultLocalTypedHolder,
        
        /// <remarks/>
        faultBasePolicy,
        
        /// <remarks/>
        faultSuppressPolicy,
        
        /// <remarks/>
        faultSuppressPolicyItem,
        
        /// <remarks/>
        faultSuppressTask,
        
        /// <remarks/>
        faultAffectedClass,
        
        /// <remarks/>
        apePaloVnic,
        
        /// <remarks/>
        fabricEpVsan,
        
        /// <remarks/>
        apeVnicStats,
        
        /// <remarks/>
        apePaloVnicStats,
        
        /// <remarks/>
        vnicConnDef,
        
        /// <remarks/>
        vnicABeh,
        
        /// <remarks/>
        vnicVnicBehPolicy,
        
        /// <remarks/>
        vnicVhbaBehPolicy,
        
        /// <remarks/>
        vnicFcGroupTempl,
        
        /// <remarks/>
        vnicDynamicConPolicyRef,
        
        /// <remarks/>
        vnicSanConnPolicy,
        
        /// <remarks/>
        vnicLanConnPolicy,
        
        /// <remarks/>
        fabricVsan,
        
        /// <remarks/>
        vnicAGroup,
        
        /// <remarks/>
        vnicFcGroupDef,
        
        /// <remarks/>
        vnicIScsiBase,
        
        /// <remarks/>
        vnicIScsiLCP,
        
        /// <remarks/>
        storageADef,
        
        /// <remarks/>
        storageConnectionPolicy,
        
        /// <remarks/>
        storageIniGroup,
        
        /// <remarks/>
        storageInitiator,
        
        /// <remarks/>
        fabricVnetPermit,
        
        /// <remarks/>
        fabricVlanPermit,
        
        /// <remarks/>
        fabricVsanEp,
        
        /// <remarks/>
        fabricMulticastPolicy,
        
        /// <remarks/>
        biosVfSriovConfig,
        
        /// <remarks/>
        identMetaVerse,
        
        /// <remarks/>
        identMetaSystem,
        
        /// <remarks/>
        identIdentRequest,
        
        /// <remarks/>
        identRequestEp,
        
        /// <remarks/>
        identIdentCtx,
        
        /// <remarks/>
        identSysInfo,
        
        /// <remarks/>
        fcpoolInitiatorEp,
        
        /// <remarks/>
        vnicRackServerDiscoveryProfile,
        
        /// <remarks/>
        fabricVlan,
        
        /// <remarks/>
        vnicIScsiBootParams,
        
        /// <remarks/>
        vnicIScsiBootVnic,
        
        /// <remarks/>
        policyItem,
        
        /// <remarks/>
        versionEp,
        
        /// <remarks/>
        versionVersion,
        
        /// <remarks/>
        versionApplication,
        
        /// <remarks/>
        extpolConnectorContainer,
        
        /// <remarks/>
        extpolEp,
        
        /// <remarks/>
        extpolConnector,
        
        /// <remarks/>
        extpolSvc,
        
        /// <remarks/>
        fabricSwChEp,
        
        /// <remarks/>
        extpolRegistry,
        
        /// <remarks/>
        extpolProviderCont,
        
        /// <remarks/>
        extpolProvider,
        
        /// <remarks/>
        extpolControllerCont,
        
        /// <remarks/>
        extpolController,
        
        /// <remarks/>
        extpolClientCont,
        
        /// <remarks/>
        extpolClient,
        
        /// <remarks/>
        extpolSystemContext,
        
        /// <remarks/>
        configSorter,
        
        /// <remarks/>
        nfsEp,
        
        /// <remarks/>
        fabricSwChPhEp,
        
        /// <remarks/>
        nfsMountDef,
        
        /// <remarks/>
        nfsMountInst,
        
        /// <remarks/>
        storageEp,
        
        /// <remarks/>
        storageNodeEp,
        
        /// <remarks/>
        storageEpUser,
        
        /// <remarks/>
        storageAuthKey,
        
        /// <remarks/>
        storageTransportIf,
        
        /// <remarks/>
        storageTargetIf,
        
        /// <remarks/>
        storageIScsiTargetIf,
        
        /// <remarks/>
        storageFcTargetIf,
        
        /// <remarks/>
        fabricComputeEp,
        
        /// <remarks/>
        storageL2If,
        
        /// <remarks/>
        storageFcIf,
        
        /// <remarks/>
        storageEtherIf,
        
        /// <remarks/>
        storageSystem,
        
        /// <remarks/>
        ipIpV4Addr,
        
        /// <remarks/>
        ipIPv4Dns,
        
        /// <remarks/>
        ipServiceIf,
        
        /// <remarks/>
        ipIpV4StaticAddr,
        
        /// <remarks/>
        initiatorEp,
        
        /// <remarks/>
        initiatorRequestorEp,
        
        /// <remarks/>
        fabricChassisEp,
        
        /// <remarks/>
        initiatorGroupEp,
        
        /// <remarks/>
        initiatorInitiatorEp,
        
        /// <remarks/>
        initiatorIScsiInitiatorEp,
        
        /// <remarks/>
        initiatorFcInitiatorEp,
        
        /// <remarks/>
        initiatorStoreEp,
        
        /// <remarks/>
        initiatorUnitEp,
        
        /// <remarks/>
        initiatorLunEp,
        
        /// <remarks/>
        initiatorRequestorGrpEp,
        
        /// <remarks/>
        initiatorMemberEp,
        
        /// <remarks/>
        storageVirtualDrive,
        
        /// <remarks/>
        fabricComputeSlotEp,
        
        /// <remarks/>
        storageConnectionDef,
        
        /// <remarks/>
        storageTarget,
        
        /// <remarks/>
        storageFcTargetEp,
        
        /// <remarks/>
        storageVsanRef,
        
        /// <remarks/>
        storageDomainEp,
        
        /// <remarks/>
        firmwareBundleInfo,
        
        /// <remarks/>
        firmwareInfraPack,
        
        /// <remarks/>
        firmwareCatalogPack,
        
        /// <remarks/>
        firmwareSystem,
        
        /// <remarks/>
        firmwareInfra,
        
        /// <remarks/>
        fabricIf,
        
        /// <remarks/>
        conditionLog,
        
        /// <remarks/>
        firmwareHost,
        
        /// <remarks/>
        firmwareBlade,
        
        /// <remarks/>
        firmwareRack,
        
        /// <remarks/>
        firmwareStatus,
        
        /// <remarks/>
        firmwareSystemCompCheckResult,
        
        /// <remarks/>
        firmwareInstallImpact,
        
        /// <remarks/>
        firmwareHostPackModImpact,
        
        /// <remarks/>
        firmwareAck,
        
        /// <remarks/>
        firmwareUpgradeInfo,
        
        /// <remarks/>
        firmwareUpgradeDetail,
        
        /// <remarks/>
        fabricComputePhEp,
        
        /// <remarks/>
        firmwareBundleInfoDigest,
        
        /// <remarks/>
        commClientItem,
        
        /// <remarks/>
        aaaItem,
        
        /// <remarks/>
        commItem,
        
        /// <remarks/>
        computeServerMgmtPolicy,
        
        /// <remarks/>
        computePciSlotScanDef,
        
        /// <remarks/>
        swCardEnvStats,
        
        /// <remarks/>
        swCardEnvStatsHist,
        
        /// <remarks/>
        swVlanGroup,
        
        /// <remarks/>
        swVlanRef,
        
        /// <remarks/>
        fabricLastAckedSlot,
        
        /// <remarks/>
        swFcoeSanEp,
        
        /// <remarks/>
        swFcoeSanPc,
        
        /// <remarks/>
        swFcZoneSet,
        
        /// <remarks/>
        swFcServerZoneGroup,
        
        /// <remarks/>
        swZoneInitiatorMember,
        
        /// <remarks/>
        swFcZone,
        
        /// <remarks/>
        swFcZoneMember,
        
        /// <remarks/>
        swZoneTargetMember,
        
        /// <remarks/>
        swFabricZoneNs,
        
        /// <remarks/>
        swFabricZoneNsOverride,
        
        /// <remarks/>
        processorUnit,
        
        /// <remarks/>
        etherPIoEndPoint,
        
        /// <remarks/>
        etherFcoeInterfaceStats,
        
        /// <remarks/>
        etherFcoeInterfaceStatsHist,
        
        /// <remarks/>
        policyControlEp,
        
        /// <remarks/>
        policyControl,
        
        /// <remarks/>
        policyDateTime,
        
        /// <remarks/>
        policyCommunication,
        
        /// <remarks/>
        policyDns,
        
        /// <remarks/>
        policySecurity,
        
        /// <remarks/>
        policyMonitoring,
        
        /// <remarks/>
        processorComponent,
        
        /// <remarks/>
        policyFault,
        
        /// <remarks/>
        policyInfraFirmware,
        
        /// <remarks/>
        policyConfigBackup,
        
        /// <remarks/>
        policyMEp,
        
        /// <remarks/>
        policyDiscovery,
        
        /// <remarks/>
        policyPowerMgmt,
        
        /// <remarks/>
        policyPsu,
        
        /// <remarks/>
        policyControlled,
        
        /// <remarks/>
        policyControlledInstance,
        
        /// <remarks/>
        policyControlledType,
        
        /// <remarks/>
        processorCore,
        
        /// <remarks/>
        policyPolicyEp,
        
        /// <remarks/>
        policyPolicyScopeCont,
        
        /// <remarks/>
        policyPolicyScopeContext,
        
        /// <remarks/>
        policyPolicyScope,
        
        /// <remarks/>
        policyPolicyRequestor,
        
        /// <remarks/>
        policyDigest,
        
        /// <remarks/>
        fabricAFcoeSanEp,
        
        /// <remarks/>
        fabricFcoeSanEp,
        
        /// <remarks/>
        fabricFcoeSanPcEp,
        
        /// <remarks/>
        fabricFcoeSanPc,
        
        /// <remarks/>
        processorThread,
        
        /// <remarks/>
        fabricFcoeVsanPc,
        
        /// <remarks/>
        fabricVsanMembership,
        
        /// <remarks/>
        fabricVnetReq,
        
        /// <remarks/>
        fabricVlanReq,
        
        /// <remarks/>
        fabricVnetGroupReq,
        
        /// <remarks/>
        fabricVlanGroupReq,
        
        /// <remarks/>
        fabricOrgVlanPolicy,
        
        /// <remarks/>
        fabricNetGroup,
        
        /// <remarks/>
        fabricPooledVlan,
        
        /// <remarks/>
        fabricPoolableVlan,
        
        /// <remarks/>
        processorRuntime,
        
        /// <remarks/>
        fabricLanAccessMgr,
        
        /// <remarks/>
        fabricZoneIdUniverse,
        
        /// <remarks/>
        mgmtExportPolicy,
        
        /// <remarks/>
        mgmtCfgExportPolicy,
        
        /// <remarks/>
        mgmtBackupPolicy,
        
        /// <remarks/>
        mgmtConnection,
        
        /// <remarks/>
        callhomeItem,
        
        /// <remarks/>
        capabilityFeatureLimits,
        
        /// <remarks/>
        capabilitySystemLimits,
        
        /// <remarks/>
        capabilityNetworkLimits,
        
        /// <remarks/>
        processorRuntimeHist,
        
        /// <remarks/>
        capabilityStorageLimits,
        
        /// <remarks/>
        observeObservedCont,
        
        /// <remarks/>
        observeObserved,
        
        /// <remarks/>
        observeFilter,
        
        /// <remarks/>
        lsFcLocale,
        
        /// <remarks/>
        lsFcZoneGroup,
        
        /// <remarks/>
        lsZoneInitiatorMember,
        
        /// <remarks/>
        lsFcZone,
        
        /// <remarks/>
        lsFcZoneMember,
        
        /// <remarks/>
        lsZoneTargetMember,
        
        /// <remarks/>
        processorQual,
        
        /// <remarks/>
        lsVConAssign,
        
        /// <remarks/>
        trigToken,
        
        /// <remarks/>
        trigClientToken,
        
        /// <remarks/>
        trigBaseSched,
        
        /// <remarks/>
        trigLocalSched,
        
        /// <remarks/>
        trigBaseAbsWindow,
        
        /// <remarks/>
        trigLocalAbsWindow,
        
        /// <remarks/>
        sysfileDigest,
        
        /// <remarks/>
        fsmStatus,
        
        /// <remarks/>
        computeServerDiscPolicyFsmTask,
        
        /// <remarks/>
        fcPIo,
        
        /// <remarks/>
        conditionLoggable,
        
        /// <remarks/>
        extpolEpFsmTask,
        
        /// <remarks/>
        extpolProviderFsmTask,
        
        /// <remarks/>
        extpolRegistryFsmTask,
        
        /// <remarks/>
        firmwareSystemFsmTask,
        
        /// <remarks/>
        identIdentRequestFsmTask,
        
        /// <remarks/>
        identMetaSystemFsmTask,
        
        /// <remarks/>
        mgmtExportPolicyFsmTask,
        
        /// <remarks/>
        nfsMountDefFsmTask,
        
        /// <remarks/>
        nfsMountInstFsmTask,
        
        /// <remarks/>
        observeObservedFsmTask,
        
        /// <remarks/>
        fcConfig,
        
        /// <remarks/>
        policyControlEpFsmTask,
        
        /// <remarks/>
        policyPolicyScopeFsmTask,
        
        /// <remarks/>
        storageSystemFsmTask,
        
        /// <remarks/>
        aaaEpFsm,
        
        /// <remarks/>
        aaaEpFsmStage,
        
        /// <remarks/>
        aaaLdapEpFsm,
        
        /// <remarks/>
        aaaLdapEpFsmStage,
        
        /// <remarks/>
        aaaRadiusEpFsm,
        
        /// <remarks/>
        aaaRadiusEpFsmStage,
        
        /// <remarks/>
        aaaTacacsPlusEpFsm,
        
        /// <remarks/>
        fcIfConfig,
        
        /// <remarks/>
        aaaTacacsPlusEpFsmStage,
        
        /// <remarks/>
        aaaRealmFsm,
        
        /// <remarks/>
        aaaRealmFsmStage,
        
        /// <remarks/>
        aaaAuthRealmFsm,
        
        /// <remarks/>
        aaaAuthRealmFsmStage,
        
        /// <remarks/>
        aaaUserEpFsm,
        
        /// <remarks/>
        aaaUserEpFsmStage,
        
        /// <remarks/>
        adaptorExtEthIfFsm,
        
        /// <remarks/>
        adaptorExtEthIfFsmStage,
        
        /// <remarks/>
        adaptorHostEthIfFsm,
        
        /// <remarks/>
        fcSwIfConfig,
        
        /// <remarks/>
        adaptorHostEthIfFsmStage,
        
        /// <remarks/>
        adaptorHostFcIfFsm,
        
        /// <remarks/>
        adaptorHostFcIfFsmStage,
        
        /// <remarks/>
        callhomeEpFsm,
        
        /// <remarks/>
        callhomeEpFsmStage,
        
        /// <remarks/>
        capabilityCatalogueFsm,
        
        /// <remarks/>
        capabilityCatalogueFsmStage,
        
        /// <remarks/>
        capabilityMgmtExtensionFsm,
        
        /// <remarks/>
        capabilityMgmtExtensionFsmStage,
        
        /// <remarks/>
        capabilityUpdaterFsm,
        
        /// <remarks/>
        fcNicIfConfig,
        
        /// <remarks/>
        capabilityUpdaterFsmStage,
        
        /// <remarks/>
        commSvcEpFsm,
        
        /// <remarks/>
        commSvcEpFsmStage,
        
        /// <remarks/>
        computeBladeFsm,
        
        /// <remarks/>
        computeBladeFsmStage,
        
        /// <remarks/>
        computePhysicalFsm,
        
        /// <remarks/>
        computePhysicalFsmStage,
        
        /// <remarks/>
        computeRackUnitFsm,
        
        /// <remarks/>
        computeRackUnitFsmStage,
        
        /// <remarks/>
        computeServerDiscPolicyFsm,
        
        /// <remarks/>
        fcStats,
        
        /// <remarks/>
        computeServerDiscPolicyFsmStage,
        
        /// <remarks/>
        epqosDefinitionDelTaskFsm,
        
        /// <remarks/>
        epqosDefinitionDelTaskFsmStage,
        
        /// <remarks/>
        epqosDefinitionFsm,
        
        /// <remarks/>
        epqosDefinitionFsmStage,
        
        /// <remarks/>
        equipmentBeaconLedFsm,
        
        /// <remarks/>
        equipmentBeaconLedFsmStage,
        
        /// <remarks/>
        equipmentChassisFsm,
        
        /// <remarks/>
        equipmentChassisFsmStage,
        
        /// <remarks/>
        equipmentFexFsm,
        
        /// <remarks/>
        fcStatsHist,
        
        /// <remarks/>
        equipmentFexFsmStage,
        
        /// <remarks/>
        equipmentIOCardFsm,
        
        /// <remarks/>
        equipmentIOCardFsmStage,
        
        /// <remarks/>
        equipmentLocatorLedFsm,
        
        /// <remarks/>
        equipmentLocatorLedFsmStage,
        
        /// <remarks/>
        etherServerIntFIoFsm,
        
        /// <remarks/>
        etherServerIntFIoFsmStage,
        
        /// <remarks/>
        extpolEpFsm,
        
        /// <remarks/>
        extpolEpFsmStage,
        
        /// <remarks/>
        extpolProviderFsm,
        
        /// <remarks/>
        fcErrStats,
        
        /// <remarks/>
        extpolProviderFsmStage,
        
        /// <remarks/>
        extpolRegistryFsm,
        
        /// <remarks/>
        extpolRegistryFsmStage,
        
        /// <remarks/>
        extvmmEpFsm,
        
        /// <remarks/>
        extvmmEpFsmStage,
        
        /// <remarks/>
        extvmmKeyStoreFsm,
        
        /// <remarks/>
        extvmmKeyStoreFsmStage,
        
        /// <remarks/>
        extvmmMasterExtKeyFsm,
        
        /// <remarks/>
        extvmmMasterExtKeyFsmStage,
        
        /// <remarks/>
        extvmmProviderFsm,
        
        /// <remarks/>
        fcErrStatsHist,
        
        /// <remarks/>
        extvmmProviderFsmStage,
        
        /// <remarks/>
        extvmmSwitchDelTaskFsm,
        
        /// <remarks/>
        extvmmSwitchDelTaskFsmStage,
        
        /// <remarks/>
        fabricComputeSlotEpFsm,
        
        /// <remarks/>
        fabricComputeSlotEpFsmStage,
        
        /// <remarks/>
        fabricEpMgrFsm,
        
        /// <remarks/>
        fabricEpMgrFsmStage,
        
        /// <remarks/>
        fabricLanCloudFsm,
        
        /// <remarks/>
        fabricLanCloudFsmStage,
        
        /// <remarks/>
        fabricSanCloudFsm,
        
        /// <remarks/>
        biosUnit,
        
        /// <remarks/>
        fabricSanCloudFsmStage,
        
        /// <remarks/>
        firmwareDistributableFsm,
        
        /// <remarks/>
        firmwareDistributableFsmStage,
        
        /// <remarks/>
        firmwareDownloaderFsm,
        
        /// <remarks/>
        firmwareDownloaderFsmStage,
        
        /// <remarks/>
        firmwareImageFsm,
        
        /// <remarks/>
        firmwareImageFsmStage,
        
        /// <remarks/>
        firmwareSystemFsm,
        
        /// <remarks/>
        firmwareSystemFsmStage,
        
        /// <remarks/>
        identIdentRequestFsm,
        
        /// <remarks/>
        vnicTempl,
        
        /// <remarks/>
        aaaLog,
        
        /// <remarks/>
        identIdentRequestFsmStage,
        
        /// <remarks/>
        identMetaSystemFsm,
        
        /// <remarks/>
        identMetaSystemFsmStage,
        
        /// <remarks/>
        licenseDownloaderFsm,
        
        /// <remarks/>
        licenseDownloaderFsmStage,
        
        /// <remarks/>
        licenseFileFsm,
        
        /// <remarks/>
        licenseFileFsmStage,
        
        /// <remarks/>
        licenseInstanceFsm,
        
        /// <remarks/>
        licenseInstanceFsmStage,
        
        /// <remarks/>
        lsServerFsm,
        
        /// <remarks/>
        vnicSanConnTempl,
        
        /// <remarks/>
        lsServerFsmStage,
        
        /// <remarks/>
        mgmtBackupFsm,
        
        /// <remarks/>
        mgmtBackupFsmStage,
        
        /// <remarks/>
        mgmtControllerFsm,
        
        /// <remarks/>
        mgmtControllerFsmStage,
        
        /// <remarks/>
        mgmtExportPolicyFsm,
        
        /// <remarks/>
        mgmtExportPolicyFsmStage,
        
        /// <remarks/>
        mgmtBackupPolicyFsm,
        
        /// <remarks/>
        mgmtBackupPolicyFsmStage,
        
        /// <remarks/>
        mgmtCfgExportPolicyFsm,
        
        /// <remarks/>
        vnicLanConnTempl,
        
        /// <remarks/>
        mgmtCfgExportPolicyFsmStage,
        
        /// <remarks/>
        mgmtIfFsm,
        
        /// <remarks/>
        mgmtIfFsmStage,
        
        /// <remarks/>
        mgmtImporterFsm,
        
        /// <remarks/>
        mgmtImporterFsmStage,
        
        /// <remarks/>
        nfsMountDefFsm,
        
        /// <remarks/>
        nfsMountDefFsmStage,
        
        /// <remarks/>
        nfsMountInstFsm,
        
        /// <remarks/>
        nfsMountInstFsmStage,
        
        /// <remarks/>
        observeObservedFsm,
        
        /// <remarks/>
        vnicL3If,
        
        /// <remarks/>
        observeObservedFsmStage,
        
        /// <remarks/>
        pkiEpFsm,
        
        /// <remarks/>
        pkiEpFsmStage,
        
        /// <remarks/>
        policyControlEpFsm,
        
        /// <remarks/>
        policyControlEpFsmStage,
        
        /// <remarks/>
        policyPolicyScopeFsm,
        
        /// <remarks/>
        policyPolicyScopeFsmStage,
        
        /// <remarks/>
        portPIoFsm,
        
        /// <remarks/>
        portPIoFsmStage,
        
        /// <remarks/>
        etherPIoFsm,
        
        /// <remarks/>
        vnicIPIf,
        
        /// <remarks/>
        etherPIoFsmStage,
        
        /// <remarks/>
        fcPIoFsm,
        
        /// <remarks/>
        fcPIoFsmStage,
        
        /// <remarks/>
        qosclassDefinitionFsm,
        
        /// <remarks/>
        qosclassDefinitionFsmStage,
        
        /// <remarks/>
        statsCollectionPolicyFsm,
        
        /// <remarks/>
        statsCollectionPolicyFsmStage,
        
        /// <remarks/>
        storageSystemFsm,
        
        /// <remarks/>
        storageSystemFsmStage,
        
        /// <remarks/>
        swAccessDomainFsm,
        
        /// <remarks/>
        vnicIPv4If,
        
        /// <remarks/>
        swAccessDomainFsmStage,
        
        /// <remarks/>
        swEthLanBorderFsm,
        
        /// <remarks/>
        swEthLanBorderFsmStage,
        
        /// <remarks/>
        swEthMonFsm,
        
        /// <remarks/>
        swEthMonFsmStage,
        
        /// <remarks/>
        swFcMonFsm,
        
        /// <remarks/>
        swFcMonFsmStage,
        
        /// <remarks/>
        swFcSanBorderFsm,
        
        /// <remarks/>
        swFcSanBorderFsmStage,
        
        /// <remarks/>
        swPhysFsm,
        
        /// <remarks/>
        vnicIpAddr,
        
        /// <remarks/>
        swPhysFsmStage,
        
        /// <remarks/>
        swUtilityDomainFsm,
        
        /// <remarks/>
        swUtilityDomainFsmStage,
        
        /// <remarks/>
        syntheticFsObjFsm,
        
        /// <remarks/>
        syntheticFsObjFsmStage,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTargetFsm,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTargetFsmStage,
        
        /// <remarks/>
        sysdebugCoreFsm,
        
        /// <remarks/>
        sysdebugCoreFsmStage,
        
        /// <remarks/>
        sysdebugLogControlEpFsm,
        
        /// <remarks/>
        vnicIpV4Addr,
        
        /// <remarks/>
        sysdebugLogControlEpFsmStage,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTargetFsm,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTargetFsmStage,
        
        /// <remarks/>
        sysdebugTechSupportFsm,
        
        /// <remarks/>
        sysdebugTechSupportFsmStage,
        
        /// <remarks/>
        sysfileMutationFsm,
        
        /// <remarks/>
        sysfileMutationFsmStage,
        
        /// <remarks/>
        vmLifeCyclePolicyFsm,
        
        /// <remarks/>
        vmLifeCyclePolicyFsmStage,
        
        /// <remarks/>
        vnicProfileSetFsm,
        
        /// <remarks/>
        vnicIpV4StaticAddr,
        
        /// <remarks/>
        vnicProfileSetFsmStage,
        
        /// <remarks/>
        vnicIpV4PooledAddr,
        
        /// <remarks/>
        vnicIPv4Dhcp,
        
        /// <remarks/>
        aaaUserAction,
        
        /// <remarks/>
        vnicIPv4Dns,
        
        /// <remarks/>
        vnicIPv4StaticRoute,
        
        /// <remarks/>
        vnicConnection,
        
        /// <remarks/>
        vnicNicConn,
        
        /// <remarks/>
        vnicVnic,
        
        /// <remarks/>
        vnicIf,
        
        /// <remarks/>
        vnicL2Lif,
        
        /// <remarks/>
        vnicEthLif,
        
        /// <remarks/>
        vnicFcLif,
        
        /// <remarks/>
        vnicLifVlan,
        
        /// <remarks/>
        aaaModLR,
        
        /// <remarks/>
        vnicLifVsan,
        
        /// <remarks/>
        vnicL2If,
        
        /// <remarks/>
        vnicAFcIf,
        
        /// <remarks/>
        vnicEtherBaseIf,
        
        /// <remarks/>
        vnicAEtherIf,
        
        /// <remarks/>
        vnicAIpcIf,
        
        /// <remarks/>
        vnicAScsiIf,
        
        /// <remarks/>
        vnicFcOEIf,
        
        /// <remarks/>
        vnicFcIf,
        
        /// <remarks/>
        vnicEtherIf,
        
        /// <remarks/>
        aaaSessionLR,
        
        /// <remarks/>
        vnicIpcIf,
        
        /// <remarks/>
        vnicScsiIf,
        
        /// <remarks/>
        vnicProfileSet,
        
        /// <remarks/>
        vnicProfile,
        
        /// <remarks/>
        vnicProfileAlias,
        
        /// <remarks/>
        vnicDynamicConReq,
        
        /// <remarks/>
        vnicDynamicConPolicy,
        
        /// <remarks/>
        vnicDynamicCon,
        
        /// <remarks/>
        vnicDynamicIdUniverse,
        
        /// <remarks/>
        vnicDynamicProvider,
        
        /// <remarks/>
        eventEpCtrl,
        
        /// <remarks/>
        moTopProps,
        
        /// <remarks/>
        vnicDynamicProviderEp,
        
        /// <remarks/>
        vnicFcNode,
        
        /// <remarks/>
        vnicFcBase,
        
        /// <remarks/>
        vnicFc,
        
        /// <remarks/>
        vnicEtherBase,
        
        /// <remarks/>
        vnicEther,
        
        /// <remarks/>
        vnicIpc,
        
        /// <remarks/>
        vnicScsi,
        
        /// <remarks/>
        vnicBootTarget,
        
        /// <remarks/>
        lsbootItem,
        
        /// <remarks/>
        eventLog,
        
        /// <remarks/>
        lsbootADef,
        
        /// <remarks/>
        lsbootPolicy,
        
        /// <remarks/>
        lsbootDef,
        
        /// <remarks/>
        lsbootCategory,
        
        /// <remarks/>
        lsbootStorage,
        
        /// <remarks/>
        lsbootLan,
        
        /// <remarks/>
        lsbootVirtualMedia,
        
        /// <remarks/>
        lsbootImage,
        
        /// <remarks/>
        lsbootRemoteImage,
        
        /// <remarks/>
        lsbootSanImage,
        
        /// <remarks/>
        eventRecord,
        
        /// <remarks/>
        lsbootLocalImage,
        
        /// <remarks/>
        lsbootLocalStorage,
        
        /// <remarks/>
        lsbootImagePath,
        
        /// <remarks/>
        lsbootLanImagePath,
        
        /// <remarks/>
        lsbootSanImagePath,
        
        /// <remarks/>
        procManager,
        
        /// <remarks/>
        procProcCounts,
        
        /// <remarks/>
        procTxCounts,
        
        /// <remarks/>
        procStimulusCounts,
        
        /// <remarks/>
        procPrtCounts,
        
        /// <remarks/>
        eventHolder,
        
        /// <remarks/>
        procProcs,
        
        /// <remarks/>
        procPrt,
        
        /// <remarks/>
        procDoer,
        
        /// <remarks/>
        storageController,
        
        /// <remarks/>
        storageUnit,
        
        /// <remarks/>
        storagePhysical,
        
        /// <remarks/>
        storageLogical,
        
        /// <remarks/>
        storageLocalLun,
        
        /// <remarks/>
        storageLocalDisk,
        
        /// <remarks/>
        storageLunDisk,
        
        /// <remarks/>
        eventInst,
        
        /// <remarks/>
        storageQual,
        
        /// <remarks/>
        storageItem,
        
        /// <remarks/>
        storageLocalDiskConfig,
        
        /// <remarks/>
        storageLocalDiskConfigPolicy,
        
        /// <remarks/>
        storageLocalDiskConfigDef,
        
        /// <remarks/>
        storageLocalDiskPartition,
        
        /// <remarks/>
        memoryArray,
        
        /// <remarks/>
        memoryUnit,
        
        /// <remarks/>
        memoryRuntime,
        
        /// <remarks/>
        memoryRuntimeHist,
        
        /// <remarks/>
        eventPolicy,
        
        /// <remarks/>
        memoryQual,
        
        /// <remarks/>
        aaaRealm,
        
        /// <remarks/>
        aaaAuthRealm,
        
        /// <remarks/>
        aaaEp,
        
        /// <remarks/>
        aaaRadiusEp,
        
        /// <remarks/>
        aaaLdapEp,
        
        /// <remarks/>
        aaaTacacsPlusEp,
        
        /// <remarks/>
        aaaProvider,
        
        /// <remarks/>
        aaaRadiusProvider,
        
        /// <remarks/>
        aaaLdapProvider,
        
        /// <remarks/>
        faultHolder,
        
        /// <remarks/>
        aaaTacacsPlusProvider,
        
        /// <remarks/>
        pkiEp,
        
        /// <remarks/>
        pkiItem,
        
        /// <remarks/>
        pkiCertReq,
        
        /// <remarks/>
        pkiKeyRing,
        
        /// <remarks/>
        pkiTP,
        
        /// <remarks/>
        aaaDefinition,
        
        /// <remarks/>
        commDefinition,
        
        /// <remarks/>
        pkiDefinition,
        
        /// <remarks/>
        commSvcEp,
        
        /// <remarks/>
        faultInst,
        
        /// <remarks/>
        commSvcChannel,
        
        /// <remarks/>
        commWebChannel,
        
        /// <remarks/>
        commEvtChannel,
        
        /// <remarks/>
        commSvc,
        
        /// <remarks/>
        commWeb,
        
        /// <remarks/>
        commHttp,
        
        /// <remarks/>
        commHttps,
        
        /// <remarks/>
        commWsman,
        
        /// <remarks/>
        commCimxml,
        
        /// <remarks/>
        commShell,
        
        /// <remarks/>
        faultPolicy,
        
        /// <remarks/>
        commTelnet,
        
        /// <remarks/>
        commSsh,
        
        /// <remarks/>
        commSmashCLP,
        
        /// <remarks/>
        commSnmp,
        
        /// <remarks/>
        commDateTime,
        
        /// <remarks/>
        commSnmpTrap,
        
        /// <remarks/>
        commDns,
        
        /// <remarks/>
        commClient,
        
        /// <remarks/>
        commNtpProvider,
        
        /// <remarks/>
        commDnsProvider,
        
        /// <remarks/>
        statsItem,
        
        /// <remarks/>
        commSyslog,
        
        /// <remarks/>
        commSyslogConsole,
        
        /// <remarks/>
        commSyslogMonitor,
        
        /// <remarks/>
        commSyslogFile,
        
        /// <remarks/>
        commSyslogClient,
        
        /// <remarks/>
        aaaUserEp,
        
        /// <remarks/>
        aaaSystemUser,
        
        /// <remarks/>
        aaaEpAuthProfile,
        
        /// <remarks/>
        aaaUserLogin,
        
        /// <remarks/>
        aaaShellLogin,
        
        /// <remarks/>
        statsCurr,
        
        /// <remarks/>
        topRoot,
        
        /// <remarks/>
        aaaWebLogin,
        
        /// <remarks/>
        aaaEpLogin,
        
        /// <remarks/>
        aaaRemoteUser,
        
        /// <remarks/>
        aaaEpUser,
        
        /// <remarks/>
        aaaUser,
        
        /// <remarks/>
        aaaSshAuth,
        
        /// <remarks/>
        aaaUserRole,
        
        /// <remarks/>
        aaaRole,
        
        /// <remarks/>
        aaaUserLocale,
        
        /// <remarks/>
        aaaLocale,
        
        /// <remarks/>
        statsHist,
        
        /// <remarks/>
        aaaOrg,
        
        /// <remarks/>
        aaaSession,
        
        /// <remarks/>
        dcxVifEp,
        
        /// <remarks/>
        dcxVc,
        
        /// <remarks/>
        dcxVIf,
        
        /// <remarks/>
        dcxUniverse,
        
        /// <remarks/>
        dcxNs,
        
        /// <remarks/>
        adaptorFruCapProvider,
        
        /// <remarks/>
        adaptorFwCapProvider,
        
        /// <remarks/>
        adaptorCapDef,
        
        /// <remarks/>
        statsHolder,
        
        /// <remarks/>
        adaptorCapQual,
        
        /// <remarks/>
        adaptorCapSpec,
        
        /// <remarks/>
        adaptorQual,
        
        /// <remarks/>
        adaptorBehCap,
        
        /// <remarks/>
        adaptorLanCap,
        
        /// <remarks/>
        adaptorMgmtCap,
        
        /// <remarks/>
        adaptorNwMgmtCap,
        
        /// <remarks/>
        adaptorHostMgmtCap,
        
        /// <remarks/>
        adaptorUnit,
        
        /// <remarks/>
        adaptorHostIf,
        
        /// <remarks/>
        statsCollectionPolicy,
        
        /// <remarks/>
        adaptorHostEthIf,
        
        /// <remarks/>
        adaptorHostFcIf,
        
        /// <remarks/>
        adaptorExtIf,
        
        /// <remarks/>
        adaptorExtEthIf,
        
        /// <remarks/>
        adaptorVsan,
        
        /// <remarks/>
        adaptorFcOEIf,
        
        /// <remarks/>
        adaptorVlan,
        
        /// <remarks/>
        adaptorEthPortStats,
        
        /// <remarks/>
        adaptorEthPortStatsHist,
        
        /// <remarks/>
        statsThresholdPolicy,
        
        /// <remarks/>
        adaptorEthPortBySizeSmallStats,
        
        /// <remarks/>
        adaptorEthPortBySizeSmallStatsHist,
        
        /// <remarks/>
        adaptorEthPortBySizeLargeStats,
        
        /// <remarks/>
        adaptorEthPortBySizeLargeStatsHist,
        
        /// <remarks/>
        adaptorEthPortOutsizedStats,
        
        /// <remarks/>
        adaptorEthPortOutsizedStatsHist,
        
        /// <remarks/>
        adaptorEthPortMcastStats,
        
        /// <remarks/>
        adaptorEthPortMcastStatsHist,
        
        /// <remarks/>
        adaptorEthPortErrStats,
        
        /// <remarks/>
        statsThresholdClass,
        
        /// <remarks/>
        adaptorEthPortErrStatsHist,
        
        /// <remarks/>
        adaptorFcPortStats,
        
        /// <remarks/>
        adaptorFcPortStatsHist,
        
        /// <remarks/>
        adaptorVnicStats,
        
        /// <remarks/>
        adaptorVnicStatsHist,
        
        /// <remarks/>
        adaptorFcIfFC4Stats,
        
        /// <remarks/>
        adaptorFcIfFC4StatsHist,
        
        /// <remarks/>
        adaptorMenloBaseErrorStats,
        
        /// <remarks/>
        adaptorMenloBaseErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloMcpuStats,
        
        /// <remarks/>
        statsThresholdDefinition,
        
        /// <remarks/>
        adaptorMenloMcpuStatsHist,
        
        /// <remarks/>
        adaptorMenloMcpuErrorStats,
        
        /// <remarks/>
        adaptorMenloMcpuErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloEthStats,
        
        /// <remarks/>
        adaptorMenloEthStatsHist,
        
        /// <remarks/>
        adaptorMenloEthErrorStats,
        
        /// <remarks/>
        adaptorMenloEthErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloFcStats,
        
        /// <remarks/>
        adaptorMenloFcStatsHist,
        
        /// <remarks/>
        adaptorMenloFcErrorStats,
        
        /// <remarks/>
        statsThr32Definition,
        
        /// <remarks/>
        adaptorMenloFcErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloQStats,
        
        /// <remarks/>
        adaptorMenloQStatsHist,
        
        /// <remarks/>
        adaptorMenloQErrorStats,
        
        /// <remarks/>
        adaptorMenloQErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloNetEgStats,
        
        /// <remarks/>
        adaptorMenloNetEgStatsHist,
        
        /// <remarks/>
        adaptorMenloNetInStats,
        
        /// <remarks/>
        adaptorMenloNetInStatsHist,
        
        /// <remarks/>
        adaptorMenloHostPortStats,
        
        /// <remarks/>
        statsThr64Definition,
        
        /// <remarks/>
        adaptorMenloHostPortStatsHist,
        
        /// <remarks/>
        adaptorMenloDcePortStats,
        
        /// <remarks/>
        adaptorMenloDcePortStatsHist,
        
        /// <remarks/>
        adaptorEtherIfStats,
        
        /// <remarks/>
        adaptorEtherIfStatsHist,
        
        /// <remarks/>
        adaptorFcIfFrameStats,
        
        /// <remarks/>
        adaptorFcIfFrameStatsHist,
        
        /// <remarks/>
        adaptorFcIfEventStats,
        
        /// <remarks/>
        adaptorFcIfEventStatsHist,
        
        /// <remarks/>
        adaptorHostIfProfile,
        
        /// <remarks/>
        statsThrFloatDefinition,
        
        /// <remarks/>
        adaptorHostEthIfProfile,
        
        /// <remarks/>
        adaptorHostFcIfProfile,
        
        /// <remarks/>
        adaptorProfileItem,
        
        /// <remarks/>
        adaptorQueueProfile,
        
        /// <remarks/>
        adaptorFcLogiProfile,
        
        /// <remarks/>
        adaptorEthQueueProfile,
        
        /// <remarks/>
        adaptorFcQueueProfile,
        
        /// <remarks/>
        adaptorEthWorkQueueProfile,
        
        /// <remarks/>
        adaptorEthRecvQueueProfile,
        
        /// <remarks/>
        adaptorEthCompQueueProfile,
        
        /// <remarks/>
        statsThresholdValue,
        
        /// <remarks/>
        topSystem,
        
        /// <remarks/>
        adaptorEthInterruptProfile,
        
        /// <remarks/>
        adaptorRssProfile,
        
        /// <remarks/>
        adaptorRssHashProfile,
        
        /// <remarks/>
        adaptorTcpIpRssHashProfile,
        
        /// <remarks/>
        adaptorIpV4RssHashProfile,
        
        /// <remarks/>
        adaptorIpV6RssHashProfile,
        
        /// <remarks/>
        adaptorExtIpV6RssHashProfile,
        
        /// <remarks/>
        adaptorEthOffloadProfile,
        
        /// <remarks/>
        adaptorEthFailoverProfile,
        
        /// <remarks/>
        adaptorFcRecvQueueProfile,
        
        /// <remarks/>
        statsThr32Value,
        
        /// <remarks/>
        adaptorFcWorkQueueProfile,
        
        /// <remarks/>
        adaptorFcCdbWorkQueueProfile,
        
        /// <remarks/>
        adaptorFcPortFLogiProfile,
        
        /// <remarks/>
        adaptorFcPortPLogiProfile,
        
        /// <remarks/>
        adaptorFcPortProfile,
        
        /// <remarks/>
        adaptorFcErrorRecoveryProfile,
        
        /// <remarks/>
        sysfileEp,
        
        /// <remarks/>
        sysfileRepository,
        
        /// <remarks/>
        sysfileExporter,
        
        /// <remarks/>
        sysfileImporter,
        
        /// <remarks/>
        statsThr64Value,
        
        /// <remarks/>
        sysfileMutation,
        
        /// <remarks/>
        sysfileInstance,
        
        /// <remarks/>
        sysdebugEp,
        
        /// <remarks/>
        sysdebugRepository,
        
        /// <remarks/>
        sysdebugCoreFileRepository,
        
        /// <remarks/>
        sysdebugExporter,
        
        /// <remarks/>
        sysdebugCoreFileExportTarget,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTarget,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTarget,
        
        /// <remarks/>
        sysdebugFile,
        
        /// <remarks/>
        statsThrFloatValue,
        
        /// <remarks/>
        sysdebugCore,
        
        /// <remarks/>
        sysdebugLogControlEp,
        
        /// <remarks/>
        sysdebugLogControlDomain,
        
        /// <remarks/>
        sysdebugLogControlModule,
        
        /// <remarks/>
        sysdebugLogControlDestinationFile,
        
        /// <remarks/>
        sysdebugLogControlDestinationSyslog,
        
        /// <remarks/>
        ruleDefinition,
        
        /// <remarks/>
        ruleItem,
        
        /// <remarks/>
        ruleRequirement,
        
        /// <remarks/>
        ruleSizeRequirement,
        
        /// <remarks/>
        equipmentPOSTCodeReporter,
        
        /// <remarks/>
        swDomain,
        
        /// <remarks/>
        swPIoEp,
        
        /// <remarks/>
        swCIoEp,
        
        /// <remarks/>
        swBorderDomain,
        
        /// <remarks/>
        swBorderEp,
        
        /// <remarks/>
        swBorderPc,
        
        /// <remarks/>
        swLanBorder,
        
        /// <remarks/>
        swLanEp,
        
        /// <remarks/>
        swLanPc,
        
        /// <remarks/>
        swEthLanBorder,
        
        /// <remarks/>
        equipmentPOSTCodeData,
        
        /// <remarks/>
        swEthLanEp,
        
        /// <remarks/>
        swEthLanPc,
        
        /// <remarks/>
        swVlan,
        
        /// <remarks/>
        swUlan,
        
        /// <remarks/>
        swAccessDomain,
        
        /// <remarks/>
        swAccessEp,
        
        /// <remarks/>
        swUtilityDomain,
        
        /// <remarks/>
        swSanBorder,
        
        /// <remarks/>
        swSanEp,
        
        /// <remarks/>
        swFcSanBorder,
        
        /// <remarks/>
        equipmentPOSTCode,
        
        /// <remarks/>
        swFcSanEp,
        
        /// <remarks/>
        swVsan,
        
        /// <remarks/>
        swEnvStats,
        
        /// <remarks/>
        swEnvStatsHist,
        
        /// <remarks/>
        swSystemStats,
        
        /// <remarks/>
        swSystemStatsHist,
        
        /// <remarks/>
        networkruleDefinition,
        
        /// <remarks/>
        networkruleItem,
        
        /// <remarks/>
        networkruleRequirement,
        
        /// <remarks/>
        etherPIo,
        
        /// <remarks/>
        equipmentPOST,
        
        /// <remarks/>
        etherServerIntFIo,
        
        /// <remarks/>
        etherSwitchIntFIo,
        
        /// <remarks/>
        etherConfig,
        
        /// <remarks/>
        etherIfConfig,
        
        /// <remarks/>
        etherSwIfConfig,
        
        /// <remarks/>
        etherNicIfConfig,
        
        /// <remarks/>
        etherTxStats,
        
        /// <remarks/>
        etherTxStatsHist,
        
        /// <remarks/>
        etherRxStats,
        
        /// <remarks/>
        etherRxStatsHist,
        
        /// <remarks/>
        swatInjection,
        
        /// <remarks/>
        etherErrStats,
        
        /// <remarks/>
        etherErrStatsHist,
        
        /// <remarks/>
        etherLossStats,
        
        /// <remarks/>
        etherLossStatsHist,
        
        /// <remarks/>
        syntheticDirectory,
        
        /// <remarks/>
        syntheticFile,
        
        /// <remarks/>
        syntheticFsObj,
        
        /// <remarks/>
        syntheticTime,
        
        /// <remarks/>
        syntheticFileSystem,
        
        /// <remarks/>
        firmwareCapProvider,
        
        /// <remarks/>
        swatTrigger,
        
        /// <remarks/>
        firmwareCatalogue,
        
        /// <remarks/>
        firmwareUnit,
        
        /// <remarks/>
        firmwareRunning,
        
        /// <remarks/>
        firmwareUpdatable,
        
        /// <remarks/>
        firmwareBootUnit,
        
        /// <remarks/>
        firmwareBootDefinition,
        
        /// <remarks/>
        firmwareImage,
        
        /// <remarks/>
        firmwareInstallable,
        
        /// <remarks/>
        firmwareDistImage,
        
        /// <remarks/>
        firmwareDistributable,
        
        /// <remarks/>
        swatCondition,
        
        /// <remarks/>
        fsmTask,
        
        /// <remarks/>
        firmwareDownloader,
        
        /// <remarks/>
        firmwareCompItem,
        
        /// <remarks/>
        firmwareCompSource,
        
        /// <remarks/>
        firmwareCompTarget,
        
        /// <remarks/>
        firmwarePack,
        
        /// <remarks/>
        firmwarePackItem,
        
        /// <remarks/>
        firmwareComputePack,
        
        /// <remarks/>
        firmwareComputeHostPack,
        
        /// <remarks/>
        firmwareComputeMgmtPack,
        
        /// <remarks/>
        firmwareType,
        
        /// <remarks/>
        swatTarget,
        
        /// <remarks/>
        firmwareDependency,
        
        /// <remarks/>
        osInstance,
        
        /// <remarks/>
        osAgent,
        
        /// <remarks/>
        capabilityCatalogue,
        
        /// <remarks/>
        capabilityProvider,
        
        /// <remarks/>
        capabilityDef,
        
        /// <remarks/>
        capabilityItem,
        
        /// <remarks/>
        portGroup,
        
        /// <remarks/>
        portPhysSwitchIo,
        
        /// <remarks/>
        portPIo,
        
        /// <remarks/>
        swatAction,
        
        /// <remarks/>
        portIntFIo,
        
        /// <remarks/>
        portServerIntFIo,
        
        /// <remarks/>
        portSwitchIntFIo,
        
        /// <remarks/>
        portDomainEp,
        
        /// <remarks/>
        policyObject,
        
        /// <remarks/>
        policyHolder,
        
        /// <remarks/>
        policyBinding,
        
        /// <remarks/>
        policyDefinition,
        
        /// <remarks/>
        orgOrg,
        
        /// <remarks/>
        callhomeEp,
        
        /// <remarks/>
        swatResultstats,
        
        /// <remarks/>
        callhomeSource,
        
        /// <remarks/>
        callhomeSmtp,
        
        /// <remarks/>
        callhomePeriodicSystemInventory,
        
        /// <remarks/>
        callhomeProfile,
        
        /// <remarks/>
        callhomeDest,
        
        /// <remarks/>
        callhomePolicy,
        
        /// <remarks/>
        callhomeTestAlert,
        
        /// <remarks/>
        networkEp,
        
        /// <remarks/>
        networkIfEp,
        
        /// <remarks/>
        networkPhysEp,
        
        /// <remarks/>
        apeControllerManager,
        
        /// <remarks/>
        networkPIoEp,
        
        /// <remarks/>
        networkCIoEp,
        
        /// <remarks/>
        networkVnetEp,
        
        /// <remarks/>
        networkDomainEp,
        
        /// <remarks/>
        networkElement,
        
        /// <remarks/>
        networkConn,
        
        /// <remarks/>
        networkIfStats,
        
        /// <remarks/>
        uuidpoolPool,
        
        /// <remarks/>
        uuidpoolPooled,
        
        /// <remarks/>
        uuidpoolBlock,
        
        /// <remarks/>
        apeControllerChassis,
        
        /// <remarks/>
        uuidpoolAddr,
        
        /// <remarks/>
        uuidpoolFormat,
        
        /// <remarks/>
        uuidpoolPoolable,
        
        /// <remarks/>
        uuidpoolUniverse,
        
        /// <remarks/>
        mgmtEntity,
        
        /// <remarks/>
        mgmtBackup,
        
        /// <remarks/>
        mgmtImporter,
        
        /// <remarks/>
        mgmtAccessPolicy,
        
        /// <remarks/>
        mgmtAccessPolicyItem,
        
        /// <remarks/>
        mgmtAccessPort,
        
        /// <remarks/>
        apeControllerEeprom,
        
        /// <remarks/>
        mgmtIntAuthPolicy,
        
        /// <remarks/>
        mgmtController,
        
        /// <remarks/>
        mgmtIf,
        
        /// <remarks/>
        ippoolPool,
        
        /// <remarks/>
        ippoolPooled,
        
        /// <remarks/>
        ippoolBlock,
        
        /// <remarks/>
        ippoolAddr,
        
        /// <remarks/>
        ippoolPoolable,
        
        /// <remarks/>
        ippoolUniverse,
        
        /// <remarks/>
        poolUniverse,
        
        /// <remarks/>
        apeNicAgManager,
        
        /// <remarks/>
        poolElement,
        
        /// <remarks/>
        poolPoolable,
        
        /// <remarks/>
        poolPoolMember,
        
        /// <remarks/>
        poolPool,
        
        /// <remarks/>
        computeConfigPolicy,
        
        /// <remarks/>
        computeInitConfigPolicy,
        
        /// <remarks/>
        computeAutoconfigPolicy,
        
        /// <remarks/>
        computeBladeInheritPolicy,
        
        /// <remarks/>
        computeScrubPolicy,
        
        /// <remarks/>
        computeDiscPolicy,
        
        /// <remarks/>
        apeAdapter,
        
        /// <remarks/>
        computeBladeDiscPolicy,
        
        /// <remarks/>
        computeChassisDiscPolicy,
        
        /// <remarks/>
        computePsuDef,
        
        /// <remarks/>
        computePsuPolicy,
        
        /// <remarks/>
        computePsuControl,
        
        /// <remarks/>
        computePool,
        
        /// <remarks/>
        computePoolable,
        
        /// <remarks/>
        computePooled,
        
        /// <remarks/>
        computePooledPhysical,
        
        /// <remarks/>
        computePooledSlot,
        
        /// <remarks/>
        apeMenlo,
        
        /// <remarks/>
        computePoolingPolicy,
        
        /// <remarks/>
        computeQual,
        
        /// <remarks/>
        computeQualItem,
        
        /// <remarks/>
        computeBladePosQual,
        
        /// <remarks/>
        computeChassisQual,
        
        /// <remarks/>
        computeSlotQual,
        
        /// <remarks/>
        computeQualifiedPolicy,
        
        /// <remarks/>
        computeContainer,
        
        /// <remarks/>
        computeItem,
        
        /// <remarks/>
        computePhysical,
        
        /// <remarks/>
        apePalo,
        
        /// <remarks/>
        namingNamedObject,
        
        /// <remarks/>
        computeLogical,
        
        /// <remarks/>
        computeVirtualContainer,
        
        /// <remarks/>
        computeVirtual,
        
        /// <remarks/>
        computePartition,
        
        /// <remarks/>
        computeBlade,
        
        /// <remarks/>
        computeBoard,
        
        /// <remarks/>
        computeMbPowerStats,
        
        /// <remarks/>
        computeMbPowerStatsHist,
        
        /// <remarks/>
        computeMbTempStats,
        
        /// <remarks/>
        computeMbTempStatsHist,
        
        /// <remarks/>
        apeAdapterVnic,
        
        /// <remarks/>
        lsTier,
        
        /// <remarks/>
        lsServer,
        
        /// <remarks/>
        lsPower,
        
        /// <remarks/>
        lsComputeBinding,
        
        /// <remarks/>
        lsBinding,
        
        /// <remarks/>
        lsRequirement,
        
        /// <remarks/>
        apeMenloVnic,
        
        /// <remarks/>
        lsAgentPolicy,
        
        /// <remarks/>
        vmEp,
        
        /// <remarks/>
        vmInstance,
        
        /// <remarks/>
        vmAdaptor,
        
        /// <remarks/>
        vmNic,
        
        /// <remarks/>
        vmHba,
        
        /// <remarks/>
        vmVlan,
        
        /// <remarks/>
        vmVsan,
        
        /// <remarks/>
        extvmmEp,
        
        /// <remarks/>
        extvmmProvider,
        
        /// <remarks/>
        apeMenloVnicStats,
        
        /// <remarks/>
        fcpoolInitiators,
        
        /// <remarks/>
        fcpoolInitiator,
        
        /// <remarks/>
        fcpoolBlock,
        
        /// <remarks/>
        fcpoolFormat,
        
        /// <remarks/>
        fcpoolAddr,
        
        /// <remarks/>
        fcpoolPoolable,
        
        /// <remarks/>
        fcpoolUniverse,
        
        /// <remarks/>
        fcpoolBootTarget,
        
        /// <remarks/>
        apeManager,
        
        /// <remarks/>
        macpoolPool,
        
        /// <remarks/>
        macpoolPooled,
        
        /// <remarks/>
        macpoolFormat,
        
        /// <remarks/>
        macpoolBlock,
        
        /// <remarks/>
        macpoolAddr,
        
        /// <remarks/>
        macpoolPoolable,
        
        /// <remarks/>
        macpoolUniverse,
        
        /// <remarks/>
        solDef,
        
        /// <remarks/>
        solConfig,
        
        /// <remarks/>
        solPolicy,
        
        /// <remarks/>
        apeMc,
        
        /// <remarks/>
        solIf,
        
        /// <remarks/>
        dpsecMac,
        
        /// <remarks/>
        qosclassDefinition,
        
        /// <remarks/>
        qosclassItem,
        
        /// <remarks/>
        qosclassFc,
        
        /// <remarks/>
        qosclassEth,
        
        /// <remarks/>
        qosclassEthBE,
        
        /// <remarks/>
        qosclassEthClassified,
        
        /// <remarks/>
        qosDefinition,
        
        /// <remarks/>
        apeMcTable,
        
        /// <remarks/>
        qosItem,
        
        /// <remarks/>
        epqosDefinition,
        
        /// <remarks/>
        epqosDefinitionDelTask,
        
        /// <remarks/>
        epqosItem,
        
        /// <remarks/>
        epqosEgress,
        
        /// <remarks/>
        equipmentHwCapProvider,
        
        /// <remarks/>
        equipmentBehCap,
        
        /// <remarks/>
        equipmentFruCapProvider,
        
        /// <remarks/>
        equipmentIntegratedComponentCapProvider,
        
        /// <remarks/>
        equipmentHolderCapProvider,
        
        /// <remarks/>
        apeFru,
        
        /// <remarks/>
        equipmentSwitchCapProvider,
        
        /// <remarks/>
        equipmentMgmtCapProvider,
        
        /// <remarks/>
        equipmentChassisCapProvider,
        
        /// <remarks/>
        equipmentBladeCapProvider,
        
        /// <remarks/>
        equipmentBaseBoardCapProvider,
        
        /// <remarks/>
        equipmentBladeBiosCapProvider,
        
        /// <remarks/>
        equipmentLocalDiskCapProvider,
        
        /// <remarks/>
        equipmentLocalDiskControllerCapProvider,
        
        /// <remarks/>
        equipmentHostIfCapProvider,
        
        /// <remarks/>
        equipmentProcessorUnitCapProvider,
        
        /// <remarks/>
        apeSdr,
        
        /// <remarks/>
        equipmentMemoryUnitCapProvider,
        
        /// <remarks/>
        equipmentIOCardCapProvider,
        
        /// <remarks/>
        equipmentPsuCapProvider,
        
        /// <remarks/>
        equipmentFanModuleCapProvider,
        
        /// <remarks/>
        equipmentGemCapProvider,
        
        /// <remarks/>
        equipmentManufacturingDef,
        
        /// <remarks/>
        equipmentPhysicalDef,
        
        /// <remarks/>
        equipmentServiceDef,
        
        /// <remarks/>
        equipmentAdaptorDef,
        
        /// <remarks/>
        equipmentProcessorUnitDef,
        
        /// <remarks/>
        apeReading,
        
        /// <remarks/>
        equipmentSlotArrayRef,
        
        /// <remarks/>
        equipmentSlotArray,
        
        /// <remarks/>
        equipmentItem,
        
        /// <remarks/>
        equipmentStateful,
        
        /// <remarks/>
        equipmentHolder,
        
        /// <remarks/>
        equipmentStatefulChComp,
        
        /// <remarks/>
        equipmentStatefulBladeComp,
        
        /// <remarks/>
        equipmentPsu,
        
        /// <remarks/>
        equipmentFanModule,
        
        /// <remarks/>
        equipmentFan,
        
        /// <remarks/>
        apeParam,
        
        /// <remarks/>
        namingNamedIdentifiedObject,
        
        /// <remarks/>
        equipmentEnvSensor,
        
        /// <remarks/>
        equipmentCard,
        
        /// <remarks/>
        equipmentSwitchCard,
        
        /// <remarks/>
        equipmentChassis,
        
        /// <remarks/>
        equipmentIOCard,
        
        /// <remarks/>
        equipmentLed,
        
        /// <remarks/>
        equipmentIndicatorLed,
        
        /// <remarks/>
        equipmentLocatorLed,
        
        /// <remarks/>
        equipmentChassisStats,
        
        /// <remarks/>
        equipmentChassisStatsHist,
        
        /// <remarks/>
        apeBootMethod,
        
        /// <remarks/>
        equipmentPsuStats,
        
        /// <remarks/>
        equipmentPsuStatsHist,
        
        /// <remarks/>
        equipmentPsuInputStats,
        
        /// <remarks/>
        equipmentPsuInputStatsHist,
        
        /// <remarks/>
        equipmentFanModuleStats,
        
        /// <remarks/>
        equipmentFanModuleStatsHist,
        
        /// <remarks/>
        equipmentFanStats,
        
        /// <remarks/>
        equipmentFanStatsHist,
        
        /// <remarks/>
        apeLANBoot,
        
        /// <remarks/>
        flowctrlDefinition,
        
        /// <remarks/>
        flowctrlItem,
        
        /// <remarks/>
        aaaEpFsmTask,
        
        /// <remarks/>
        aaaRealmFsmTask,
        
        /// <remarks/>
        aaaUserEpFsmTask,
        
        /// <remarks/>
        adaptorHostFcIfFsmTask,
        
        /// <remarks/>
        callhomeEpFsmTask,
        
        /// <remarks/>
        commSvcEpFsmTask,
        
        /// <remarks/>
        computeBladeFsmTask,
        
        /// <remarks/>
        epqosDefinitionDelTaskFsmTask,
        
        /// <remarks/>
        apeSANBoot,
        
        /// <remarks/>
        epqosDefinitionFsmTask,
        
        /// <remarks/>
        equipmentChassisFsmTask,
        
        /// <remarks/>
        equipmentIOCardFsmTask,
        
        /// <remarks/>
        equipmentLocatorLedFsmTask,
        
        /// <remarks/>
        extvmmEpFsmTask,
        
        /// <remarks/>
        fabricComputeSlotEpFsmTask,
        
        /// <remarks/>
        fabricLanCloudFsmTask,
        
        /// <remarks/>
        firmwareDownloaderFsmTask,
        
        /// <remarks/>
        apeLocalDiskBoot,
        
        /// <remarks/>
        firmwareImageFsmTask,
        
        /// <remarks/>
        mgmtBackupFsmTask,
        
        /// <remarks/>
        mgmtControllerFsmTask,
        
        /// <remarks/>
        mgmtIfFsmTask,
        
        /// <remarks/>
        mgmtImporterFsmTask,
        
        /// <remarks/>
        pkiEpFsmTask,
        
        /// <remarks/>
        qosclassDefinitionFsmTask,
        
        /// <remarks/>
        statsCollectionPolicyFsmTask,
        
        /// <remarks/>
        swAccessDomainFsmTask,
        
        /// <remarks/>
        swEthLanBorderFsmTask,
        
        /// <remarks/>
        apeVirtualMediaBoot,
        
        /// <remarks/>
        swFcSanBorderFsmTask,
        
        /// <remarks/>
        swUtilityDomainFsmTask,
        
        /// <remarks/>
        syntheticFsObjFsmTask,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTargetFsmTask,
        
        /// <remarks/>
        sysdebugLogControlEpFsmTask,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTargetFsmTask,
        
        /// <remarks/>
        sysfileMutationFsmTask,
        
        /// <remarks/>
        vnicProfileSetFsmTask,
        
        /// <remarks/>
        vnicDefBeh,
        
        /// <remarks/>
        equipmentLocalDiskDef,
        
        /// <remarks/>
        apeHostAgent,
        
        /// <remarks/>
        sysdebugMEpLog,
        
        /// <remarks/>
        adaptorExtEthIfFsmTask,
        
        /// <remarks/>
        equipmentIOCardStats,
        
        /// <remarks/>
        equipmentIOCardStatsHist,
        
        /// <remarks/>
        adaptorHostEthIfFsmTask,
        
        /// <remarks/>
        commSnmpUser,
        
        /// <remarks/>
        biosBOT,
        
        /// <remarks/>
        biosBootDevGrp,
        
        /// <remarks/>
        clitestTypeTest,
        
        /// <remarks/>
        biosBootDev,
        
        /// <remarks/>
        etherPauseStats,
        
        /// <remarks/>
        etherPauseStatsHist,
        
        /// <remarks/>
        adaptorSanCap,
        
        /// <remarks/>
        memoryArrayEnvStats,
        
        /// <remarks/>
        memoryArrayEnvStatsHist,
        
        /// <remarks/>
        memoryUnitEnvStats,
        
        /// <remarks/>
        memoryUnitEnvStatsHist,
        
        /// <remarks/>
        processorEnvStats,
        
        /// <remarks/>
        processorEnvStatsHist,
        
        /// <remarks/>
        clitestTypeTestParent,
        
        /// <remarks/>
        aaaExtMgmtCutThruTkn,
        
        /// <remarks/>
        nwctrlDefinition,
        
        /// <remarks/>
        fabricVCon,
        
        /// <remarks/>
        clitestTypeTestChild,
        
        /// <remarks/>
        fabricVConProfile,
        
        /// <remarks/>
        vmCont,
        
        /// <remarks/>
        vmDirCont,
        
        /// <remarks/>
        vmDCOrg,
        
        /// <remarks/>
        vmDC,
        
        /// <remarks/>
        vmOrg,
        
        /// <remarks/>
        vmSwitch,
        
        /// <remarks/>
        vmVnicProfInst,
        
        /// <remarks/>
        clitestTypeTest2,
        
        /// <remarks/>
        conditionInfo,
        
        /// <remarks/>
        vmVnicProfCl,
        
        /// <remarks/>
        vmVirtual,
        
        /// <remarks/>
        vmHv,
        
        /// <remarks/>
        extvmmMasterExtKey,
        
        /// <remarks/>
        extvmmKeyInst,
        
        /// <remarks/>
        extvmmKeyStore,
        
        /// <remarks/>
        extvmmKeyRing,
        
        /// <remarks/>
        extvmmSwitchDelTask,
        
        /// <remarks/>
        biosVfIntelTurboBoostTech,
        
        /// <remarks/>
        biosVfEnhancedIntelSpeedStepTech,
        
        /// <remarks/>
        fabricInternalDceSrv,
        
        /// <remarks/>
        biosVfIntelHyperThreadingTech,
        
        /// <remarks/>
        biosVfCoreMultiProcessing,
        
        /// <remarks/>
        biosVfExecuteDisableBit,
        
        /// <remarks/>
        biosVfIntelVirtualizationTechnology,
        
        /// <remarks/>
        biosVfIntelVTForDirectedIO,
        
        /// <remarks/>
        biosVfDirectCacheAccess,
        
        /// <remarks/>
        biosVfSelectMemoryRASConfiguration,
        
        /// <remarks/>
        biosVfNUMAOptimized,
        
        /// <remarks/>
        fabricDceSrv,
        
        /// <remarks/>
        biosVfIntelEntrySASRAIDModule,
        
        /// <remarks/>
        biosVfOnboardSATAController,
        
        /// <remarks/>
        biosVfSerialPortAEnable,
        
        /// <remarks/>
        biosVfMaximumMemoryBelow4GB,
        
        /// <remarks/>
        biosVfMemoryMappedIOAbove4GB,
        
        /// <remarks/>
        biosVfFrontPanelLockout,
        
        /// <remarks/>
        fabricDceSwSrv,
        
        /// <remarks/>
        biosVfAssertNMIOnSERR,
        
        /// <remarks/>
        biosVfAssertNMIOnPERR,
        
        /// <remarks/>
        biosVfResumeOnACPowerLoss,
        
        /// <remarks/>
        biosVfConsoleRedirection,
        
        /// <remarks/>
        biosVfBootOptionRetry,
        
        /// <remarks/>
        fabricSwSrvEp,
        
        /// <remarks/>
        biosVfQuietBoot,
        
        /// <remarks/>
        biosVfPOSTErrorPause,
        
        /// <remarks/>
        biosVProfile,
        
        /// <remarks/>
        biosVFeat,
        
        /// <remarks/>
        powerAGroup,
        
        /// <remarks/>
        powerABudget,
        
        /// <remarks/>
        powerGroup,
        
        /// <remarks/>
        fabricADceSwSrvEp,
        
        /// <remarks/>
        powerBudget,
        
        /// <remarks/>
        sysdebugMEpLogDef,
        
        /// <remarks/>
        sysdebugMEpLogPolicy,
        
        /// <remarks/>
        sysdebugLogBehavior,
        
        /// <remarks/>
        sysdebugBackupBehavior,
        
        /// <remarks/>
        dorvimexSELCounter,
        
        /// <remarks/>
        fabricDceSwSrvEp,
        
        /// <remarks/>
        computeBehCap,
        
        /// <remarks/>
        computePciCap,
        
        /// <remarks/>
        extvmmKeyStoreFsmTask,
        
        /// <remarks/>
        extvmmProviderFsmTask,
        
        /// <remarks/>
        extvmmSwitchDelTaskFsmTask,
        
        /// <remarks/>
        biosVfUSBBootConfig,
        
        /// <remarks/>
        fabricSan,
        
        /// <remarks/>
        biosVfProcessorC3Report,
        
        /// <remarks/>
        biosVfProcessorC6Report,
        
        /// <remarks/>
        biosVfOSBootWatchdogTimer,
        
        /// <remarks/>
        biosVfOSBootWatchdogTimerPolicy,
        
        /// <remarks/>
        biosVfACPI10Support,
        
        /// <remarks/>
        computeMemoryUnitConstraintDef,
        
        /// <remarks/>
        fabricFcSan,
        
        /// <remarks/>
        computePCIeFatalProtocolStats,
        
        /// <remarks/>
        computePCIeFatalReceiveStats,
        
        /// <remarks/>
        computePCIeFatalCompletionStats,
        
        /// <remarks/>
        computePCIeFatalStats,
        
        /// <remarks/>
        fabricSanEp,
        
        /// <remarks/>
        vmLifeCyclePolicy,
        
        /// <remarks/>
        diagSrvCapProvider,
        
        /// <remarks/>
        diagCtrl,
        
        /// <remarks/>
        diagRslt,
        
        /// <remarks/>
        diagSrvCtrl,
        
        /// <remarks/>
        equipmentSwitchCap,
        
        /// <remarks/>
        equipmentMemoryUnitDiscoveryModifierDef,
        
        /// <remarks/>
        extvmmMasterExtKeyFsmTask,
        
        /// <remarks/>
        fabricAFcSanEp,
        
        /// <remarks/>
        conditionReportable,
        
        /// <remarks/>
        adaptorFcInterruptProfile,
        
        /// <remarks/>
        capabilityEp,
        
        /// <remarks/>
        capabilityUpdater,
        
        /// <remarks/>
        capabilityUpdate,
        
        /// <remarks/>
        equipmentCatalogCapProvider,
        
        /// <remarks/>
        capabilityUpdaterFsmTask,
        
        /// <remarks/>
        firmwareDistributableFsmTask,
        
        /// <remarks/>
        topMetaInf,
        
        /// <remarks/>
        storageRaidBattery,
        
        /// <remarks/>
        computeRtcBattery,
        
        /// <remarks/>
        fabricFcSanEp,
        
        /// <remarks/>
        vmVif,
        
        /// <remarks/>
        memoryBufferUnit,
        
        /// <remarks/>
        memoryBufferUnitEnvStats,
        
        /// <remarks/>
        memoryBufferUnitEnvStatsHist,
        
        /// <remarks/>
        computeIOHub,
        
        /// <remarks/>
        computeBoardController,
        
        /// <remarks/>
        computeIOHubEnvStats,
        
        /// <remarks/>
        computeIOHubEnvStatsHist,
        
        /// <remarks/>
        diagRunPolicy,
        
        /// <remarks/>
        fabricFcSanPcEp,
        
        /// <remarks/>
        diagTest,
        
        /// <remarks/>
        diagBladeTest,
        
        /// <remarks/>
        diagNetworkTest,
        
        /// <remarks/>
        biosSettings,
        
        /// <remarks/>
        fabricSanPc,
        
        /// <remarks/>
        computeDefaults,
        
        /// <remarks/>
        computePlatform,
        
        /// <remarks/>
        capabilityCatalogueFsmTask,
        
        /// <remarks/>
        swVlanPortNs,
        
        /// <remarks/>
        processorErrorStats,
        
        /// <remarks/>
        biosVfSparingMode,
        
        /// <remarks/>
        biosVfMirroringMode,
        
        /// <remarks/>
        biosVfLvDIMMSupport,
        
        /// <remarks/>
        fabricFcSanPc,
        
        /// <remarks/>
        memoryErrorStats,
        
        /// <remarks/>
        commXmlClConnPolicy,
        
        /// <remarks/>
        computePhysicalQual,
        
        /// <remarks/>
        procSvc,
        
        /// <remarks/>
        apeDcosAgManager,
        
        /// <remarks/>
        apeSwitchFirmwareInv,
        
        /// <remarks/>
        equipmentLocalDiskControllerDef,
        
        /// <remarks/>
        equipmentBoardControllerDef,
        
        /// <remarks/>
        biosARef,
        
        /// <remarks/>
        biosRef,
        
        /// <remarks/>
        fabricFcVsanPortEp,
        
        /// <remarks/>
        biosFeatureRef,
        
        /// <remarks/>
        biosParameterRef,
        
        /// <remarks/>
        biosSettingRef,
        
        /// <remarks/>
        adaptorDiagCap,
        
        /// <remarks/>
        equipmentPOSTCodeContainer,
        
        /// <remarks/>
        equipmentPOSTCodeTemplate,
        
        /// <remarks/>
        fabricFcVsanPc,
        
        /// <remarks/>
        fabricLanMonCloud,
        
        /// <remarks/>
        fabricSanMonCloud,
        
        /// <remarks/>
        fabricEthMonLan,
        
        /// <remarks/>
        fabricSanPinGroup,
        
        /// <remarks/>
        fabricFcMonSan,
        
        /// <remarks/>
        fabricMon,
        
        /// <remarks/>
        fabricEthMon,
        
        /// <remarks/>
        fabricFcMon,
        
        /// <remarks/>
        fabricMonDestEp,
        
        /// <remarks/>
        fabricEthMonDestEp,
        
        /// <remarks/>
        fabricFcMonDestEp,
        
        /// <remarks/>
        fabricMonSrcEp,
        
        /// <remarks/>
        fabricEthMonSrcEp,
        
        /// <remarks/>
        fabricFcMonSrcEp,
        
        /// <remarks/>
        fabricSanPinTarget,
        
        /// <remarks/>
        fabricMonSrcRef,
        
        /// <remarks/>
        fabricEthMonSrcRef,
        
        /// <remarks/>
        fabricFcMonSrcRef,
        
        /// <remarks/>
        fabricMonSrcFiltEp,
        
        /// <remarks/>
        fabricEthMonFiltEp,
        
        /// <remarks/>
        fabricFcMonFiltEp,
        
        /// <remarks/>
        fabricMonFiltRef,
        
        /// <remarks/>
        fabricEthMonFiltRef,
        
        /// <remarks/>
        fabricFcMonFiltRef,
        
        /// <remarks/>
        fabricFcEstcCloud,
        
        /// <remarks/>
        fabricEp,
        
        /// <remarks/>
        fabricEthEstcCloud,
        
        /// <remarks/>
        fabricEthVlanPortEp,
        
        /// <remarks/>
        fabricVlanEp,
        
        /// <remarks/>
        fabricExternalEstc,
        
        /// <remarks/>
        fabricFcEstc,
        
        /// <remarks/>
        fabricEthEstc,
        
        /// <remarks/>
        fabricEstcEp,
        
        /// <remarks/>
        fabricAFcEstcEp,
        
        /// <remarks/>
        fabricFcEstcEp,
        
        /// <remarks/>
        fabricAFcoeEstcEp,
        
        /// <remarks/>
        fabricCloud,
        
        /// <remarks/>
        fabricFcoeEstcEp,
        
        /// <remarks/>
        fabricEthEstcEp,
        
        /// <remarks/>
        fabricTargetEp,
        
        /// <remarks/>
        fabricEthTargetEp,
        
        /// <remarks/>
        processorUnitAssocCtx,
        
        /// <remarks/>
        biosVfUEFIOSUseLegacyVideo,
        
        /// <remarks/>
        vnicIpV4AddrConf,
        
        /// <remarks/>
        fabricSanCloud,
        
        /// <remarks/>
        conditionMutable,
    }
}
