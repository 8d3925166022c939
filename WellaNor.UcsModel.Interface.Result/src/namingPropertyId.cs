using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace WellaNor.UcsModel.Interface.Result
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum namingPropertyId
    {

        AbortErrors,

        AbortErrors15Min,

        AbortErrors15MinH,

        AbortErrors1Day,

        AbortErrors1DayH,

        AbortErrors1Hour,

        AbortErrors1HourH,

        AbortErrors1Week,

        AbortErrors1WeekH,

        ControllerFwVersion,

        ControllerModel,

        EndPointDn,

        HDDMonSupport,

        ModulePower,

        ModulePowerAvg,

        ModulePowerMax,

        ModulePowerMin,

        PsuType,

        SQETest,

        SQETestDelta,

        SQETestDeltaAvg,

        SQETestDeltaMax,

        SQETestDeltaMin,

        SlotOutlet1,

        SlotOutlet1Avg,

        SlotOutlet1Max,

        SlotOutlet1Min,

        SlotOutlet2,

        SlotOutlet2Avg,

        SlotOutlet2Max,

        SlotOutlet2Min,

        SlotOutlet3,

        SlotOutlet3Avg,

        SlotOutlet3Max,

        SlotOutlet3Min,

        TimeoutErrors,

        TimeoutErrors15Min,

        TimeoutErrors15MinH,

        TimeoutErrors1Day,

        TimeoutErrors1DayH,

        TimeoutErrors1Hour,

        TimeoutErrors1HourH,

        TimeoutErrors1Week,

        TimeoutErrors1WeekH,

        Type,

        aPartialEnum,

        abitmask,

        absQuant,

        access,

        accessVlanPortCount,

        accountStatus,

        achar,

        acharbuf,

        ack,

        ackAction,

        ackProgressIndicator,

        ackState,

        acked,

        ackedBy,

        acqts,

        acsViolationErrors,

        acsViolationErrors15Min,

        acsViolationErrors15MinH,

        acsViolationErrors1Day,

        acsViolationErrors1DayH,

        acsViolationErrors1Hour,

        acsViolationErrors1HourH,

        acsViolationErrors1Week,

        acsViolationErrors1WeekH,

        action,

        activityName,

        activityTs,

        adapterId,

        adaptorEp,

        adaptorFamily,

        adaptorId,

        adaptorProfileName,

        adaptorSlotNumber,

        adaptorSlotSpan,

        adaptorType,

        adate,

        adatetime,

        addr,

        address,

        addressParityErrors,

        addressParityErrors15Min,

        addressParityErrors15MinH,

        addressParityErrors1Day,

        addressParityErrors1DayH,

        addressParityErrors1Hour,

        addressParityErrors1HourH,

        addressParityErrors1Week,

        addressParityErrors1WeekH,

        addressWidth,

        adminCommitted,

        adminInbandIfState,

        adminPeak,

        adminPower,

        adminPowerState,

        adminSpeed,

        adminState,

        adminTransport,

        adminVcon,

        adpVifId,

        affected,

        afloat,

        agentPolicyName,

        aggregationCap,

        airflowDirection,

        alertGroups,

        alertThrottlingAdminState,

        alias,

        align,

        alignDelta,

        alignDeltaAvg,

        alignDeltaMax,

        alignDeltaMin,

        allocState,

        allocStatus,

        alwaysUse,

        amac,

        ambientTemp,

        ambientTempAvg,

        ambientTempMax,

        ambientTempMin,

        andOperation,

        anenum,

        anipv4,

        anipv6,

        ansbyte,

        ansint16,

        ansint32,

        ansint64,

        apassword,

        api,

        appType,

        apply,

        arange,

        arch,

        arcstring,

        array,

        arxstring,

        asic,

        assignState,

        assigned,

        assignedToDn,

        assignmentOrder,

        assocState,

        association,

        astring,

        atime,

        attribute,

        aubyte,

        audits,

        auint16,

        auint32,

        auint64,

        auth,

        authDomain,

        authPort,

        authProfileName,

        authUser,

        authorization,

        autoDelete,

        availability,

        available,

        availableAvg,

        availableMax,

        availableMemory,

        availableMin,

        availablePower,

        availablePowerAvg,

        availablePowerMax,

        availablePowerMin,

        awwn,

        backupCount,

        badCrcPackets,

        badCrcPacketsDelta,

        badCrcPacketsDeltaAvg,

        badCrcPacketsDeltaMax,

        badCrcPacketsDeltaMin,

        badLengthPackets,

        badLengthPacketsDelta,

        badLengthPacketsDeltaAvg,

        badLengthPacketsDeltaMax,

        badLengthPacketsDeltaMin,

        bank,

        baseAddr,

        baseContainer,

        baseMac,

        basedn,

        biosProfileName,

        biosSettingsScrub,

        biosVersion,

        bitmask,

        bladeBundleName,

        bladeBundleVersion,

        bladeId,

        blksize,

        blockSize,

        blocks,

        boardManufacturer,

        boardMfgTime,

        boardPartNo,

        boardProductName,

        boardSerialNo,

        boardVid,

        boot,

        bootDev,

        bootIpPolicyName,

        bootOrderType,

        bootPolicyName,

        bootToTarget,

        bootable,

        borderPortId,

        borderSlotId,

        borderVfcId,

        borderVlanPortCount,

        broadcastPackets,

        broadcastPacketsDelta,

        broadcastPacketsDeltaAvg,

        broadcastPacketsDeltaMax,

        broadcastPacketsDeltaMin,

        bufferOverflowErrors,

        bufferOverflowErrors15Min,

        bufferOverflowErrors15MinH,

        bufferOverflowErrors1Day,

        bufferOverflowErrors1DayH,

        bufferOverflowErrors1Hour,

        bufferOverflowErrors1HourH,

        bufferOverflowErrors1Week,

        bufferOverflowErrors1WeekH,

        bulked,

        bundleName,

        bundleVersion,

        burst,

        bwPercent,

        bytesRx,

        bytesRxDelta,

        bytesRxDeltaAvg,

        bytesRxDeltaMax,

        bytesRxDeltaMin,

        bytesTx,

        bytesTxDelta,

        bytesTxDeltaAvg,

        bytesTxDeltaMax,

        bytesTxDeltaMin,

        bytes_eg,

        bytes_in,

        cType,

        cacheSize,

        cached,

        cachedAvg,

        cachedMax,

        cachedMin,

        cachenospc,

        canBeFRUed,

        capAction,

        capability,

        capacity,

        caption,

        carrierSense,

        carrierSenseDelta,

        carrierSenseDeltaAvg,

        carrierSenseDeltaMax,

        carrierSenseDeltaMin,

        catalogName,

        catalogPower,

        catalogVersion,

        category,

        cause,

        cdp,

        cert,

        certChain,

        certFile,

        certStatus,

        changeBy,

        changeCount,

        changeDetails,

        changeDuringInterval,

        changeInterval,

        changeMode,

        changeSet,

        changes,

        channelState,

        chassis1,

        chassis2,

        chassis3,

        chassisCimcId,

        chassisDeviceIoState1,

        chassisDeviceIoState2,

        chassisDeviceIoState3,

        chassisDn,

        chassisId,

        chassisIomId,

        chassisMac,

        chassisPartNo,

        chassisSerialNo,

        checkPoint,

        checkpointTrigTs,

        checksum,

        childAction,

        childClassId,

        cimcAdapterId,

        cipherSuite,

        cipherSuiteMode,

        clInstType,

        clearAction,

        clearInterval,

        clearOnBackup,

        clearPwdHistory,

        clei,

        cliId,

        clientConfigState,

        clientType,

        clock,

        cloud,

        clusterState,

        cmosResetSupported,

        cmosVoltage,

        coalescingTime,

        coalescingType,

        code,

        collInterval,

        collectionInterval,

        color,

        community,

        comp,

        completeness,

        completion,

        completionTime,

        compressionType,

        computeEpDn,

        computeEpVendor,

        conLogin,

        conPolicyName,

        concurCap,

        conf,

        confMode,

        confProfileName,

        confQual,

        confState,

        configFailReason,

        configIssues,

        configQualifier,

        configState,

        configStatus,

        configStatusMessage,

        configuration,

        connPath,

        connStatus,

        connectionProtocol,

        connectionTimeOut,

        consDn,

        consType,

        constantName,

        constraintType,

        consumedPower,

        consumedPowerAvg,

        consumedPowerMax,

        consumedPowerMin,

        contClassId,

        contInstId,

        contInstIdPropId,

        contact,

        context,

        contract,

        controlPlaneMac1,

        controlPlaneMac2,

        controlRequests,

        controlRequestsDelta,

        controlRequestsDeltaAvg,

        controlRequestsDeltaMax,

        controlRequestsDeltaMin,

        controllerReported,

        convertedEpRef,

        cookie,

        cores,

        coresEnabled,

        correctableErrors,

        correctableErrorsDelta,

        correctableErrorsDeltaAvg,

        correctableErrorsDeltaMax,

        correctableErrorsDeltaMin,

        cos,

        cosValue,

        count,

        country,

        cpuId,

        crcRx,

        crcRxDelta,

        crcRxDeltaAvg,

        crcRxDeltaMax,

        crcRxDeltaMin,

        created,

        creationDate,

        creationTS,

        creationTime,

        ctime,

        ctpassword,

        curReqPower,

        currCapacity,

        current,

        currentAvg,

        currentFsm,

        currentMax,

        currentMin,

        currentPower,

        currentTime,

        currentZonePrefix,

        customer,

        data,

        dataPlaneMac1,

        dataPlaneMac2,

        dataPlaneWwn1,

        dataPlaneWwn2,

        dataSrcAppType,

        dataSrcSysId,

        dataWidth,

        databaseVersion,

        date,

        day,

        dbtxs,

        dcName,

        dcOrg,

        deepCheckpointTrigTs,

        deescalating,

        defDn,

        defGw,

        defIntId,

        defLogin,

        defQuant,

        defRolePolicy,

        defaultLevel,

        defaultNet,

        defaultPolicyName,

        defaultSize,

        defaultVlan,

        defaultZoning,

        deferredTx,

        deferredTxDelta,

        deferredTxDeltaAvg,

        deferredTxDeltaMax,

        deferredTxDeltaMin,

        definedInIdm,

        delFeTs,

        deleted,

        deployFlag,

        deployment,

        deploymentMode,

        deprecated,

        depth,

        derivedFromId,

        descr,

        description,

        detail,

        dev,

        device,

        deviceRaidSupport,

        dhcpTimeOut,

        dhcpVendorId,

        diagLldpTransmit,

        die1,

        die1Avg,

        die1Max,

        die1Min,

        direction,

        discTrigTs,

        discardRx,

        discardRxDelta,

        discardRxDeltaAvg,

        discardRxDeltaMax,

        discardRxDeltaMin,

        discardTx,

        discardTxDelta,

        discardTxDeltaAvg,

        discardTxDeltaMax,

        discardTxDeltaMin,

        discovery,

        discoveryState,

        diskScrub,

        diskless,

        disr,

        distro,

        dllpErrors,

        dllpErrors15Min,

        dllpErrors15MinH,

        dllpErrors1Day,

        dllpErrors1DayH,

        dllpErrors1Hour,

        dllpErrors1HourH,

        dllpErrors1Week,

        dllpErrors1WeekH,

        dn,

        dns,

        domain,

        downloadDate,

        drivePercentage,

        drivePercentageAvg,

        drivePercentageMax,

        drivePercentageMin,

        drop,

        dropAcl,

        dropAclDelta,

        dropAclDeltaAvg,

        dropAclDeltaMax,

        dropAclDeltaMin,

        dropCmd,

        dropCmdDelta,

        dropCmdDeltaAvg,

        dropCmdDeltaMax,

        dropCmdDeltaMin,

        dropFcLifInvalid,

        dropFcLifInvalidDelta,

        dropFcLifInvalidDeltaAvg,

        dropFcLifInvalidDeltaMax,

        dropFcLifInvalidDeltaMin,

        dropFcMulticast,

        dropFcMulticastDelta,

        dropFcMulticastDeltaAvg,

        dropFcMulticastDeltaMax,

        dropFcMulticastDeltaMin,

        dropLifCfgInvalid,

        dropLifCfgInvalidDelta,

        dropLifCfgInvalidDeltaAvg,

        dropLifCfgInvalidDeltaMax,

        dropLifCfgInvalidDeltaMin,

        dropLifMapNoHit,

        dropLifMapNoHitDelta,

        dropLifMapNoHitDeltaAvg,

        dropLifMapNoHitDeltaMax,

        dropLifMapNoHitDeltaMin,

        dropNullPif,

        dropNullPifDelta,

        dropNullPifDeltaAvg,

        dropNullPifDeltaMax,

        dropNullPifDeltaMin,

        dropOverrun,

        dropOverrunDelta,

        dropOverrunDeltaAvg,

        dropOverrunDeltaMax,

        dropOverrunDeltaMin,

        dropOverrunN0,

        dropOverrunN0Delta,

        dropOverrunN0DeltaAvg,

        dropOverrunN0DeltaMax,

        dropOverrunN0DeltaMin,

        dropOverrunN1,

        dropOverrunN1Delta,

        dropOverrunN1DeltaAvg,

        dropOverrunN1DeltaMax,

        dropOverrunN1DeltaMin,

        dropRunt,

        dropRuntDelta,

        dropRuntDeltaAvg,

        dropRuntDeltaMax,

        dropRuntDeltaMin,

        dropSrcBind,

        dropSrcBindDelta,

        dropSrcBindDeltaAvg,

        dropSrcBindDeltaMax,

        dropSrcBindDeltaMin,

        droppedRx,

        droppedRxDelta,

        droppedRxDeltaAvg,

        droppedRxDeltaMax,

        droppedRxDeltaMin,

        droppedTx,

        droppedTxDelta,

        droppedTxDeltaAvg,

        droppedTxDeltaMax,

        droppedTxDeltaMin,

        dropped_pkts_eg,

        dropped_pkts_in,

        dstDn,

        dumpedFrames,

        dumpedFramesDelta,

        dumpedFramesDeltaAvg,

        dumpedFramesDeltaMax,

        dumpedFramesDeltaMin,

        dvsDn,

        dvsGenPortId,

        dvsName,

        dvsPortId,

        dvsSwitchId,

        dynRealloc,

        dynamicConPolicyName,

        dynamicEth,

        dynamicId,

        eccMultibitErrors,

        eccMultibitErrors15Min,

        eccMultibitErrors15MinH,

        eccMultibitErrors1Day,

        eccMultibitErrors1DayH,

        eccMultibitErrors1Hour,

        eccMultibitErrors1HourH,

        eccMultibitErrors1Week,

        eccMultibitErrors1WeekH,

        eccSinglebitErrors,

        eccSinglebitErrors15Min,

        eccSinglebitErrors15MinH,

        eccSinglebitErrors1Day,

        eccSinglebitErrors1DayH,

        eccSinglebitErrors1Hour,

        eccSinglebitErrors1HourH,

        eccSinglebitErrors1Week,

        eccSinglebitErrors1WeekH,

        ecode,

        elementLoadFailures,

        elementsLoaded,

        email,

        enableHAFailover,

        enableLldpTransmit,

        enableSSL,

        enacp,

        encKey,

        encPwd,

        encSecret,

        encap,

        endTs,

        endTsM,

        ends,

        enforceVnicName,

        entityType,

        ep,

        epCloudType,

        epDn,

        eqType,

        eqptClassId,

        eqptInstId,

        eqptInstIdPropId,

        equals64,

        equals64Delta,

        equals64DeltaAvg,

        equals64DeltaMax,

        equals64DeltaMin,

        equipmentDn,

        errFatalErrors,

        errFatalErrors15Min,

        errFatalErrors15MinH,

        errFatalErrors1Day,

        errFatalErrors1DayH,

        errFatalErrors1Hour,

        errFatalErrors1HourH,

        errFatalErrors1Week,

        errFatalErrors1WeekH,

        errNonFatalErrors,

        errNonFatalErrors15Min,

        errNonFatalErrors15MinH,

        errNonFatalErrors1Day,

        errNonFatalErrors1DayH,

        errNonFatalErrors1Hour,

        errNonFatalErrors1HourH,

        errNonFatalErrors1Week,

        errNonFatalErrors1WeekH,

        errorCorrection,

        errorDescr,

        errorDetectTimeout,

        errorFrames,

        errorFramesDelta,

        errorFramesDeltaAvg,

        errorFramesDeltaMax,

        errorFramesDeltaMin,

        errorsRx,

        errorsRxDelta,

        errorsRxDeltaAvg,

        errorsRxDeltaMax,

        errorsRxDeltaMin,

        errorsTx,

        errorsTxDelta,

        errorsTxDeltaAvg,

        errorsTxDeltaMax,

        errorsTxDeltaMin,

        errors_eg,

        errors_in,

        escalating,

        ethEFIVersion,

        ethEpDn,

        ethOptionRomVersion,

        ethernetPortSpeed,

        evaluationMethod,

        eventReadingType,

        events,

        excessCollision,

        excessCollisionDelta,

        excessCollisionDeltaAvg,

        excessCollisionDeltaMax,

        excessCollisionDeltaMin,

        exitSignal,

        exp,

        expiration,

        expirationWarnTime,

        expires,

        exportFailureReason,

        exportStatus,

        extBroadcast,

        extDep,

        extGw,

        extIPPoolName,

        extIPState,

        extIp,

        extKey,

        extMask,

        externalResolveName,

        fabExtId,

        fabric,

        fabricEpDn,

        fabricId,

        failReportCount,

        failed,

        failover,

        failureAction,

        falseHits,

        fanCapacity,

        fanCtrlrInlet1,

        fanCtrlrInlet1Avg,

        fanCtrlrInlet1Max,

        fanCtrlrInlet1Min,

        fanCtrlrInlet2,

        fanCtrlrInlet2Avg,

        fanCtrlrInlet2Max,

        fanCtrlrInlet2Min,

        fanCtrlrInlet3,

        fanCtrlrInlet3Avg,

        fanCtrlrInlet3Max,

        fanCtrlrInlet3Min,

        fanCtrlrInlet4,

        fanCtrlrInlet4Avg,

        fanCtrlrInlet4Max,

        fanCtrlrInlet4Min,

        fanModulesSupported,

        faultMonitoring,

        faults,

        fcFWVersion,

        fcOptionRomVersion,

        fcZoneSharingMode,

        fcoeId,

        fcoeState,

        fcoeStateReason,

        fcoeVlan,

        fcpErrorRecovery,

        fcs,

        fcsDelta,

        fcsDeltaAvg,

        fcsDeltaMax,

        fcsDeltaMin,

        feOfflineTs,

        feReadyTs,

        feature,

        featureName,

        featureStatus,

        fibreChannelPortSpeed,

        fileDir,

        fileHost,

        fileName,

        fileParseFailures,

        filePasswd,

        filePath,

        filePort,

        fileProto,

        fileUser,

        filesParsed,

        filter,

        filterClassId,

        filterPropId1,

        filterPropId2,

        filterPropId3,

        filterPropValue1,

        filterPropValue2,

        filterPropValue3,

        firstIndex,

        firstName,

        flags,

        flapInterval,

        flgInitialActive,

        flowControlErrors,

        flowControlErrors15Min,

        flowControlErrors15MinH,

        flowControlErrors1Day,

        flowControlErrors1DayH,

        flowControlErrors1Hour,

        flowControlErrors1HourH,

        flowControlErrors1Week,

        flowControlErrors1WeekH,

        flowCtrlPolicy,

        fltAggr,

        fmTempSenIo,

        fmTempSenIoAvg,

        fmTempSenIoMax,

        fmTempSenIoMin,

        fmTempSenRear,

        fmTempSenRearAvg,

        fmTempSenRearL,

        fmTempSenRearLAvg,

        fmTempSenRearLMax,

        fmTempSenRearLMin,

        fmTempSenRearMax,

        fmTempSenRearMin,

        fmTempSenRearR,

        fmTempSenRearRAvg,

        fmTempSenRearRMax,

        fmTempSenRearRMin,

        forceDeploy,

        forceUpdateVersion,

        forge,

        forgeMac,

        form,

        formFactor,

        format,

        forwardingFacility,

        fp,

        from,

        frontTemp,

        frontTempAvg,

        frontTempMax,

        frontTempMin,

        fruCapDn,

        fruId,

        fruIdentTrigTs,

        fruMajorType,

        fruMinorType,

        fsmDescr,

        fsmFlags,

        fsmPrev,

        fsmProgr,

        fsmRmtInvErrCode,

        fsmRmtInvErrDescr,

        fsmRmtInvRslt,

        fsmStageDescr,

        fsmStamp,

        fsmStatus,

        fsmTry,

        ftrMoClassName,

        fullPathname,

        fwUpdateTimeout,

        fwVersionHi,

        fwVersionLo,

        fwVersionOpr,

        fwdLookupNoHit,

        fwdLookupNoHitDelta,

        fwdLookupNoHitDeltaAvg,

        fwdLookupNoHitDeltaMax,

        fwdLookupNoHitDeltaMin,

        genNum,

        gencount,

        generation,

        giants,

        giantsDelta,

        giantsDeltaAvg,

        giantsDeltaMax,

        giantsDeltaMin,

        gid,

        globalId,

        goodPackets,

        goodPacketsDelta,

        goodPacketsDeltaAvg,

        goodPacketsDeltaMax,

        goodPacketsDeltaMin,

        gracePeriod,

        gracePeriodUsed,

        greaterThanOrEqualTo9216,

        greaterThanOrEqualTo9216Delta,

        greaterThanOrEqualTo9216DeltaAvg,

        greaterThanOrEqualTo9216DeltaMax,

        greaterThanOrEqualTo9216DeltaMin,

        group,

        groupName,

        groupPolicyName,

        guid,

        gwAddr,

        gwSubnet,

        ha,

        haFailureReason,

        haReadiness,

        haReady,

        hasLastDest,

        hbaMode,

        heapSize,

        heapSize16Gb,

        heartbeatRequest,

        heartbeatResponse,

        height,

        hierarchical,

        highestSeverity,

        historyCount,

        horizontalStartOffset,

        host,

        hostControl,

        hostFwPolicyName,

        hostId,

        hostIfDn,

        hostName,

        hostNvram,

        hostNwIOPerf,

        hostReported,

        hostVisible,

        hostname,

        hour,

        hvDn,

        hvType,

        hvUuid,

        hwModel,

        hwRevision,

        hwVendor,

        hwVersion,

        hysterisisDown,

        hysterisisUp,

        iSCSIVnicName,

        id,

        idCount,

        identPoolName,

        identType,

        identity,

        idlePower,

        ifRole,

        ifType,

        ignoreCap,

        ignoreCompCheck,

        image,

        imageDeleted,

        imageName,

        imagePresence,

        imageSize,

        imgLoc,

        imgName,

        imgPolicyName,

        imgSecPolicyName,

        @in,

        inProgress,

        inbandIfGw,

        inbandIfIp,

        inbandIfMask,

        inbandIfVnet,

        ind,

        index,

        infraBundleName,

        infraBundleVersion,

        iniName,

        initNameSuffix,

        initSeq,

        initTs,

        initiator,

        initiatorDn,

        initiatorName,

        inlet,

        inlet1,

        inlet1Avg,

        inlet1Max,

        inlet1Min,

        inletAvg,

        inletMax,

        inletMin,

        inlineGroupSeparation,

        inlineGroupSize,

        inlineOffset,

        ino,

        input210v,

        input210vAvg,

        input210vMax,

        input210vMin,

        inputCurrent,

        inputCurrentAvg,

        inputCurrentMax,

        inputCurrentMin,

        inputMegabytes,

        inputMegabytesDelta,

        inputMegabytesDeltaAvg,

        inputMegabytesDeltaMax,

        inputMegabytesDeltaMin,

        inputPower,

        inputPowerAvg,

        inputPowerMax,

        inputPowerMin,

        inputPowerState,

        inputRequests,

        inputRequestsDelta,

        inputRequestsDeltaAvg,

        inputRequestsDeltaMax,

        inputRequestsDeltaMin,

        inputStatus,

        inputVoltage,

        inputVoltageAvg,

        inputVoltageMax,

        inputVoltageMin,

        inst,

        instType,

        instance,

        instanceId,

        instanceMod,

        intDel,

        intId,

        intMacRx,

        intMacRxDelta,

        intMacRxDeltaAvg,

        intMacRxDeltaMax,

        intMacRxDeltaMin,

        intMacTx,

        intMacTxDelta,

        intMacTxDeltaAvg,

        intMacTxDeltaMax,

        intMacTxDeltaMin,

        intType,

        integrated,

        intent,

        interest,

        internalports,

        interval,

        intervalDays,

        intervals,

        intf,

        invTag,

        invalidCRCCount,

        invalidCRCCountDelta,

        invalidCRCCountDeltaAvg,

        invalidCRCCountDeltaMax,

        invalidCRCCountDeltaMin,

        inventoryStatus,

        ioThrottleCount,

        iocardType,

        ioh1Temp,

        ioh1TempAvg,

        ioh1TempMax,

        ioh1TempMin,

        ioh2Temp,

        ioh2TempAvg,

        ioh2TempMax,

        ioh2TempMin,

        iomEp,

        ip,

        ipAddress,

        ipHash,

        ipPoolName,

        iqn,

        iqnIdentPoolName,

        isConfigSuccess,

        isDefault,

        isDeleted,

        isHostAgentPresent,

        isNative,

        isPassthrough,

        isPresent,

        isSupported,

        isSync,

        isSyncAllowed,

        isoname,

        issues,

        item,

        itemDn,

        job,

        jobCount,

        jumboPackets,

        jumboPacketsDelta,

        jumboPacketsDeltaAvg,

        jumboPacketsDeltaMax,

        jumboPacketsDeltaMin,

        kernelName,

        kernelRelease,

        kernelVersion,

        key,

        keyDescr,

        keyDn,

        keyInst,

        keyRing,

        keySet,

        ksStartupVersion,

        ksVersion,

        label,

        lanConnPolicyName,

        largeReceive,

        largetxs,

        lastBackup,

        lastCmd,

        lastDeadline,

        lastEvt,

        lastEvtTs,

        lastExitCode,

        lastName,

        lastOperStateReport,

        lastPollTs,

        lastTransition,

        lastUpdate,

        lastUpdateTime,

        lateCollision,

        lateCollisionDelta,

        lateCollisionDeltaAvg,

        lateCollisionDeltaMax,

        lateCollisionDeltaMin,

        latency,

        lc,

        lcName,

        lcTs,

        leadership,

        learnReqDrop,

        learnReqDropDelta,

        learnReqDropDeltaAvg,

        learnReqDropDeltaMax,

        learnReqDropDeltaMin,

        length,

        lessThan1024,

        lessThan1024Delta,

        lessThan1024DeltaAvg,

        lessThan1024DeltaMax,

        lessThan1024DeltaMin,

        lessThan128,

        lessThan128Delta,

        lessThan128DeltaAvg,

        lessThan128DeltaMax,

        lessThan128DeltaMin,

        lessThan2048,

        lessThan2048Delta,

        lessThan2048DeltaAvg,

        lessThan2048DeltaMax,

        lessThan2048DeltaMin,

        lessThan256,

        lessThan256Delta,

        lessThan256DeltaAvg,

        lessThan256DeltaMax,

        lessThan256DeltaMin,

        lessThan4096,

        lessThan4096Delta,

        lessThan4096DeltaAvg,

        lessThan4096DeltaMax,

        lessThan4096DeltaMin,

        lessThan512,

        lessThan512Delta,

        lessThan512DeltaAvg,

        lessThan512DeltaMax,

        lessThan512DeltaMin,

        lessThan64,

        lessThan64Delta,

        lessThan64DeltaAvg,

        lessThan64DeltaMax,

        lessThan64DeltaMin,

        lessThan8192,

        lessThan8192Delta,

        lessThan8192DeltaAvg,

        lessThan8192DeltaMax,

        lessThan8192DeltaMin,

        lessThan9216,

        lessThan9216Delta,

        lessThan9216DeltaAvg,

        lessThan9216DeltaMax,

        lessThan9216DeltaMin,

        lessThanOrEqualTo1518,

        lessThanOrEqualTo1518Delta,

        lessThanOrEqualTo1518DeltaAvg,

        lessThanOrEqualTo1518DeltaMax,

        lessThanOrEqualTo1518DeltaMin,

        level,

        levelFlag,

        licGP,

        licState,

        licVendor,

        licVersion,

        lifeCycle,

        limit,

        line,

        linkAggregationPref,

        linkDownTimeout,

        linkFailureCount,

        linkFailureCountDelta,

        linkFailureCountDeltaAvg,

        linkFailureCountDeltaMax,

        linkFailureCountDeltaMin,

        linkFailures,

        linkFailuresDelta,

        linkFailuresDeltaAvg,

        linkFailuresDeltaMax,

        linkFailuresDeltaMin,

        linkState,

        lipCount,

        lipCountDelta,

        lipCountDeltaAvg,

        lipCountDeltaMax,

        lipCountDeltaMin,

        lldpMac,

        lldpMacOffset1,

        lldpMacOffset2,

        load,

        loadAvg,

        loadErrors,

        loadMax,

        loadMin,

        loadWarnings,

        localDir,

        localDiskPolicyName,

        localHost,

        localId,

        locale,

        locales,

        locality,

        location,

        locatorBeaconSupported,

        loginTime,

        lossOfSignalCount,

        lossOfSignalCountDelta,

        lossOfSignalCountDeltaAvg,

        lossOfSignalCountDeltaMax,

        lossOfSignalCountDeltaMin,

        lossOfSyncCount,

        lossOfSyncCountDelta,

        lossOfSyncCountDeltaAvg,

        lossOfSyncCountDeltaMax,

        lossOfSyncCountDeltaMin,

        lowVoltageMemory,

        lsDn,

        lsServerName,

        lsServerTmplName,

        lun,

        lunBusyRetryCount,

        lunsPerTarget,

        mac,

        mac1,

        mac2,

        macAddr,

        macAddrType,

        macAddress,

        macAging,

        macDiscardedPackets,

        macDiscardedPacketsDelta,

        macDiscardedPacketsDeltaAvg,

        macDiscardedPacketsDeltaMax,

        macDiscardedPacketsDeltaMin,

        macLeft,

        macOffset1,

        macOffset2,

        macOffsetSub00,

        macOffsetSub01,

        macOffsetSub02,

        macOffsetSub03,

        macOffsetSub10,

        macOffsetSub11,

        macOffsetSub12,

        macOffsetSub13,

        macRegisterMode,

        macRight,

        mainBoardOutlet1,

        mainBoardOutlet1Avg,

        mainBoardOutlet1Max,

        mainBoardOutlet1Min,

        mainBoardOutlet2,

        mainBoardOutlet2Avg,

        mainBoardOutlet2Max,

        mainBoardOutlet2Min,

        maintPolicyDn,

        maintPolicyName,

        majorOptType,

        malformedTLPErrors,

        malformedTLPErrors15Min,

        malformedTLPErrors15MinH,

        malformedTLPErrors1Day,

        malformedTLPErrors1DayH,

        malformedTLPErrors1Hour,

        malformedTLPErrors1HourH,

        malformedTLPErrors1Week,

        malformedTLPErrors1WeekH,

        manager,

        managingInst,

        mask,

        maxActiveSpanSessionCount,

        maxBusIdPerSlot,

        maxCap,

        maxCapacity,

        maxCores,

        maxDataFieldSize,

        maxDeadlineTimeout,

        maxDerivableWWPN,

        maxDevices,

        maxEth1gPort,

        maxEth1gSlot,

        maxEthPcMembers,

        maxFailReportCount,

        maxFcSpeed,

        maxFcoePcMembers,

        maxFiles,

        maxHits,

        maxId,

        maxLocalDisks,

        maxPortId,

        maxPorts,

        maxPortsPerNode,

        maxPower,

        maxProcs,

        maxRetries,

        maxRetryCount,

        maxSize,

        maxSpeed,

        maxSz,

        maxThreads,

        maxVer,

        maximum,

        maximumPower,

        maximumRetryCount,

        maximumTemperature,

        mcastPolicyName,

        memAvailable,

        memAvailableAvg,

        memAvailableMax,

        memAvailableMin,

        memCached,

        memCachedAvg,

        memCachedMax,

        memCachedMin,

        memberStatus,

        membership,

        memorySpeed,

        menloEthIndex,

        menloFcIndex,

        menloMcpuIndex,

        menloNetIndex,

        menloPortIndex,

        menloQueueComponent,

        menloQueueIndex,

        message,

        messageSubtype,

        messageType,

        method,

        mezzMapping,

        mfgTime,

        mgmtAccessPolicyName,

        mgmtDaughterCardSlotId,

        mgmtFwPolicyName,

        mgmtPlane,

        mgmtPlaneVer,

        mgmtServicesState,

        mgmtTransport,

        minCap,

        minCores,

        minId,

        minPortId,

        minPower,

        minProcs,

        minReqPower,

        minSz,

        minThreads,

        minVer,

        minimumPower,

        minimumSendNowIntervalSeconds,

        minimumTemperature,

        minute,

        mirroringInterSockErrors,

        mirroringInterSockErrors15Min,

        mirroringInterSockErrors15MinH,

        mirroringInterSockErrors1Day,

        mirroringInterSockErrors1DayH,

        mirroringInterSockErrors1Hour,

        mirroringInterSockErrors1HourH,

        mirroringInterSockErrors1Week,

        mirroringInterSockErrors1WeekH,

        mirroringIntraSockErrors,

        mirroringIntraSockErrors15Min,

        mirroringIntraSockErrors15MinH,

        mirroringIntraSockErrors1Day,

        mirroringIntraSockErrors1DayH,

        mirroringIntraSockErrors1Hour,

        mirroringIntraSockErrors1HourH,

        mirroringIntraSockErrors1Week,

        mirroringIntraSockErrors1WeekH,

        mismatchErrors,

        mismatchErrors15Min,

        mismatchErrors15MinH,

        mismatchErrors1Day,

        mismatchErrors1DayH,

        mismatchErrors1Hour,

        mismatchErrors1HourH,

        mismatchErrors1Week,

        mismatchErrors1WeekH,

        moClassId,

        mode,

        model,

        modified,

        module,

        modulus,

        monTrafDir,

        monitorMechanism,

        mostRecent,

        mtime,

        mtu,

        multiCollision,

        multiCollisionDelta,

        multiCollisionDeltaAvg,

        multiCollisionDeltaMax,

        multiCollisionDeltaMin,

        multicastOptimize,

        multicastPackets,

        multicastPacketsDelta,

        multicastPacketsDeltaAvg,

        multicastPacketsDeltaMax,

        multicastPacketsDeltaMin,

        nOSCount,

        nOSCountDelta,

        nOSCountDeltaAvg,

        nOSCountDeltaMax,

        nOSCountDeltaMin,

        name,

        namingPrefix,

        nativeNet,

        nativeNetDn,

        needRecovery,

        newFeTs,

        nextDeadline,

        nextReqId,

        nicDn,

        nlink,

        noBreakdownGreaterThan1518,

        noBreakdownGreaterThan1518Delta,

        noBreakdownGreaterThan1518DeltaAvg,

        noBreakdownGreaterThan1518DeltaMax,

        noBreakdownGreaterThan1518DeltaMin,

        noChangeInterval,

        nodeAddr,

        nodeWwn,

        nominalPower,

        nominalTemperature,

        nonCompDescr,

        nonCompDns,

        normalValue,

        notificationType,

        nsSize,

        numCerts,

        numDcePorts,

        numOfAdaptors,

        numOfCores,

        numOfCoresEnabled,

        numOfCpus,

        numOfEthHostIfs,

        numOfFcHostIfs,

        numOfPhysSlots,

        numOfThreads,

        numPorts,

        numSlots,

        numberOfArpRequests,

        numberOfBlocks,

        numberOfPingRequests,

        numberOfPorts,

        numberOfSlots,

        numberOfSlotsSpanned,

        nwCtrlPolicyName,

        nwTemplName,

        objectClassName,

        observedDn,

        occur,

        oemName,

        oemPartNumber,

        offloadSupport,

        offloadType,

        oldPnDn,

        oldStrType,

        oldZonePrefix,

        onBehalfOfIdent,

        onBehalfOfType,

        oobIfGw,

        oobIfIp,

        oobIfMask,

        operAdaptorProfileName,

        operAuthProfileName,

        operBiosProfileName,

        operBootPolicyName,

        operBorderPortId,

        operBorderSlotId,

        operCommitted,

        operConPolicyName,

        operConfProfileName,

        operConn,

        operDynamicConPolicyName,

        operExtIPPoolName,

        operHostFwPolicyName,

        operIdentPoolName,

        operIqnIdentPoolName,

        operLanConnPolicyName,

        operLocalDiskPolicyName,

        operMaintPolicyName,

        operMcastPolicyName,

        operMgmtAccessPolicyName,

        operMgmtFwPolicyName,

        operMin,

        operName,

        operNwCtrlPolicyName,

        operNwTemplName,

        operOrder,

        operPeak,

        operPinToGroupName,

        operPort,

        operPower,

        operPowerPolicyName,

        operPowerRequirement,

        operPrio,

        operProtocol,

        operProviderGroup,

        operQosPolicyName,

        operQualifier,

        operQualifierReason,

        operRealm,

        operSanConnPolicyName,

        operSchedName,

        operScheduler,

        operScrubPolicyName,

        operSolPolicyName,

        operSpeed,

        operSrcTemplName,

        operState,

        operStateDesc,

        operStateDescr,

        operStateQual,

        operStateReason,

        operStatsPolicyName,

        operStatus,

        operStorageConnPolicyName,

        operSuppressPolicyName,

        operTimezone,

        operVcon,

        operVconProfileName,

        operVersion,

        operVnetDn,

        operVnetName,

        operability,

        operatingVoltages,

        operation,

        operationTimeout,

        order,

        orgDn,

        orgName,

        orgPath,

        orgUnitName,

        orientation,

        origSeverity,

        originalMac,

        originalNodeWwn,

        originalUuid,

        originalWwn,

        @out,

        outDiscard,

        outDiscardDelta,

        outDiscardDeltaAvg,

        outDiscardDeltaMax,

        outDiscardDeltaMin,

        outlet1,

        outlet1Avg,

        outlet1Max,

        outlet1Min,

        outlet2,

        outlet2Avg,

        outlet2Max,

        outlet2Min,

        output12v,

        output12vAvg,

        output12vMax,

        output12vMin,

        output3v3,

        output3v3Avg,

        output3v3Max,

        output3v3Min,

        outputCurrent,

        outputCurrentAvg,

        outputCurrentMax,

        outputCurrentMin,

        outputMegabytes,

        outputMegabytesDelta,

        outputMegabytesDeltaAvg,

        outputMegabytesDeltaMax,

        outputMegabytesDeltaMin,

        outputPower,

        outputPowerAvg,

        outputPowerMax,

        outputPowerMin,

        outputPowerState,

        outputRequests,

        outputRequestsDelta,

        outputRequestsDeltaAvg,

        outputRequestsDeltaMax,

        outputRequestsDeltaMin,

        outputStatus,

        outputVoltage,

        outputVoltageAvg,

        outputVoltageMax,

        outputVoltageMin,

        overlappingVlans,

        oversizedBadCrcPackets,

        oversizedBadCrcPacketsDelta,

        oversizedBadCrcPacketsDeltaAvg,

        oversizedBadCrcPacketsDeltaMax,

        oversizedBadCrcPacketsDeltaMin,

        oversizedGoodCrcPackets,

        oversizedGoodCrcPacketsDelta,

        oversizedGoodCrcPacketsDeltaAvg,

        oversizedGoodCrcPacketsDeltaMax,

        oversizedGoodCrcPacketsDeltaMin,

        oversizedPackets,

        oversizedPacketsDelta,

        oversizedPacketsDeltaAvg,

        oversizedPacketsDeltaMax,

        oversizedPacketsDeltaMin,

        own,

        owner,

        ownerPolicy,

        packageVersion,

        packetsRx,

        packetsRxDelta,

        packetsRxDeltaAvg,

        packetsRxDeltaMax,

        packetsRxDeltaMin,

        packetsTx,

        packetsTxDelta,

        packetsTxDeltaAvg,

        packetsTxDeltaMax,

        packetsTxDeltaMin,

        pak,

        parentAdaptorSlotNum,

        parentContext,

        partNumber,

        passThru,

        password,

        path,

        pausePackets,

        pausePacketsDelta,

        pausePacketsDeltaAvg,

        pausePacketsDeltaMax,

        pausePacketsDeltaMin,

        pcGlobalId,

        pcId,

        pcLocalId,

        pciAddr,

        pciEnum,

        pciFunc,

        pciSlot,

        peerChassisId,

        peerCommStatus,

        peerDn,

        peerEncap,

        peerId,

        peerMac,

        peerPortId,

        peerReqConflict,

        peerSlotId,

        peerState,

        peerStatus,

        perDiskCap,

        perPriorityPausePackets,

        perPriorityPausePacketsDelta,

        perPriorityPausePacketsDeltaAvg,

        perPriorityPausePacketsDeltaMax,

        perPriorityPausePacketsDeltaMin,

        perf,

        permAccess,

        persBind,

        persBindClear,

        persist,

        persistTime,

        pfDn,

        pgName,

        phSwitchId,

        phone,

        phsAccessCardId,

        phsAccessPortId,

        phsBorderCardId,

        phsBorderPortId,

        phyId,

        physEpDn,

        pid,

        pifId,

        pinGroupName,

        pinToGroupName,

        pkts_eg,

        pkts_in,

        placement,

        platform,

        pnDn,

        pnPoolDn,

        poisonedTLPErrors,

        poisonedTLPErrors15Min,

        poisonedTLPErrors15MinH,

        poisonedTLPErrors1Day,

        poisonedTLPErrors1DayH,

        poisonedTLPErrors1Hour,

        poisonedTLPErrors1HourH,

        poisonedTLPErrors1Week,

        poisonedTLPErrors1WeekH,

        polDn,

        polName,

        policyDn,

        policyLevel,

        policyName,

        policyOwner,

        policyType,

        pollInterval,

        pollIntervalSeconds,

        poolDn,

        poolName,

        poolOrgDn,

        poolableDn,

        pooledId,

        popErrors,

        popErrorsDelta,

        popErrorsDeltaAvg,

        popErrorsDeltaMax,

        popErrorsDeltaMin,

        populated,

        port,

        portBandwidth,

        portCapacity,

        portDownIoRetryCount,

        portDownTimeout,

        portFamily,

        portId,

        portMac,

        portMode,

        portModeBeacon,

        portNumber,

        portVsanId,

        postAction,

        power,

        powerAvg,

        powerMax,

        powerMin,

        powerPolicyName,

        powerStateQualifier,

        powerUsage,

        pppPackets,

        pppPacketsDelta,

        pppPacketsDeltaAvg,

        pppPacketsDeltaMax,

        pppPacketsDeltaMin,

        preboot,

        pref,

        prefix,

        presence,

        preservePooledValues,

        prevAssignedToDn,

        prevCmd,

        prevEvt,

        prevOperState,

        prevSeverity,

        prevVersion,

        primDns,

        primaryVlanId,

        prio,

        prioShare,

        priority,

        priorityFlowCtrl,

        priv,

        privPwdSet,

        privpwd,

        problems,

        procBreak,

        procCap,

        productAssetTag,

        productManufacturer,

        productName,

        productPartNo,

        productSerialNo,

        productVersionNo,

        profDn,

        profileDn,

        profileId,

        profileName,

        progress,

        promCardType,

        propId,

        propType,

        propertyName,

        prot,

        protPeerId,

        protRole,

        protState,

        protectConfig,

        protection,

        proto,

        protocol,

        provIntId,

        provSrvPolicyName,

        provider,

        providerGroup,

        providerLoadFailures,

        providersLoaded,

        psuCapacity,

        psuCtrlrInlet1,

        psuCtrlrInlet1Avg,

        psuCtrlrInlet1Max,

        psuCtrlrInlet1Min,

        psuCtrlrInlet2,

        psuCtrlrInlet2Avg,

        psuCtrlrInlet2Max,

        psuCtrlrInlet2Min,

        psuFirmwareVersion,

        psuState,

        psuTemp1,

        psuTemp2,

        pubNwDn,

        pubNwId,

        pubNwName,

        purgeWindow,

        purpose,

        pushErrors,

        pushErrorsDelta,

        pushErrorsDeltaAvg,

        pushErrorsDeltaMax,

        pushErrorsDeltaMin,

        pwd,

        pwdChangeCount,

        pwdChangeIntervalBegin,

        pwdChangedDate,

        pwdHistory,

        pwdLifeTime,

        pwdSet,

        pwdStrengthCheck,

        qosControl,

        qosPolicyDn,

        qosPolicyId,

        qosPolicyName,

        qualifier,

        quant,

        querierIpAddr,

        querierIpAddrs,

        querierState,

        rackBundleName,

        rackBundleVersion,

        rackServerAdapterId,

        rackServerId,

        raidSupport,

        rate,

        rcv,

        rcvDelta,

        rcvDeltaAvg,

        rcvDeltaMax,

        rcvDeltaMin,

        rdev,

        reachability,

        realloc,

        realm,

        rearTemp,

        rearTempAvg,

        rearTempMax,

        rearTempMin,

        rebalance,

        rebootActionOnDestructive,

        rebootOnUpdate,

        rebootPolicy,

        receiveSideScaling,

        recoverable,

        recoveryAction,

        recursive,

        recvFlowCtrl,

        recvPause,

        recvPauseDelta,

        recvPauseDeltaAvg,

        recvPauseDeltaMax,

        recvPauseDeltaMin,

        redirectState,

        redundancy,

        refreshPeriod,

        regen,

        registrationState,

        relationship,

        remote,

        remoteDir,

        remoteEpRef,

        remoteFile,

        remoteHost,

        remotePath,

        removalConditions,

        repairState,

        replicateIfNoChild,

        replyTo,

        reportingInterval,

        req,

        reqDn,

        reqId,

        requestSize,

        resProb,

        reservedPower,

        reservedPowerAvg,

        reservedPowerMax,

        reservedPowerMin,

        reset,

        resetOn,

        resetOnActivate,

        resets,

        resetsDelta,

        resetsDeltaAvg,

        resetsDeltaMax,

        resetsDeltaMin,

        resolveType,

        resourceAllocationTimeout,

        restrictMigration,

        result,

        retStatus,

        retentionInterval,

        retried,

        retries,

        retry,

        retryCount,

        retryDelayMinutes,

        retryInterval,

        revertTimeout,

        revision,

        revisionModifier,

        ringSize,

        rmtDiskCfgName,

        rmtErrCode,

        rmtErrDescr,

        rmtRslt,

        rn,

        role,

        rootdn,

        rotationalSpeed,

        rsltStatus,

        rule,

        runPolicyName,

        rx,

        rxBadFrames,

        rxBadFramesDelta,

        rxBadFramesDeltaAvg,

        rxBadFramesDeltaMax,

        rxBadFramesDeltaMin,

        rxBytes,

        rxBytesDelta,

        rxBytesDeltaAvg,

        rxBytesDeltaMax,

        rxBytesDeltaMin,

        rxDelta,

        rxDeltaAvg,

        rxDeltaMax,

        rxDeltaMin,

        rxDropped,

        rxDroppedDelta,

        rxDroppedDeltaAvg,

        rxDroppedDeltaMax,

        rxDroppedDeltaMin,

        rxErrors,

        rxErrorsDelta,

        rxErrorsDeltaAvg,

        rxErrorsDeltaMax,

        rxErrorsDeltaMin,

        rxFrames,

        rxFramesDelta,

        rxFramesDeltaAvg,

        rxFramesDeltaMax,

        rxFramesDeltaMin,

        rxPackets,

        rxPacketsDelta,

        rxPacketsDeltaAvg,

        rxPacketsDeltaMax,

        rxPacketsDeltaMin,

        rxPauseCFC,

        rxPauseCFCDelta,

        rxPauseCFCDeltaAvg,

        rxPauseCFCDeltaMax,

        rxPauseCFCDeltaMin,

        rxPausePFC,

        rxPausePFCDelta,

        rxPausePFCDeltaAvg,

        rxPausePFCDeltaMax,

        rxPausePFCDeltaMin,

        sanConnPolicyName,

        scaledWt,

        scanOrder,

        schedName,

        schedule,

        scheduler,

        scope,

        scrubPolicyName,

        secDns,

        secondsSinceLastReset,

        secondsSinceLastResetDelta,

        secondsSinceLastResetDeltaAvg,

        secondsSinceLastResetDeltaMax,

        secondsSinceLastResetDeltaMin,

        secret,

        secureBios,

        seekAverageReadWrite,

        seekTrackToTrackReadWrite,

        seepromOperState,

        select,

        selector,

        selfReqConflict,

        sendFlowCtrl,

        sendNow,

        sensitivity,

        sensorId,

        sensorType,

        seqId,

        seqNum,

        seqProtocolErrCount,

        seqProtocolErrCountDelta,

        seqProtocolErrCountDeltaAvg,

        seqProtocolErrCountDeltaMax,

        seqProtocolErrCountDeltaMin,

        serial,

        series,

        server,

        serverDn,

        serverId,

        service,

        servicePhilosophy,

        serviceProfileDn,

        session,

        sessionId,

        sessionTimeout,

        sessionsPerUser,

        set,

        severity,

        share,

        sharing,

        side,

        sig,

        signalLosses,

        signalLossesDelta,

        signalLossesDeltaAvg,

        signalLossesDeltaMax,

        signalLossesDeltaMin,

        singleCollision,

        singleCollisionDelta,

        singleCollisionDeltaAvg,

        singleCollisionDeltaMax,

        singleCollisionDeltaMin,

        singleton,

        site,

        size,

        sizeLimit,

        skipValidation,

        sku,

        sleepDelay,

        slotId,

        slotSpanOrientation,

        slotsPerLine,

        smbiosId,

        smbiosname,

        smiLinkCorrErrors,

        smiLinkCorrErrors15Min,

        smiLinkCorrErrors15MinH,

        smiLinkCorrErrors1Day,

        smiLinkCorrErrors1DayH,

        smiLinkCorrErrors1Hour,

        smiLinkCorrErrors1HourH,

        smiLinkCorrErrors1Week,

        smiLinkCorrErrors1WeekH,

        smiLinkUncorrErrors,

        smiLinkUncorrErrors15Min,

        smiLinkUncorrErrors15MinH,

        smiLinkUncorrErrors1Day,

        smiLinkUncorrErrors1DayH,

        smiLinkUncorrErrors1Hour,

        smiLinkUncorrErrors1HourH,

        smiLinkUncorrErrors1Week,

        smiLinkUncorrErrors1WeekH,

        snd,

        snoopingEnabled,

        snoopingState,

        soakInterval,

        soakingSeverity,

        socketDesignation,

        solPolicyName,

        sortClass,

        sortProp,

        source,

        sourceDn,

        sourceType,

        sparingErrors,

        sparingErrors15Min,

        sparingErrors15MinH,

        sparingErrors1Day,

        sparingErrors1DayH,

        sparingErrors1Hour,

        sparingErrors1HourH,

        sparingErrors1Week,

        sparingErrors1WeekH,

        speed,

        speedAvg,

        speedMax,

        speedMin,

        spuriousRetries,

        srcFiltDn,

        srcTemplName,

        sshAuthKeysCsum,

        sshAuthKeysSize,

        sshKeyStatus,

        sshRootPubKeyCsum,

        sshRootPubKeySize,

        stageSize,

        stageStatus,

        startEvent,

        startTs,

        startTsM,

        starts,

        startsWith,

        state,

        stateQual,

        statsClassId,

        statsPolicyName,

        statsPropId,

        statsUpdateId,

        status,

        statusChangeTs,

        stdbyVifId,

        stepping,

        storageConnPolicyName,

        storageMethod,

        strType,

        style,

        subdevice,

        subjName,

        subject,

        subnet,

        subvendor,

        successAction,

        successfull,

        suffix,

        supplId1,

        supplId2,

        supplId3,

        supplId4,

        support,

        supportedAlgorithm,

        suppressPolicyName,

        surpriseLinkDownErrors,

        surpriseLinkDownErrors15Min,

        surpriseLinkDownErrors15MinH,

        surpriseLinkDownErrors1Day,

        surpriseLinkDownErrors1DayH,

        surpriseLinkDownErrors1Hour,

        surpriseLinkDownErrors1HourH,

        surpriseLinkDownErrors1Week,

        surpriseLinkDownErrors1WeekH,

        suspect,

        suspendState,

        svcRegIP,

        svcRegName,

        swABorderPort,

        swABorderSlot,

        swBBorderPort,

        swBBorderSlot,

        swBackupVersion,

        swComplexCapacity,

        swComplexId,

        swIntId,

        swName,

        swStartupVersion,

        swUuid,

        swVersion,

        switchId,

        switchPortMuxOffset,

        symbol,

        symbolDelta,

        symbolDeltaAvg,

        symbolDeltaMax,

        symbolDeltaMin,

        syncLosses,

        syncLossesDelta,

        syncLossesDeltaAvg,

        syncLossesDeltaMax,

        syncLossesDeltaMin,

        syncTrigger,

        sysContact,

        sysId,

        sysLocation,

        sysName,

        sysStartupVersion,

        sysVersion,

        sysid,

        systemUpTime,

        tag,

        tags,

        target,

        targetAttr,

        targetDn,

        targetIp1,

        targetIp2,

        targetIp3,

        targetLun,

        targetStatus,

        targetWWN,

        targetwwpn,

        tcpHash,

        tcpRxChecksum,

        tcpSegment,

        tcpTimeStamp,

        tcpTxChecksum,

        technology,

        temp,

        tempAvg,

        tempMax,

        tempMin,

        temperature,

        temperatureAvg,

        temperatureMax,

        temperatureMin,

        templType,

        term,

        thermal,

        thermalStateQualifier,

        threads,

        threshold,

        thresholdLc,

        thresholdLnc,

        thresholdLnr,

        thresholdUc,

        thresholdUnc,

        thresholdUnr,

        thresholded,

        time,

        timeCap,

        timeCollected,

        timeOfDayHour,

        timeOfDayMinute,

        timeOfLastAttempt,

        timeOfLastSuccess,

        timeStamp,

        timeout,

        timezone,

        to,

        token,

        tooLongRx,

        tooLongRxDelta,

        tooLongRxDeltaAvg,

        tooLongRxDeltaMax,

        tooLongRxDeltaMin,

        tooShortRx,

        tooShortRxDelta,

        tooShortRxDeltaAvg,

        tooShortRxDeltaMax,

        tooShortRxDeltaMin,

        total,

        totalAvg,

        totalBytes,

        totalBytesDelta,

        totalBytesDeltaAvg,

        totalBytesDeltaMax,

        totalBytesDeltaMin,

        totalFaults,

        totalMax,

        totalMemory,

        totalMin,

        totalPackets,

        totalPacketsDelta,

        totalPacketsDeltaAvg,

        totalPacketsDeltaMax,

        totalPacketsDeltaMin,

        totalPasses,

        totalPower,

        totalPowerAvg,

        totalPowerMax,

        totalPowerMin,

        totalQuant,

        totalSessions,

        tp,

        trDn,

        trId,

        trafficDirection,

        transferState,

        transport,

        transverseGroupSeparation,

        transverseGroupSize,

        transverseOffset,

        traversal,

        tray,

        trig,

        trigTime,

        trueHits,

        truncateOverrun,

        truncateOverrunDelta,

        truncateOverrunDeltaAvg,

        truncateOverrunDeltaMax,

        truncateOverrunDeltaMin,

        truncateOverrunN0,

        truncateOverrunN0Delta,

        truncateOverrunN0DeltaAvg,

        truncateOverrunN0DeltaMax,

        truncateOverrunN0DeltaMin,

        truncateOverrunN1,

        truncateOverrunN1Delta,

        truncateOverrunN1DeltaAvg,

        truncateOverrunN1DeltaMax,

        truncateOverrunN1DeltaMin,

        ts,

        tx,

        txBadFrames,

        txBadFramesDelta,

        txBadFramesDeltaAvg,

        txBadFramesDeltaMax,

        txBadFramesDeltaMin,

        txBytes,

        txBytesDelta,

        txBytesDeltaAvg,

        txBytesDeltaMax,

        txBytesDeltaMin,

        txDelta,

        txDeltaAvg,

        txDeltaMax,

        txDeltaMin,

        txDropped,

        txDroppedDelta,

        txDroppedDeltaAvg,

        txDroppedDeltaMax,

        txDroppedDeltaMin,

        txErrors,

        txErrorsDelta,

        txErrorsDeltaAvg,

        txErrorsDeltaMax,

        txErrorsDeltaMin,

        txFrames,

        txFramesDelta,

        txFramesDeltaAvg,

        txFramesDeltaMax,

        txFramesDeltaMin,

        txId,

        txPackets,

        txPacketsDelta,

        txPacketsDeltaAvg,

        txPacketsDeltaMax,

        txPacketsDeltaMin,

        txPauseCFC,

        txPauseCFCDelta,

        txPauseCFCDeltaAvg,

        txPauseCFCDeltaMax,

        txPauseCFCDeltaMin,

        txPausePFC,

        txPausePFCDelta,

        txPausePFCDeltaAvg,

        txPausePFCDeltaMax,

        txPausePFCDeltaMin,

        type,

        ui,

        uid,

        umbilicalState,

        uncorrectableErrors,

        uncorrectableErrorsDelta,

        uncorrectableErrorsDeltaAvg,

        uncorrectableErrorsDeltaMax,

        uncorrectableErrorsDeltaMin,

        underSize,

        underSizeDelta,

        underSizeDeltaAvg,

        underSizeDeltaMax,

        underSizeDeltaMin,

        undersizedBadCrcPackets,

        undersizedBadCrcPacketsDelta,

        undersizedBadCrcPacketsDeltaAvg,

        undersizedBadCrcPacketsDeltaMax,

        undersizedBadCrcPacketsDeltaMin,

        undersizedGoodCrcPackets,

        undersizedGoodCrcPacketsDelta,

        undersizedGoodCrcPacketsDeltaAvg,

        undersizedGoodCrcPacketsDeltaMax,

        undersizedGoodCrcPacketsDeltaMin,

        unexpectedErrors,

        unexpectedErrors15Min,

        unexpectedErrors15MinH,

        unexpectedErrors1Day,

        unexpectedErrors1DayH,

        unexpectedErrors1Hour,

        unexpectedErrors1HourH,

        unexpectedErrors1Week,

        unexpectedErrors1WeekH,

        unicastPackets,

        unicastPacketsDelta,

        unicastPacketsDeltaAvg,

        unicastPacketsDeltaMax,

        unicastPacketsDeltaMin,

        unifiedPort,

        units,

        unsupportedRequestErrors,

        unsupportedRequestErrors15Min,

        unsupportedRequestErrors15MinH,

        unsupportedRequestErrors1Day,

        unsupportedRequestErrors1DayH,

        unsupportedRequestErrors1Hour,

        unsupportedRequestErrors1HourH,

        unsupportedRequestErrors1Week,

        unsupportedRequestErrors1WeekH,

        update,

        updateMethod,

        updateTime,

        updateTrigger,

        updateTs,

        updateType,

        upgradeStatus,

        uplinkFailAction,

        uplinkPortId,

        uplinkPortType,

        uplinkTrunking,

        uptime,

        uptimeDisr,

        urgency,

        uri,

        usage,

        useAes,

        used,

        usedQuant,

        user,

        userId,

        usrLbl,

        uuid,

        uuidSuffix,

        v3Privilege,

        vStatus,

        vSwitchId,

        vSwitchName,

        validateStatus,

        value,

        varName,

        varValue,

        vcDn,

        vconMap,

        vconProfileName,

        vendor,

        vendorDaemonPath,

        vendorEquipmentType,

        ver,

        verRaw,

        version,

        versionHolder,

        versionMismatch,

        verticalStartOffset,

        vid,

        vifCapacity,

        vifId,

        vifType,

        virtualizationPreference,

        visibility,

        vlanCompOffLimit,

        vlanCompOnLimit,

        vlanCompression,

        vlanForBoot,

        vlanId,

        vlanName,

        vlanPackets,

        vlanPacketsDelta,

        vlanPacketsDeltaAvg,

        vlanPacketsDeltaMax,

        vlanPacketsDeltaMin,

        vlanStatus,

        vlanType,

        vmRetention,

        evteTo,

        vnet,

        vnetId,

        vnic,

        vnicDefType,

        vnicDn,

        vnicMap,

        vnicName,

        vnicOrder,

        vnicRetention,

        vntag,

        voltage,

        voltageAvg,

        voltageMax,

        voltageMin,

        vpACPI10Support,

        vpAssertNMIOnPERR,

        vpAssertNMIOnSERR,

        vpBaudRate,

        vpBootOptionRetry,

        vpCPUPerformance,

        vpConsoleRedirection,

        vpCoreMultiProcessing,

        vpDirectCacheAccess,

        vpEnhancedIntelSpeedStepTech,

        vpExecuteDisableBit,

        vpFlowControl,

        vpFrontPanelLockout,

        vpIntelHyperThreadingTech,

        vpIntelTurboBoostTech,

        vpIntelVTDATSSupport,

        vpIntelVTDCoherencySupport,

        vpIntelVTDInterruptRemapping,

        vpIntelVTDPassThroughDMASupport,

        vpIntelVTForDirectedIO,

        vpIntelVirtualizationTechnology,

        vpLegacyOSRedirection,

        vpLegacyUSBSupport,

        vpLoad,

        vpLvDDRMode,

        vpMakeDeviceNonBootable,

        vpMaximumMemoryBelow4GB,

        vpMemoryMappedIOAbove4GB,

        vpMirroringMode,

        vpNUMAOptimized,

        vpOSBootWatchdogTimer,

        vpOSBootWatchdogTimerPolicy,

        vpOSBootWatchdogTimerTimeout,

        vpOnboardSATAController,

        vpOnboardSCUStorageSupport,

        vpPOSTErrorPause,

        vpPackageCStateLimit,

        vpProcessorC1E,

        vpProcessorC3Report,

        vpProcessorC6Report,

        vpProcessorC7Report,

        vpProcessorCState,

        vpProcessorMtrr,

        vpQuietBoot,

        vpResumeOnACPowerLoss,

        vpSASRAID,

        vpSASRAIDModule,

        vpSATAMode,

        vpSelectMemoryRASConfiguration,

        vpSerialPortAEnable,

        vpSlot1State,

        vpSlot2State,

        vpSlot3State,

        vpSlot4State,

        vpSlot5State,

        vpSlotMezzState,

        vpSparingMode,

        vpSriov,

        vpState,

        vpTerminalType,

        vpUCSMBootOrderRule,

        vpUEFIOSUseLegacyVideo,

        vpUSBFrontPanelLock,

        vpUSBIdlePowerOptimizing,

        vsanId,

        warnings,

        weight,

        width,

        windowDn,

        workingDirectory,

        wwn,

        wwnReverseMaskA,

        wwnReverseMaskB,

        wwnn,

        wwnnReverseMaskA,

        wwnnReverseMaskB,

        wwpn,

        xcvrType,

        xmit,

        xmitDelta,

        xmitDeltaAvg,

        xmitDeltaMax,

        xmitDeltaMin,

        xmitPause,

        xmitPauseDelta,

        xmitPauseDeltaAvg,

        xmitPauseDeltaMax,

        xmitPauseDeltaMin,

        zoneCount,

        zoningState,

        zoningType,
    }
}
