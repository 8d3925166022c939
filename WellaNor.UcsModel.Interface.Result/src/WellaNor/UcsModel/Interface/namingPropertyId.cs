namespace WellaNor.UcsModel.Interface
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum namingPropertyId
    {

        /// <remarks/>
        AbortErrors,

        /// <remarks/>
        AbortErrors15Min,

        /// <remarks/>
        AbortErrors15MinH,

        /// <remarks/>
        AbortErrors1Day,

        /// <remarks/>
        AbortErrors1DayH,

        /// <remarks/>
        AbortErrors1Hour,

        /// <remarks/>
        AbortErrors1HourH,

        /// <remarks/>
        AbortErrors1Week,

        /// <remarks/>
        AbortErrors1WeekH,

        /// <remarks/>
        ControllerFwVersion,

        /// <remarks/>
        ControllerModel,

        /// <remarks/>
        EndPointDn,

        /// <remarks/>
        HDDMonSupport,

        /// <remarks/>
        ModulePower,

        /// <remarks/>
        ModulePowerAvg,

        /// <remarks/>
        ModulePowerMax,

        /// <remarks/>
        ModulePowerMin,

        /// <remarks/>
        PsuType,

        /// <remarks/>
        SQETest,

        /// <remarks/>
        SQETestDelta,

        /// <remarks/>
        SQETestDeltaAvg,

        /// <remarks/>
        SQETestDeltaMax,

        /// <remarks/>
        SQETestDeltaMin,

        /// <remarks/>
        SlotOutlet1,

        /// <remarks/>
        SlotOutlet1Avg,

        /// <remarks/>
        SlotOutlet1Max,

        /// <remarks/>
        SlotOutlet1Min,

        /// <remarks/>
        SlotOutlet2,

        /// <remarks/>
        SlotOutlet2Avg,

        /// <remarks/>
        SlotOutlet2Max,

        /// <remarks/>
        SlotOutlet2Min,

        /// <remarks/>
        SlotOutlet3,

        /// <remarks/>
        SlotOutlet3Avg,

        /// <remarks/>
        SlotOutlet3Max,

        /// <remarks/>
        SlotOutlet3Min,

        /// <remarks/>
        TimeoutErrors,

        /// <remarks/>
        TimeoutErrors15Min,

        /// <remarks/>
        TimeoutErrors15MinH,

        /// <remarks/>
        TimeoutErrors1Day,

        /// <remarks/>
        TimeoutErrors1DayH,

        /// <remarks/>
        TimeoutErrors1Hour,

        /// <remarks/>
        TimeoutErrors1HourH,

        /// <remarks/>
        TimeoutErrors1Week,

        /// <remarks/>
        TimeoutErrors1WeekH,

        /// <remarks/>
        Type,

        /// <remarks/>
        aPartialEnum,

        /// <remarks/>
        abitmask,

        /// <remarks/>
        absQuant,

        /// <remarks/>
        access,

        /// <remarks/>
        accessVlanPortCount,

        /// <remarks/>
        accountStatus,

        /// <remarks/>
        achar,

        /// <remarks/>
        acharbuf,

        /// <remarks/>
        ack,

        /// <remarks/>
        ackAction,

        /// <remarks/>
        ackProgressIndicator,

        /// <remarks/>
        ackState,

        /// <remarks/>
        acked,

        /// <remarks/>
        ackedBy,

        /// <remarks/>
        acqts,

        /// <remarks/>
        acsViolationErrors,

        /// <remarks/>
        acsViolationErrors15Min,

        /// <remarks/>
        acsViolationErrors15MinH,

        /// <remarks/>
        acsViolationErrors1Day,

        /// <remarks/>
        acsViolationErrors1DayH,

        /// <remarks/>
        acsViolationErrors1Hour,

        /// <remarks/>
        acsViolationErrors1HourH,

        /// <remarks/>
        acsViolationErrors1Week,

        /// <remarks/>
        acsViolationErrors1WeekH,

        /// <remarks/>
        action,

        /// <remarks/>
        activityName,

        /// <remarks/>
        activityTs,

        /// <remarks/>
        adapterId,

        /// <remarks/>
        adaptorEp,

        /// <remarks/>
        adaptorFamily,

        /// <remarks/>
        adaptorId,

        /// <remarks/>
        adaptorProfileName,

        /// <remarks/>
        adaptorSlotNumber,

        /// <remarks/>
        adaptorSlotSpan,

        /// <remarks/>
        adaptorType,

        /// <remarks/>
        adate,

        /// <remarks/>
        adatetime,

        /// <remarks/>
        addr,

        /// <remarks/>
        address,

        /// <remarks/>
        addressParityErrors,

        /// <remarks/>
        addressParityErrors15Min,

        /// <remarks/>
        addressParityErrors15MinH,

        /// <remarks/>
        addressParityErrors1Day,

        /// <remarks/>
        addressParityErrors1DayH,

        /// <remarks/>
        addressParityErrors1Hour,

        /// <remarks/>
        addressParityErrors1HourH,

        /// <remarks/>
        addressParityErrors1Week,

        /// <remarks/>
        addressParityErrors1WeekH,

        /// <remarks/>
        addressWidth,

        /// <remarks/>
        adminCommitted,

        /// <remarks/>
        adminInbandIfState,

        /// <remarks/>
        adminPeak,

        /// <remarks/>
        adminPower,

        /// <remarks/>
        adminPowerState,

        /// <remarks/>
        adminSpeed,

        /// <remarks/>
        adminState,

        /// <remarks/>
        adminTransport,

        /// <remarks/>
        adminVcon,

        /// <remarks/>
        adpVifId,

        /// <remarks/>
        affected,

        /// <remarks/>
        afloat,

        /// <remarks/>
        agentPolicyName,

        /// <remarks/>
        aggregationCap,

        /// <remarks/>
        airflowDirection,

        /// <remarks/>
        alertGroups,

        /// <remarks/>
        alertThrottlingAdminState,

        /// <remarks/>
        alias,

        /// <remarks/>
        align,

        /// <remarks/>
        alignDelta,

        /// <remarks/>
        alignDeltaAvg,

        /// <remarks/>
        alignDeltaMax,

        /// <remarks/>
        alignDeltaMin,

        /// <remarks/>
        allocState,

        /// <remarks/>
        allocStatus,

        /// <remarks/>
        alwaysUse,

        /// <remarks/>
        amac,

        /// <remarks/>
        ambientTemp,

        /// <remarks/>
        ambientTempAvg,

        /// <remarks/>
        ambientTempMax,

        /// <remarks/>
        ambientTempMin,

        /// <remarks/>
        andOperation,

        /// <remarks/>
        anenum,

        /// <remarks/>
        anipv4,

        /// <remarks/>
        anipv6,

        /// <remarks/>
        ansbyte,

        /// <remarks/>
        ansint16,

        /// <remarks/>
        ansint32,

        /// <remarks/>
        ansint64,

        /// <remarks/>
        apassword,

        /// <remarks/>
        api,

        /// <remarks/>
        appType,

        /// <remarks/>
        apply,

        /// <remarks/>
        arange,

        /// <remarks/>
        arch,

        /// <remarks/>
        arcstring,

        /// <remarks/>
        array,

        /// <remarks/>
        arxstring,

        /// <remarks/>
        asic,

        /// <remarks/>
        assignState,

        /// <remarks/>
        assigned,

        /// <remarks/>
        assignedToDn,

        /// <remarks/>
        assignmentOrder,

        /// <remarks/>
        assocState,

        /// <remarks/>
        association,

        /// <remarks/>
        astring,

        /// <remarks/>
        atime,

        /// <remarks/>
        attribute,

        /// <remarks/>
        aubyte,

        /// <remarks/>
        audits,

        /// <remarks/>
        auint16,

        /// <remarks/>
        auint32,

        /// <remarks/>
        auint64,

        /// <remarks/>
        auth,

        /// <remarks/>
        authDomain,

        /// <remarks/>
        authPort,

        /// <remarks/>
        authProfileName,

        /// <remarks/>
        authUser,

        /// <remarks/>
        authorization,

        /// <remarks/>
        autoDelete,

        /// <remarks/>
        availability,

        /// <remarks/>
        available,

        /// <remarks/>
        availableAvg,

        /// <remarks/>
        availableMax,

        /// <remarks/>
        availableMemory,

        /// <remarks/>
        availableMin,

        /// <remarks/>
        availablePower,

        /// <remarks/>
        availablePowerAvg,

        /// <remarks/>
        availablePowerMax,

        /// <remarks/>
        availablePowerMin,

        /// <remarks/>
        awwn,

        /// <remarks/>
        backupCount,

        /// <remarks/>
        badCrcPackets,

        /// <remarks/>
        badCrcPacketsDelta,

        /// <remarks/>
        badCrcPacketsDeltaAvg,

        /// <remarks/>
        badCrcPacketsDeltaMax,

        /// <remarks/>
        badCrcPacketsDeltaMin,

        /// <remarks/>
        badLengthPackets,

        /// <remarks/>
        badLengthPacketsDelta,

        /// <remarks/>
        badLengthPacketsDeltaAvg,

        /// <remarks/>
        badLengthPacketsDeltaMax,

        /// <remarks/>
        badLengthPacketsDeltaMin,

        /// <remarks/>
        bank,

        /// <remarks/>
        baseAddr,

        /// <remarks/>
        baseContainer,

        /// <remarks/>
        baseMac,

        /// <remarks/>
        basedn,

        /// <remarks/>
        biosProfileName,

        /// <remarks/>
        biosSettingsScrub,

        /// <remarks/>
        biosVersion,

        /// <remarks/>
        bitmask,

        /// <remarks/>
        bladeBundleName,

        /// <remarks/>
        bladeBundleVersion,

        /// <remarks/>
        bladeId,

        /// <remarks/>
        blksize,

        /// <remarks/>
        blockSize,

        /// <remarks/>
        blocks,

        /// <remarks/>
        boardManufacturer,

        /// <remarks/>
        boardMfgTime,

        /// <remarks/>
        boardPartNo,

        /// <remarks/>
        boardProductName,

        /// <remarks/>
        boardSerialNo,

        /// <remarks/>
        boardVid,

        /// <remarks/>
        boot,

        /// <remarks/>
        bootDev,

        /// <remarks/>
        bootIpPolicyName,

        /// <remarks/>
        bootOrderType,

        /// <remarks/>
        bootPolicyName,

        /// <remarks/>
        bootToTarget,

        /// <remarks/>
        bootable,

        /// <remarks/>
        borderPortId,

        /// <remarks/>
        borderSlotId,

        /// <remarks/>
        borderVfcId,

        /// <remarks/>
        borderVlanPortCount,

        /// <remarks/>
        broadcastPackets,

        /// <remarks/>
        broadcastPacketsDelta,

        /// <remarks/>
        broadcastPacketsDeltaAvg,

        /// <remarks/>
        broadcastPacketsDeltaMax,

        /// <remarks/>
        broadcastPacketsDeltaMin,

        /// <remarks/>
        bufferOverflowErrors,

        /// <remarks/>
        bufferOverflowErrors15Min,

        /// <remarks/>
        bufferOverflowErrors15MinH,

        /// <remarks/>
        bufferOverflowErrors1Day,

        /// <remarks/>
        bufferOverflowErrors1DayH,

        /// <remarks/>
        bufferOverflowErrors1Hour,

        /// <remarks/>
        bufferOverflowErrors1HourH,

        /// <remarks/>
        bufferOverflowErrors1Week,

        /// <remarks/>
        bufferOverflowErrors1WeekH,

        /// <remarks/>
        bulked,

        /// <remarks/>
        bundleName,

        /// <remarks/>
        bundleVersion,

        /// <remarks/>
        burst,

        /// <remarks/>
        bwPercent,

        /// <remarks/>
        bytesRx,

        /// <remarks/>
        bytesRxDelta,

        /// <remarks/>
        bytesRxDeltaAvg,

        /// <remarks/>
        bytesRxDeltaMax,

        /// <remarks/>
        bytesRxDeltaMin,

        /// <remarks/>
        bytesTx,

        /// <remarks/>
        bytesTxDelta,

        /// <remarks/>
        bytesTxDeltaAvg,

        /// <remarks/>
        bytesTxDeltaMax,

        /// <remarks/>
        bytesTxDeltaMin,

        /// <remarks/>
        bytes_eg,

        /// <remarks/>
        bytes_in,

        /// <remarks/>
        cType,

        /// <remarks/>
        cacheSize,

        /// <remarks/>
        cached,

        /// <remarks/>
        cachedAvg,

        /// <remarks/>
        cachedMax,

        /// <remarks/>
        cachedMin,

        /// <remarks/>
        cachenospc,

        /// <remarks/>
        canBeFRUed,

        /// <remarks/>
        capAction,

        /// <remarks/>
        capability,

        /// <remarks/>
        capacity,

        /// <remarks/>
        caption,

        /// <remarks/>
        carrierSense,

        /// <remarks/>
        carrierSenseDelta,

        /// <remarks/>
        carrierSenseDeltaAvg,

        /// <remarks/>
        carrierSenseDeltaMax,

        /// <remarks/>
        carrierSenseDeltaMin,

        /// <remarks/>
        catalogName,

        /// <remarks/>
        catalogPower,

        /// <remarks/>
        catalogVersion,

        /// <remarks/>
        category,

        /// <remarks/>
        cause,

        /// <remarks/>
        cdp,

        /// <remarks/>
        cert,

        /// <remarks/>
        certChain,

        /// <remarks/>
        certFile,

        /// <remarks/>
        certStatus,

        /// <remarks/>
        changeBy,

        /// <remarks/>
        changeCount,

        /// <remarks/>
        changeDetails,

        /// <remarks/>
        changeDuringInterval,

        /// <remarks/>
        changeInterval,

        /// <remarks/>
        changeMode,

        /// <remarks/>
        changeSet,

        /// <remarks/>
        changes,

        /// <remarks/>
        channelState,

        /// <remarks/>
        chassis1,

        /// <remarks/>
        chassis2,

        /// <remarks/>
        chassis3,

        /// <remarks/>
        chassisCimcId,

        /// <remarks/>
        chassisDeviceIoState1,

        /// <remarks/>
        chassisDeviceIoState2,

        /// <remarks/>
        chassisDeviceIoState3,

        /// <remarks/>
        chassisDn,

        /// <remarks/>
        chassisId,

        /// <remarks/>
        chassisIomId,

        /// <remarks/>
        chassisMac,

        /// <remarks/>
        chassisPartNo,

        /// <remarks/>
        chassisSerialNo,

        /// <remarks/>
        checkPoint,

        /// <remarks/>
        checkpointTrigTs,

        /// <remarks/>
        checksum,

        /// <remarks/>
        childAction,

        /// <remarks/>
        childClassId,

        /// <remarks/>
        cimcAdapterId,

        /// <remarks/>
        cipherSuite,

        /// <remarks/>
        cipherSuiteMode,

        /// <remarks/>
        clInstType,

        /// <remarks/>
        clearAction,

        /// <remarks/>
        clearInterval,

        /// <remarks/>
        clearOnBackup,

        /// <remarks/>
        clearPwdHistory,

        /// <remarks/>
        clei,

        /// <remarks/>
        cliId,

        /// <remarks/>
        clientConfigState,

        /// <remarks/>
        clientType,

        /// <remarks/>
        clock,

        /// <remarks/>
        cloud,

        /// <remarks/>
        clusterState,

        /// <remarks/>
        cmosResetSupported,

        /// <remarks/>
        cmosVoltage,

        /// <remarks/>
        coalescingTime,

        /// <remarks/>
        coalescingType,

        /// <remarks/>
        code,

        /// <remarks/>
        collInterval,

        /// <remarks/>
        collectionInterval,

        /// <remarks/>
        color,

        /// <remarks/>
        community,

        /// <remarks/>
        comp,

        /// <remarks/>
        completeness,

        /// <remarks/>
        completion,

        /// <remarks/>
        completionTime,

        /// <remarks/>
        compressionType,

        /// <remarks/>
        computeEpDn,

        /// <remarks/>
        computeEpVendor,

        /// <remarks/>
        conLogin,

        /// <remarks/>
        conPolicyName,

        /// <remarks/>
        concurCap,

        /// <remarks/>
        conf,

        /// <remarks/>
        confMode,

        /// <remarks/>
        confProfileName,

        /// <remarks/>
        confQual,

        /// <remarks/>
        confState,

        /// <remarks/>
        configFailReason,

        /// <remarks/>
        configIssues,

        /// <remarks/>
        configQualifier,

        /// <remarks/>
        configState,

        /// <remarks/>
        configStatus,

        /// <remarks/>
        configStatusMessage,

        /// <remarks/>
        configuration,

        /// <remarks/>
        connPath,

        /// <remarks/>
        connStatus,

        /// <remarks/>
        connectionProtocol,

        /// <remarks/>
        connectionTimeOut,

        /// <remarks/>
        consDn,

        /// <remarks/>
        consType,

        /// <remarks/>
        constantName,

        /// <remarks/>
        constraintType,

        /// <remarks/>
        consumedPower,

        /// <remarks/>
        consumedPowerAvg,

        /// <remarks/>
        consumedPowerMax,

        /// <remarks/>
        consumedPowerMin,

        /// <remarks/>
        contClassId,

        /// <remarks/>
        contInstId,

        /// <remarks/>
        contInstIdPropId,

        /// <remarks/>
        contact,

        /// <remarks/>
        context,

        /// <remarks/>
        contract,

        /// <remarks/>
        controlPlaneMac1,

        /// <remarks/>
        controlPlaneMac2,

        /// <remarks/>
        controlRequests,

        /// <remarks/>
        controlRequestsDelta,

        /// <remarks/>
        controlRequestsDeltaAvg,

        /// <remarks/>
        controlRequestsDeltaMax,

        /// <remarks/>
        controlRequestsDeltaMin,

        /// <remarks/>
        controllerReported,

        /// <remarks/>
        convertedEpRef,

        /// <remarks/>
        cookie,

        /// <remarks/>
        cores,

        /// <remarks/>
        coresEnabled,

        /// <remarks/>
        correctableErrors,

        /// <remarks/>
        correctableErrorsDelta,

        /// <remarks/>
        correctableErrorsDeltaAvg,

        /// <remarks/>
        correctableErrorsDeltaMax,

        /// <remarks/>
        correctableErrorsDeltaMin,

        /// <remarks/>
        cos,

        /// <remarks/>
        cosValue,

        /// <remarks/>
        count,

        /// <remarks/>
        country,

        /// <remarks/>
        cpuId,

        /// <remarks/>
        crcRx,

        /// <remarks/>
        crcRxDelta,

        /// <remarks/>
        crcRxDeltaAvg,

        /// <remarks/>
        crcRxDeltaMax,

        /// <remarks/>
        crcRxDeltaMin,

        /// <remarks/>
        created,

        /// <remarks/>
        creationDate,

        /// <remarks/>
        creationTS,

        /// <remarks/>
        creationTime,

        /// <remarks/>
        ctime,

        /// <remarks/>
        ctpassword,

        /// <remarks/>
        curReqPower,

        /// <remarks/>
        currCapacity,

        /// <remarks/>
        current,

        /// <remarks/>
        currentAvg,

        /// <remarks/>
        currentFsm,

        /// <remarks/>
        currentMax,

        /// <remarks/>
        currentMin,

        /// <remarks/>
        currentPower,

        /// <remarks/>
        currentTime,

        /// <remarks/>
        currentZonePrefix,

        /// <remarks/>
        customer,

        /// <remarks/>
        data,

        /// <remarks/>
        dataPlaneMac1,

        /// <remarks/>
        dataPlaneMac2,

        /// <remarks/>
        dataPlaneWwn1,

        /// <remarks/>
        dataPlaneWwn2,

        /// <remarks/>
        dataSrcAppType,

        /// <remarks/>
        dataSrcSysId,

        /// <remarks/>
        dataWidth,

        /// <remarks/>
        databaseVersion,

        /// <remarks/>
        date,

        /// <remarks/>
        day,

        /// <remarks/>
        dbtxs,

        /// <remarks/>
        dcName,

        /// <remarks/>
        dcOrg,

        /// <remarks/>
        deepCheckpointTrigTs,

        /// <remarks/>
        deescalating,

        /// <remarks/>
        defDn,

        /// <remarks/>
        defGw,

        /// <remarks/>
        defIntId,

        /// <remarks/>
        defLogin,

        /// <remarks/>
        defQuant,

        /// <remarks/>
        defRolePolicy,

        /// <remarks/>
        defaultLevel,

        /// <remarks/>
        defaultNet,

        /// <remarks/>
        defaultPolicyName,

        /// <remarks/>
        defaultSize,

        /// <remarks/>
        defaultVlan,

        /// <remarks/>
        defaultZoning,

        /// <remarks/>
        deferredTx,

        /// <remarks/>
        deferredTxDelta,

        /// <remarks/>
        deferredTxDeltaAvg,

        /// <remarks/>
        deferredTxDeltaMax,

        /// <remarks/>
        deferredTxDeltaMin,

        /// <remarks/>
        definedInIdm,

        /// <remarks/>
        delFeTs,

        /// <remarks/>
        deleted,

        /// <remarks/>
        deployFlag,

        /// <remarks/>
        deployment,

        /// <remarks/>
        deploymentMode,

        /// <remarks/>
        deprecated,

        /// <remarks/>
        depth,

        /// <remarks/>
        derivedFromId,

        /// <remarks/>
        descr,

        /// <remarks/>
        description,

        /// <remarks/>
        detail,

        /// <remarks/>
        dev,

        /// <remarks/>
        device,

        /// <remarks/>
        deviceRaidSupport,

        /// <remarks/>
        dhcpTimeOut,

        /// <remarks/>
        dhcpVendorId,

        /// <remarks/>
        diagLldpTransmit,

        /// <remarks/>
        die1,

        /// <remarks/>
        die1Avg,

        /// <remarks/>
        die1Max,

        /// <remarks/>
        die1Min,

        /// <remarks/>
        direction,

        /// <remarks/>
        discTrigTs,

        /// <remarks/>
        discardRx,

        /// <remarks/>
        discardRxDelta,

        /// <remarks/>
        discardRxDeltaAvg,

        /// <remarks/>
        discardRxDeltaMax,

        /// <remarks/>
        discardRxDeltaMin,

        /// <remarks/>
        discardTx,

        /// <remarks/>
        discardTxDelta,

        /// <remarks/>
        discardTxDeltaAvg,

        /// <remarks/>
        discardTxDeltaMax,

        /// <remarks/>
        discardTxDeltaMin,

        /// <remarks/>
        discovery,

        /// <remarks/>
        discoveryState,

        /// <remarks/>
        diskScrub,

        /// <remarks/>
        diskless,

        /// <remarks/>
        disr,

        /// <remarks/>
        distro,

        /// <remarks/>
        dllpErrors,

        /// <remarks/>
        dllpErrors15Min,

        /// <remarks/>
        dllpErrors15MinH,

        /// <remarks/>
        dllpErrors1Day,

        /// <remarks/>
        dllpErrors1DayH,

        /// <remarks/>
        dllpErrors1Hour,

        /// <remarks/>
        dllpErrors1HourH,

        /// <remarks/>
        dllpErrors1Week,

        /// <remarks/>
        dllpErrors1WeekH,

        /// <remarks/>
        dn,

        /// <remarks/>
        dns,

        /// <remarks/>
        domain,

        /// <remarks/>
        downloadDate,

        /// <remarks/>
        drivePercentage,

        /// <remarks/>
        drivePercentageAvg,

        /// <remarks/>
        drivePercentageMax,

        /// <remarks/>
        drivePercentageMin,

        /// <remarks/>
        drop,

        /// <remarks/>
        dropAcl,

        /// <remarks/>
        dropAclDelta,

        /// <remarks/>
        dropAclDeltaAvg,

        /// <remarks/>
        dropAclDeltaMax,

        /// <remarks/>
        dropAclDeltaMin,

        /// <remarks/>
        dropCmd,

        /// <remarks/>
        dropCmdDelta,

        /// <remarks/>
        dropCmdDeltaAvg,

        /// <remarks/>
        dropCmdDeltaMax,

        /// <remarks/>
        dropCmdDeltaMin,

        /// <remarks/>
        dropFcLifInvalid,

        /// <remarks/>
        dropFcLifInvalidDelta,

        /// <remarks/>
        dropFcLifInvalidDeltaAvg,

        /// <remarks/>
        dropFcLifInvalidDeltaMax,

        /// <remarks/>
        dropFcLifInvalidDeltaMin,

        /// <remarks/>
        dropFcMulticast,

        /// <remarks/>
        dropFcMulticastDelta,

        /// <remarks/>
        dropFcMulticastDeltaAvg,

        /// <remarks/>
        dropFcMulticastDeltaMax,

        /// <remarks/>
        dropFcMulticastDeltaMin,

        /// <remarks/>
        dropLifCfgInvalid,

        /// <remarks/>
        dropLifCfgInvalidDelta,

        /// <remarks/>
        dropLifCfgInvalidDeltaAvg,

        /// <remarks/>
        dropLifCfgInvalidDeltaMax,

        /// <remarks/>
        dropLifCfgInvalidDeltaMin,

        /// <remarks/>
        dropLifMapNoHit,

        /// <remarks/>
        dropLifMapNoHitDelta,

        /// <remarks/>
        dropLifMapNoHitDeltaAvg,

        /// <remarks/>
        dropLifMapNoHitDeltaMax,

        /// <remarks/>
        dropLifMapNoHitDeltaMin,

        /// <remarks/>
        dropNullPif,

        /// <remarks/>
        dropNullPifDelta,

        /// <remarks/>
        dropNullPifDeltaAvg,

        /// <remarks/>
        dropNullPifDeltaMax,

        /// <remarks/>
        dropNullPifDeltaMin,

        /// <remarks/>
        dropOverrun,

        /// <remarks/>
        dropOverrunDelta,

        /// <remarks/>
        dropOverrunDeltaAvg,

        /// <remarks/>
        dropOverrunDeltaMax,

        /// <remarks/>
        dropOverrunDeltaMin,

        /// <remarks/>
        dropOverrunN0,

        /// <remarks/>
        dropOverrunN0Delta,

        /// <remarks/>
        dropOverrunN0DeltaAvg,

        /// <remarks/>
        dropOverrunN0DeltaMax,

        /// <remarks/>
        dropOverrunN0DeltaMin,

        /// <remarks/>
        dropOverrunN1,

        /// <remarks/>
        dropOverrunN1Delta,

        /// <remarks/>
        dropOverrunN1DeltaAvg,

        /// <remarks/>
        dropOverrunN1DeltaMax,

        /// <remarks/>
        dropOverrunN1DeltaMin,

        /// <remarks/>
        dropRunt,

        /// <remarks/>
        dropRuntDelta,

        /// <remarks/>
        dropRuntDeltaAvg,

        /// <remarks/>
        dropRuntDeltaMax,

        /// <remarks/>
        dropRuntDeltaMin,

        /// <remarks/>
        dropSrcBind,

        /// <remarks/>
        dropSrcBindDelta,

        /// <remarks/>
        dropSrcBindDeltaAvg,

        /// <remarks/>
        dropSrcBindDeltaMax,

        /// <remarks/>
        dropSrcBindDeltaMin,

        /// <remarks/>
        droppedRx,

        /// <remarks/>
        droppedRxDelta,

        /// <remarks/>
        droppedRxDeltaAvg,

        /// <remarks/>
        droppedRxDeltaMax,

        /// <remarks/>
        droppedRxDeltaMin,

        /// <remarks/>
        droppedTx,

        /// <remarks/>
        droppedTxDelta,

        /// <remarks/>
        droppedTxDeltaAvg,

        /// <remarks/>
        droppedTxDeltaMax,

        /// <remarks/>
        droppedTxDeltaMin,

        /// <remarks/>
        dropped_pkts_eg,

        /// <remarks/>
        dropped_pkts_in,

        /// <remarks/>
        dstDn,

        /// <remarks/>
        dumpedFrames,

        /// <remarks/>
        dumpedFramesDelta,

        /// <remarks/>
        dumpedFramesDeltaAvg,

        /// <remarks/>
        dumpedFramesDeltaMax,

        /// <remarks/>
        dumpedFramesDeltaMin,

        /// <remarks/>
        dvsDn,

        /// <remarks/>
        dvsGenPortId,

        /// <remarks/>
        dvsName,

        /// <remarks/>
        dvsPortId,

        /// <remarks/>
        dvsSwitchId,

        /// <remarks/>
        dynRealloc,

        /// <remarks/>
        dynamicConPolicyName,

        /// <remarks/>
        dynamicEth,

        /// <remarks/>
        dynamicId,

        /// <remarks/>
        eccMultibitErrors,

        /// <remarks/>
        eccMultibitErrors15Min,

        /// <remarks/>
        eccMultibitErrors15MinH,

        /// <remarks/>
        eccMultibitErrors1Day,

        /// <remarks/>
        eccMultibitErrors1DayH,

        /// <remarks/>
        eccMultibitErrors1Hour,

        /// <remarks/>
        eccMultibitErrors1HourH,

        /// <remarks/>
        eccMultibitErrors1Week,

        /// <remarks/>
        eccMultibitErrors1WeekH,

        /// <remarks/>
        eccSinglebitErrors,

        /// <remarks/>
        eccSinglebitErrors15Min,

        /// <remarks/>
        eccSinglebitErrors15MinH,

        /// <remarks/>
        eccSinglebitErrors1Day,

        /// <remarks/>
        eccSinglebitErrors1DayH,

        /// <remarks/>
        eccSinglebitErrors1Hour,

        /// <remarks/>
        eccSinglebitErrors1HourH,

        /// <remarks/>
        eccSinglebitErrors1Week,

        /// <remarks/>
        eccSinglebitErrors1WeekH,

        /// <remarks/>
        ecode,

        /// <remarks/>
        elementLoadFailures,

        /// <remarks/>
        elementsLoaded,

        /// <remarks/>
        email,

        /// <remarks/>
        enableHAFailover,

        /// <remarks/>
        enableLldpTransmit,

        /// <remarks/>
        enableSSL,

        /// <remarks/>
        enacp,

        /// <remarks/>
        encKey,

        /// <remarks/>
        encPwd,

        /// <remarks/>
        encSecret,

        /// <remarks/>
        encap,

        /// <remarks/>
        endTs,

        /// <remarks/>
        endTsM,

        /// <remarks/>
        ends,

        /// <remarks/>
        enforceVnicName,

        /// <remarks/>
        entityType,

        /// <remarks/>
        ep,

        /// <remarks/>
        epCloudType,

        /// <remarks/>
        epDn,

        /// <remarks/>
        eqType,

        /// <remarks/>
        eqptClassId,

        /// <remarks/>
        eqptInstId,

        /// <remarks/>
        eqptInstIdPropId,

        /// <remarks/>
        equals64,

        /// <remarks/>
        equals64Delta,

        /// <remarks/>
        equals64DeltaAvg,

        /// <remarks/>
        equals64DeltaMax,

        /// <remarks/>
        equals64DeltaMin,

        /// <remarks/>
        equipmentDn,

        /// <remarks/>
        errFatalErrors,

        /// <remarks/>
        errFatalErrors15Min,

        /// <remarks/>
        errFatalErrors15MinH,

        /// <remarks/>
        errFatalErrors1Day,

        /// <remarks/>
        errFatalErrors1DayH,

        /// <remarks/>
        errFatalErrors1Hour,

        /// <remarks/>
        errFatalErrors1HourH,

        /// <remarks/>
        errFatalErrors1Week,

        /// <remarks/>
        errFatalErrors1WeekH,

        /// <remarks/>
        errNonFatalErrors,

        /// <remarks/>
        errNonFatalErrors15Min,

        /// <remarks/>
        errNonFatalErrors15MinH,

        /// <remarks/>
        errNonFatalErrors1Day,

        /// <remarks/>
        errNonFatalErrors1DayH,

        /// <remarks/>
        errNonFatalErrors1Hour,

        /// <remarks/>
        errNonFatalErrors1HourH,

        /// <remarks/>
        errNonFatalErrors1Week,

        /// <remarks/>
        errNonFatalErrors1WeekH,

        /// <remarks/>
        errorCorrection,

        /// <remarks/>
        errorDescr,

        /// <remarks/>
        errorDetectTimeout,

        /// <remarks/>
        errorFrames,

        /// <remarks/>
        errorFramesDelta,

        /// <remarks/>
        errorFramesDeltaAvg,

        /// <remarks/>
        errorFramesDeltaMax,

        /// <remarks/>
        errorFramesDeltaMin,

        /// <remarks/>
        errorsRx,

        /// <remarks/>
        errorsRxDelta,

        /// <remarks/>
        errorsRxDeltaAvg,

        /// <remarks/>
        errorsRxDeltaMax,

        /// <remarks/>
        errorsRxDeltaMin,

        /// <remarks/>
        errorsTx,

        /// <remarks/>
        errorsTxDelta,

        /// <remarks/>
        errorsTxDeltaAvg,

        /// <remarks/>
        errorsTxDeltaMax,

        /// <remarks/>
        errorsTxDeltaMin,

        /// <remarks/>
        errors_eg,

        /// <remarks/>
        errors_in,

        /// <remarks/>
        escalating,

        /// <remarks/>
        ethEFIVersion,

        /// <remarks/>
        ethEpDn,

        /// <remarks/>
        ethOptionRomVersion,

        /// <remarks/>
        ethernetPortSpeed,

        /// <remarks/>
        evaluationMethod,

        /// <remarks/>
        eventReadingType,

        /// <remarks/>
        events,

        /// <remarks/>
        excessCollision,

        /// <remarks/>
        excessCollisionDelta,

        /// <remarks/>
        excessCollisionDeltaAvg,

        /// <remarks/>
        excessCollisionDeltaMax,

        /// <remarks/>
        excessCollisionDeltaMin,

        /// <remarks/>
        exitSignal,

        /// <remarks/>
        exp,

        /// <remarks/>
        expiration,

        /// <remarks/>
        expirationWarnTime,

        /// <remarks/>
        expires,

        /// <remarks/>
        exportFailureReason,

        /// <remarks/>
        exportStatus,

        /// <remarks/>
        extBroadcast,

        /// <remarks/>
        extDep,

        /// <remarks/>
        extGw,

        /// <remarks/>
        extIPPoolName,

        /// <remarks/>
        extIPState,

        /// <remarks/>
        extIp,

        /// <remarks/>
        extKey,

        /// <remarks/>
        extMask,

        /// <remarks/>
        externalResolveName,

        /// <remarks/>
        fabExtId,

        /// <remarks/>
        fabric,

        /// <remarks/>
        fabricEpDn,

        /// <remarks/>
        fabricId,

        /// <remarks/>
        failReportCount,

        /// <remarks/>
        failed,

        /// <remarks/>
        failover,

        /// <remarks/>
        failureAction,

        /// <remarks/>
        falseHits,

        /// <remarks/>
        fanCapacity,

        /// <remarks/>
        fanCtrlrInlet1,

        /// <remarks/>
        fanCtrlrInlet1Avg,

        /// <remarks/>
        fanCtrlrInlet1Max,

        /// <remarks/>
        fanCtrlrInlet1Min,

        /// <remarks/>
        fanCtrlrInlet2,

        /// <remarks/>
        fanCtrlrInlet2Avg,

        /// <remarks/>
        fanCtrlrInlet2Max,

        /// <remarks/>
        fanCtrlrInlet2Min,

        /// <remarks/>
        fanCtrlrInlet3,

        /// <remarks/>
        fanCtrlrInlet3Avg,

        /// <remarks/>
        fanCtrlrInlet3Max,

        /// <remarks/>
        fanCtrlrInlet3Min,

        /// <remarks/>
        fanCtrlrInlet4,

        /// <remarks/>
        fanCtrlrInlet4Avg,

        /// <remarks/>
        fanCtrlrInlet4Max,

        /// <remarks/>
        fanCtrlrInlet4Min,

        /// <remarks/>
        fanModulesSupported,

        /// <remarks/>
        faultMonitoring,

        /// <remarks/>
        faults,

        /// <remarks/>
        fcFWVersion,

        /// <remarks/>
        fcOptionRomVersion,

        /// <remarks/>
        fcZoneSharingMode,

        /// <remarks/>
        fcoeId,

        /// <remarks/>
        fcoeState,

        /// <remarks/>
        fcoeStateReason,

        /// <remarks/>
        fcoeVlan,

        /// <remarks/>
        fcpErrorRecovery,

        /// <remarks/>
        fcs,

        /// <remarks/>
        fcsDelta,

        /// <remarks/>
        fcsDeltaAvg,

        /// <remarks/>
        fcsDeltaMax,

        /// <remarks/>
        fcsDeltaMin,

        /// <remarks/>
        feOfflineTs,

        /// <remarks/>
        feReadyTs,

        /// <remarks/>
        feature,

        /// <remarks/>
        featureName,

        /// <remarks/>
        featureStatus,

        /// <remarks/>
        fibreChannelPortSpeed,

        /// <remarks/>
        fileDir,

        /// <remarks/>
        fileHost,

        /// <remarks/>
        fileName,

        /// <remarks/>
        fileParseFailures,

        /// <remarks/>
        filePasswd,

        /// <remarks/>
        filePath,

        /// <remarks/>
        filePort,

        /// <remarks/>
        fileProto,

        /// <remarks/>
        fileUser,

        /// <remarks/>
        filesParsed,

        /// <remarks/>
        filter,

        /// <remarks/>
        filterClassId,

        /// <remarks/>
        filterPropId1,

        /// <remarks/>
        filterPropId2,

        /// <remarks/>
        filterPropId3,

        /// <remarks/>
        filterPropValue1,

        /// <remarks/>
        filterPropValue2,

        /// <remarks/>
        filterPropValue3,

        /// <remarks/>
        firstIndex,

        /// <remarks/>
        firstName,

        /// <remarks/>
        flags,

        /// <remarks/>
        flapInterval,

        /// <remarks/>
        flgInitialActive,

        /// <remarks/>
        flowControlErrors,

        /// <remarks/>
        flowControlErrors15Min,

        /// <remarks/>
        flowControlErrors15MinH,

        /// <remarks/>
        flowControlErrors1Day,

        /// <remarks/>
        flowControlErrors1DayH,

        /// <remarks/>
        flowControlErrors1Hour,

        /// <remarks/>
        flowControlErrors1HourH,

        /// <remarks/>
        flowControlErrors1Week,

        /// <remarks/>
        flowControlErrors1WeekH,

        /// <remarks/>
        flowCtrlPolicy,

        /// <remarks/>
        fltAggr,

        /// <remarks/>
        fmTempSenIo,

        /// <remarks/>
        fmTempSenIoAvg,

        /// <remarks/>
        fmTempSenIoMax,

        /// <remarks/>
        fmTempSenIoMin,

        /// <remarks/>
        fmTempSenRear,

        /// <remarks/>
        fmTempSenRearAvg,

        /// <remarks/>
        fmTempSenRearL,

        /// <remarks/>
        fmTempSenRearLAvg,

        /// <remarks/>
        fmTempSenRearLMax,

        /// <remarks/>
        fmTempSenRearLMin,

        /// <remarks/>
        fmTempSenRearMax,

        /// <remarks/>
        fmTempSenRearMin,

        /// <remarks/>
        fmTempSenRearR,

        /// <remarks/>
        fmTempSenRearRAvg,

        /// <remarks/>
        fmTempSenRearRMax,

        /// <remarks/>
        fmTempSenRearRMin,

        /// <remarks/>
        forceDeploy,

        /// <remarks/>
        forceUpdateVersion,

        /// <remarks/>
        forge,

        /// <remarks/>
        forgeMac,

        /// <remarks/>
        form,

        /// <remarks/>
        formFactor,

        /// <remarks/>
        format,

        /// <remarks/>
        forwardingFacility,

        /// <remarks/>
        fp,

        /// <remarks/>
        from,

        /// <remarks/>
        frontTemp,

        /// <remarks/>
        frontTempAvg,

        /// <remarks/>
        frontTempMax,

        /// <remarks/>
        frontTempMin,

        /// <remarks/>
        fruCapDn,

        /// <remarks/>
        fruId,

        /// <remarks/>
        fruIdentTrigTs,

        /// <remarks/>
        fruMajorType,

        /// <remarks/>
        fruMinorType,

        /// <remarks/>
        fsmDescr,

        /// <remarks/>
        fsmFlags,

        /// <remarks/>
        fsmPrev,

        /// <remarks/>
        fsmProgr,

        /// <remarks/>
        fsmRmtInvErrCode,

        /// <remarks/>
        fsmRmtInvErrDescr,

        /// <remarks/>
        fsmRmtInvRslt,

        /// <remarks/>
        fsmStageDescr,

        /// <remarks/>
        fsmStamp,

        /// <remarks/>
        fsmStatus,

        /// <remarks/>
        fsmTry,

        /// <remarks/>
        ftrMoClassName,

        /// <remarks/>
        fullPathname,

        /// <remarks/>
        fwUpdateTimeout,

        /// <remarks/>
        fwVersionHi,

        /// <remarks/>
        fwVersionLo,

        /// <remarks/>
        fwVersionOpr,

        /// <remarks/>
        fwdLookupNoHit,

        /// <remarks/>
        fwdLookupNoHitDelta,

        /// <remarks/>
        fwdLookupNoHitDeltaAvg,

        /// <remarks/>
        fwdLookupNoHitDeltaMax,

        /// <remarks/>
        fwdLookupNoHitDeltaMin,

        /// <remarks/>
        genNum,

        /// <remarks/>
        gencount,

        /// <remarks/>
        generation,

        /// <remarks/>
        giants,

        /// <remarks/>
        giantsDelta,

        /// <remarks/>
        giantsDeltaAvg,

        /// <remarks/>
        giantsDeltaMax,

        /// <remarks/>
        giantsDeltaMin,

        /// <remarks/>
        gid,

        /// <remarks/>
        globalId,

        /// <remarks/>
        goodPackets,

        /// <remarks/>
        goodPacketsDelta,

        /// <remarks/>
        goodPacketsDeltaAvg,

        /// <remarks/>
        goodPacketsDeltaMax,

        /// <remarks/>
        goodPacketsDeltaMin,

        /// <remarks/>
        gracePeriod,

        /// <remarks/>
        gracePeriodUsed,

        /// <remarks/>
        greaterThanOrEqualTo9216,

        /// <remarks/>
        greaterThanOrEqualTo9216Delta,

        /// <remarks/>
        greaterThanOrEqualTo9216DeltaAvg,

        /// <remarks/>
        greaterThanOrEqualTo9216DeltaMax,

        /// <remarks/>
        greaterThanOrEqualTo9216DeltaMin,

        /// <remarks/>
        group,

        /// <remarks/>
        groupName,

        /// <remarks/>
        groupPolicyName,

        /// <remarks/>
        guid,

        /// <remarks/>
        gwAddr,

        /// <remarks/>
        gwSubnet,

        /// <remarks/>
        ha,

        /// <remarks/>
        haFailureReason,

        /// <remarks/>
        haReadiness,

        /// <remarks/>
        haReady,

        /// <remarks/>
        hasLastDest,

        /// <remarks/>
        hbaMode,

        /// <remarks/>
        heapSize,

        /// <remarks/>
        heapSize16Gb,

        /// <remarks/>
        heartbeatRequest,

        /// <remarks/>
        heartbeatResponse,

        /// <remarks/>
        height,

        /// <remarks/>
        hierarchical,

        /// <remarks/>
        highestSeverity,

        /// <remarks/>
        historyCount,

        /// <remarks/>
        horizontalStartOffset,

        /// <remarks/>
        host,

        /// <remarks/>
        hostControl,

        /// <remarks/>
        hostFwPolicyName,

        /// <remarks/>
        hostId,

        /// <remarks/>
        hostIfDn,

        /// <remarks/>
        hostName,

        /// <remarks/>
        hostNvram,

        /// <remarks/>
        hostNwIOPerf,

        /// <remarks/>
        hostReported,

        /// <remarks/>
        hostVisible,

        /// <remarks/>
        hostname,

        /// <remarks/>
        hour,

        /// <remarks/>
        hvDn,

        /// <remarks/>
        hvType,

        /// <remarks/>
        hvUuid,

        /// <remarks/>
        hwModel,

        /// <remarks/>
        hwRevision,

        /// <remarks/>
        hwVendor,

        /// <remarks/>
        hwVersion,

        /// <remarks/>
        hysterisisDown,

        /// <remarks/>
        hysterisisUp,

        /// <remarks/>
        iSCSIVnicName,

        /// <remarks/>
        id,

        /// <remarks/>
        idCount,

        /// <remarks/>
        identPoolName,

        /// <remarks/>
        identType,

        /// <remarks/>
        identity,

        /// <remarks/>
        idlePower,

        /// <remarks/>
        ifRole,

        /// <remarks/>
        ifType,

        /// <remarks/>
        ignoreCap,

        /// <remarks/>
        ignoreCompCheck,

        /// <remarks/>
        image,

        /// <remarks/>
        imageDeleted,

        /// <remarks/>
        imageName,

        /// <remarks/>
        imagePresence,

        /// <remarks/>
        imageSize,

        /// <remarks/>
        imgLoc,

        /// <remarks/>
        imgName,

        /// <remarks/>
        imgPolicyName,

        /// <remarks/>
        imgSecPolicyName,

        /// <remarks/>
        @in,

        /// <remarks/>
        inProgress,

        /// <remarks/>
        inbandIfGw,

        /// <remarks/>
        inbandIfIp,

        /// <remarks/>
        inbandIfMask,

        /// <remarks/>
        inbandIfVnet,

        /// <remarks/>
        ind,

        /// <remarks/>
        index,

        /// <remarks/>
        infraBundleName,

        /// <remarks/>
        infraBundleVersion,

        /// <remarks/>
        iniName,

        /// <remarks/>
        initNameSuffix,

        /// <remarks/>
        initSeq,

        /// <remarks/>
        initTs,

        /// <remarks/>
        initiator,

        /// <remarks/>
        initiatorDn,

        /// <remarks/>
        initiatorName,

        /// <remarks/>
        inlet,

        /// <remarks/>
        inlet1,

        /// <remarks/>
        inlet1Avg,

        /// <remarks/>
        inlet1Max,

        /// <remarks/>
        inlet1Min,

        /// <remarks/>
        inletAvg,

        /// <remarks/>
        inletMax,

        /// <remarks/>
        inletMin,

        /// <remarks/>
        inlineGroupSeparation,

        /// <remarks/>
        inlineGroupSize,

        /// <remarks/>
        inlineOffset,

        /// <remarks/>
        ino,

        /// <remarks/>
        input210v,

        /// <remarks/>
        input210vAvg,

        /// <remarks/>
        input210vMax,

        /// <remarks/>
        input210vMin,

        /// <remarks/>
        inputCurrent,

        /// <remarks/>
        inputCurrentAvg,

        /// <remarks/>
        inputCurrentMax,

        /// <remarks/>
        inputCurrentMin,

        /// <remarks/>
        inputMegabytes,

        /// <remarks/>
        inputMegabytesDelta,

        /// <remarks/>
        inputMegabytesDeltaAvg,

        /// <remarks/>
        inputMegabytesDeltaMax,

        /// <remarks/>
        inputMegabytesDeltaMin,

        /// <remarks/>
        inputPower,

        /// <remarks/>
        inputPowerAvg,

        /// <remarks/>
        inputPowerMax,

        /// <remarks/>
        inputPowerMin,

        /// <remarks/>
        inputPowerState,

        /// <remarks/>
        inputRequests,

        /// <remarks/>
        inputRequestsDelta,

        /// <remarks/>
        inputRequestsDeltaAvg,

        /// <remarks/>
        inputRequestsDeltaMax,

        /// <remarks/>
        inputRequestsDeltaMin,

        /// <remarks/>
        inputStatus,

        /// <remarks/>
        inputVoltage,

        /// <remarks/>
        inputVoltageAvg,

        /// <remarks/>
        inputVoltageMax,

        /// <remarks/>
        inputVoltageMin,

        /// <remarks/>
        inst,

        /// <remarks/>
        instType,

        /// <remarks/>
        instance,

        /// <remarks/>
        instanceId,

        /// <remarks/>
        instanceMod,

        /// <remarks/>
        intDel,

        /// <remarks/>
        intId,

        /// <remarks/>
        intMacRx,

        /// <remarks/>
        intMacRxDelta,

        /// <remarks/>
        intMacRxDeltaAvg,

        /// <remarks/>
        intMacRxDeltaMax,

        /// <remarks/>
        intMacRxDeltaMin,

        /// <remarks/>
        intMacTx,

        /// <remarks/>
        intMacTxDelta,

        /// <remarks/>
        intMacTxDeltaAvg,

        /// <remarks/>
        intMacTxDeltaMax,

        /// <remarks/>
        intMacTxDeltaMin,

        /// <remarks/>
        intType,

        /// <remarks/>
        integrated,

        /// <remarks/>
        intent,

        /// <remarks/>
        interest,

        /// <remarks/>
        internalports,

        /// <remarks/>
        interval,

        /// <remarks/>
        intervalDays,

        /// <remarks/>
        intervals,

        /// <remarks/>
        intf,

        /// <remarks/>
        invTag,

        /// <remarks/>
        invalidCRCCount,

        /// <remarks/>
        invalidCRCCountDelta,

        /// <remarks/>
        invalidCRCCountDeltaAvg,

        /// <remarks/>
        invalidCRCCountDeltaMax,

        /// <remarks/>
        invalidCRCCountDeltaMin,

        /// <remarks/>
        inventoryStatus,

        /// <remarks/>
        ioThrottleCount,

        /// <remarks/>
        iocardType,

        /// <remarks/>
        ioh1Temp,

        /// <remarks/>
        ioh1TempAvg,

        /// <remarks/>
        ioh1TempMax,

        /// <remarks/>
        ioh1TempMin,

        /// <remarks/>
        ioh2Temp,

        /// <remarks/>
        ioh2TempAvg,

        /// <remarks/>
        ioh2TempMax,

        /// <remarks/>
        ioh2TempMin,

        /// <remarks/>
        iomEp,

        /// <remarks/>
        ip,

        /// <remarks/>
        ipAddress,

        /// <remarks/>
        ipHash,

        /// <remarks/>
        ipPoolName,

        /// <remarks/>
        iqn,

        /// <remarks/>
        iqnIdentPoolName,

        /// <remarks/>
        isConfigSuccess,

        /// <remarks/>
        isDefault,

        /// <remarks/>
        isDeleted,

        /// <remarks/>
        isHostAgentPresent,

        /// <remarks/>
        isNative,

        /// <remarks/>
        isPassthrough,

        /// <remarks/>
        isPresent,

        /// <remarks/>
        isSupported,

        /// <remarks/>
        isSync,

        /// <remarks/>
        isSyncAllowed,

        /// <remarks/>
        isoname,

        /// <remarks/>
        issues,

        /// <remarks/>
        item,

        /// <remarks/>
        itemDn,

        /// <remarks/>
        job,

        /// <remarks/>
        jobCount,

        /// <remarks/>
        jumboPackets,

        /// <remarks/>
        jumboPacketsDelta,

        /// <remarks/>
        jumboPacketsDeltaAvg,

        /// <remarks/>
        jumboPacketsDeltaMax,

        /// <remarks/>
        jumboPacketsDeltaMin,

        /// <remarks/>
        kernelName,

        /// <remarks/>
        kernelRelease,

        /// <remarks/>
        kernelVersion,

        /// <remarks/>
        key,

        /// <remarks/>
        keyDescr,

        /// <remarks/>
        keyDn,

        /// <remarks/>
        keyInst,

        /// <remarks/>
        keyRing,

        /// <remarks/>
        keySet,

        /// <remarks/>
        ksStartupVersion,

        /// <remarks/>
        ksVersion,

        /// <remarks/>
        label,

        /// <remarks/>
        lanConnPolicyName,

        /// <remarks/>
        largeReceive,

        /// <remarks/>
        largetxs,

        /// <remarks/>
        lastBackup,

        /// <remarks/>
        lastCmd,

        /// <remarks/>
        lastDeadline,

        /// <remarks/>
        lastEvt,

        /// <remarks/>
        lastEvtTs,

        /// <remarks/>
        lastExitCode,

        /// <remarks/>
        lastName,

        /// <remarks/>
        lastOperStateReport,

        /// <remarks/>
        lastPollTs,

        /// <remarks/>
        lastTransition,

        /// <remarks/>
        lastUpdate,

        /// <remarks/>
        lastUpdateTime,

        /// <remarks/>
        lateCollision,

        /// <remarks/>
        lateCollisionDelta,

        /// <remarks/>
        lateCollisionDeltaAvg,

        /// <remarks/>
        lateCollisionDeltaMax,

        /// <remarks/>
        lateCollisionDeltaMin,

        /// <remarks/>
        latency,

        /// <remarks/>
        lc,

        /// <remarks/>
        lcName,

        /// <remarks/>
        lcTs,

        /// <remarks/>
        leadership,

        /// <remarks/>
        learnReqDrop,

        /// <remarks/>
        learnReqDropDelta,

        /// <remarks/>
        learnReqDropDeltaAvg,

        /// <remarks/>
        learnReqDropDeltaMax,

        /// <remarks/>
        learnReqDropDeltaMin,

        /// <remarks/>
        length,

        /// <remarks/>
        lessThan1024,

        /// <remarks/>
        lessThan1024Delta,

        /// <remarks/>
        lessThan1024DeltaAvg,

        /// <remarks/>
        lessThan1024DeltaMax,

        /// <remarks/>
        lessThan1024DeltaMin,

        /// <remarks/>
        lessThan128,

        /// <remarks/>
        lessThan128Delta,

        /// <remarks/>
        lessThan128DeltaAvg,

        /// <remarks/>
        lessThan128DeltaMax,

        /// <remarks/>
        lessThan128DeltaMin,

        /// <remarks/>
        lessThan2048,

        /// <remarks/>
        lessThan2048Delta,

        /// <remarks/>
        lessThan2048DeltaAvg,

        /// <remarks/>
        lessThan2048DeltaMax,

        /// <remarks/>
        lessThan2048DeltaMin,

        /// <remarks/>
        lessThan256,

        /// <remarks/>
        lessThan256Delta,

        /// <remarks/>
        lessThan256DeltaAvg,

        /// <remarks/>
        lessThan256DeltaMax,

        /// <remarks/>
        lessThan256DeltaMin,

        /// <remarks/>
        lessThan4096,

        /// <remarks/>
        lessThan4096Delta,

        /// <remarks/>
        lessThan4096DeltaAvg,

        /// <remarks/>
        lessThan4096DeltaMax,

        /// <remarks/>
        lessThan4096DeltaMin,

        /// <remarks/>
        lessThan512,

        /// <remarks/>
        lessThan512Delta,

        /// <remarks/>
        lessThan512DeltaAvg,

        /// <remarks/>
        lessThan512DeltaMax,

        /// <remarks/>
        lessThan512DeltaMin,

        /// <remarks/>
        lessThan64,

        /// <remarks/>
        lessThan64Delta,

        /// <remarks/>
        lessThan64DeltaAvg,

        /// <remarks/>
        lessThan64DeltaMax,

        /// <remarks/>
        lessThan64DeltaMin,

        /// <remarks/>
        lessThan8192,

        /// <remarks/>
        lessThan8192Delta,

        /// <remarks/>
        lessThan8192DeltaAvg,

        /// <remarks/>
        lessThan8192DeltaMax,

        /// <remarks/>
        lessThan8192DeltaMin,

        /// <remarks/>
        lessThan9216,

        /// <remarks/>
        lessThan9216Delta,

        /// <remarks/>
        lessThan9216DeltaAvg,

        /// <remarks/>
        lessThan9216DeltaMax,

        /// <remarks/>
        lessThan9216DeltaMin,

        /// <remarks/>
        lessThanOrEqualTo1518,

        /// <remarks/>
        lessThanOrEqualTo1518Delta,

        /// <remarks/>
        lessThanOrEqualTo1518DeltaAvg,

        /// <remarks/>
        lessThanOrEqualTo1518DeltaMax,

        /// <remarks/>
        lessThanOrEqualTo1518DeltaMin,

        /// <remarks/>
        level,

        /// <remarks/>
        levelFlag,

        /// <remarks/>
        licGP,

        /// <remarks/>
        licState,

        /// <remarks/>
        licVendor,

        /// <remarks/>
        licVersion,

        /// <remarks/>
        lifeCycle,

        /// <remarks/>
        limit,

        /// <remarks/>
        line,

        /// <remarks/>
        linkAggregationPref,

        /// <remarks/>
        linkDownTimeout,

        /// <remarks/>
        linkFailureCount,

        /// <remarks/>
        linkFailureCountDelta,

        /// <remarks/>
        linkFailureCountDeltaAvg,

        /// <remarks/>
        linkFailureCountDeltaMax,

        /// <remarks/>
        linkFailureCountDeltaMin,

        /// <remarks/>
        linkFailures,

        /// <remarks/>
        linkFailuresDelta,

        /// <remarks/>
        linkFailuresDeltaAvg,

        /// <remarks/>
        linkFailuresDeltaMax,

        /// <remarks/>
        linkFailuresDeltaMin,

        /// <remarks/>
        linkState,

        /// <remarks/>
        lipCount,

        /// <remarks/>
        lipCountDelta,

        /// <remarks/>
        lipCountDeltaAvg,

        /// <remarks/>
        lipCountDeltaMax,

        /// <remarks/>
        lipCountDeltaMin,

        /// <remarks/>
        lldpMac,

        /// <remarks/>
        lldpMacOffset1,

        /// <remarks/>
        lldpMacOffset2,

        /// <remarks/>
        load,

        /// <remarks/>
        loadAvg,

        /// <remarks/>
        loadErrors,

        /// <remarks/>
        loadMax,

        /// <remarks/>
        loadMin,

        /// <remarks/>
        loadWarnings,

        /// <remarks/>
        localDir,

        /// <remarks/>
        localDiskPolicyName,

        /// <remarks/>
        localHost,

        /// <remarks/>
        localId,

        /// <remarks/>
        locale,

        /// <remarks/>
        locales,

        /// <remarks/>
        locality,

        /// <remarks/>
        location,

        /// <remarks/>
        locatorBeaconSupported,

        /// <remarks/>
        loginTime,

        /// <remarks/>
        lossOfSignalCount,

        /// <remarks/>
        lossOfSignalCountDelta,

        /// <remarks/>
        lossOfSignalCountDeltaAvg,

        /// <remarks/>
        lossOfSignalCountDeltaMax,

        /// <remarks/>
        lossOfSignalCountDeltaMin,

        /// <remarks/>
        lossOfSyncCount,

        /// <remarks/>
        lossOfSyncCountDelta,

        /// <remarks/>
        lossOfSyncCountDeltaAvg,

        /// <remarks/>
        lossOfSyncCountDeltaMax,

        /// <remarks/>
        lossOfSyncCountDeltaMin,

        /// <remarks/>
        lowVoltageMemory,

        /// <remarks/>
        lsDn,

        /// <remarks/>
        lsServerName,

        /// <remarks/>
        lsServerTmplName,

        /// <remarks/>
        lun,

        /// <remarks/>
        lunBusyRetryCount,

        /// <remarks/>
        lunsPerTarget,

        /// <remarks/>
        mac,

        /// <remarks/>
        mac1,

        /// <remarks/>
        mac2,

        /// <remarks/>
        macAddr,

        /// <remarks/>
        macAddrType,

        /// <remarks/>
        macAddress,

        /// <remarks/>
        macAging,

        /// <remarks/>
        macDiscardedPackets,

        /// <remarks/>
        macDiscardedPacketsDelta,

        /// <remarks/>
        macDiscardedPacketsDeltaAvg,

        /// <remarks/>
        macDiscardedPacketsDeltaMax,

        /// <remarks/>
        macDiscardedPacketsDeltaMin,

        /// <remarks/>
        macLeft,

        /// <remarks/>
        macOffset1,

        /// <remarks/>
        macOffset2,

        /// <remarks/>
        macOffsetSub00,

        /// <remarks/>
        macOffsetSub01,

        /// <remarks/>
        macOffsetSub02,

        /// <remarks/>
        macOffsetSub03,

        /// <remarks/>
        macOffsetSub10,

        /// <remarks/>
        macOffsetSub11,

        /// <remarks/>
        macOffsetSub12,

        /// <remarks/>
        macOffsetSub13,

        /// <remarks/>
        macRegisterMode,

        /// <remarks/>
        macRight,

        /// <remarks/>
        mainBoardOutlet1,

        /// <remarks/>
        mainBoardOutlet1Avg,

        /// <remarks/>
        mainBoardOutlet1Max,

        /// <remarks/>
        mainBoardOutlet1Min,

        /// <remarks/>
        mainBoardOutlet2,

        /// <remarks/>
        mainBoardOutlet2Avg,

        /// <remarks/>
        mainBoardOutlet2Max,

        /// <remarks/>
        mainBoardOutlet2Min,

        /// <remarks/>
        maintPolicyDn,

        /// <remarks/>
        maintPolicyName,

        /// <remarks/>
        majorOptType,

        /// <remarks/>
        malformedTLPErrors,

        /// <remarks/>
        malformedTLPErrors15Min,

        /// <remarks/>
        malformedTLPErrors15MinH,

        /// <remarks/>
        malformedTLPErrors1Day,

        /// <remarks/>
        malformedTLPErrors1DayH,

        /// <remarks/>
        malformedTLPErrors1Hour,

        /// <remarks/>
        malformedTLPErrors1HourH,

        /// <remarks/>
        malformedTLPErrors1Week,

        /// <remarks/>
        malformedTLPErrors1WeekH,

        /// <remarks/>
        manager,

        /// <remarks/>
        managingInst,

        /// <remarks/>
        mask,

        /// <remarks/>
        maxActiveSpanSessionCount,

        /// <remarks/>
        maxBusIdPerSlot,

        /// <remarks/>
        maxCap,

        /// <remarks/>
        maxCapacity,

        /// <remarks/>
        maxCores,

        /// <remarks/>
        maxDataFieldSize,

        /// <remarks/>
        maxDeadlineTimeout,

        /// <remarks/>
        maxDerivableWWPN,

        /// <remarks/>
        maxDevices,

        /// <remarks/>
        maxEth1gPort,

        /// <remarks/>
        maxEth1gSlot,

        /// <remarks/>
        maxEthPcMembers,

        /// <remarks/>
        maxFailReportCount,

        /// <remarks/>
        maxFcSpeed,

        /// <remarks/>
        maxFcoePcMembers,

        /// <remarks/>
        maxFiles,

        /// <remarks/>
        maxHits,

        /// <remarks/>
        maxId,

        /// <remarks/>
        maxLocalDisks,

        /// <remarks/>
        maxPortId,

        /// <remarks/>
        maxPorts,

        /// <remarks/>
        maxPortsPerNode,

        /// <remarks/>
        maxPower,

        /// <remarks/>
        maxProcs,

        /// <remarks/>
        maxRetries,

        /// <remarks/>
        maxRetryCount,

        /// <remarks/>
        maxSize,

        /// <remarks/>
        maxSpeed,

        /// <remarks/>
        maxSz,

        /// <remarks/>
        maxThreads,

        /// <remarks/>
        maxVer,

        /// <remarks/>
        maximum,

        /// <remarks/>
        maximumPower,

        /// <remarks/>
        maximumRetryCount,

        /// <remarks/>
        maximumTemperature,

        /// <remarks/>
        mcastPolicyName,

        /// <remarks/>
        memAvailable,

        /// <remarks/>
        memAvailableAvg,

        /// <remarks/>
        memAvailableMax,

        /// <remarks/>
        memAvailableMin,

        /// <remarks/>
        memCached,

        /// <remarks/>
        memCachedAvg,

        /// <remarks/>
        memCachedMax,

        /// <remarks/>
        memCachedMin,

        /// <remarks/>
        memberStatus,

        /// <remarks/>
        membership,

        /// <remarks/>
        memorySpeed,

        /// <remarks/>
        menloEthIndex,

        /// <remarks/>
        menloFcIndex,

        /// <remarks/>
        menloMcpuIndex,

        /// <remarks/>
        menloNetIndex,

        /// <remarks/>
        menloPortIndex,

        /// <remarks/>
        menloQueueComponent,

        /// <remarks/>
        menloQueueIndex,

        /// <remarks/>
        message,

        /// <remarks/>
        messageSubtype,

        /// <remarks/>
        messageType,

        /// <remarks/>
        method,

        /// <remarks/>
        mezzMapping,

        /// <remarks/>
        mfgTime,

        /// <remarks/>
        mgmtAccessPolicyName,

        /// <remarks/>
        mgmtDaughterCardSlotId,

        /// <remarks/>
        mgmtFwPolicyName,

        /// <remarks/>
        mgmtPlane,

        /// <remarks/>
        mgmtPlaneVer,

        /// <remarks/>
        mgmtServicesState,

        /// <remarks/>
        mgmtTransport,

        /// <remarks/>
        minCap,

        /// <remarks/>
        minCores,

        /// <remarks/>
        minId,

        /// <remarks/>
        minPortId,

        /// <remarks/>
        minPower,

        /// <remarks/>
        minProcs,

        /// <remarks/>
        minReqPower,

        /// <remarks/>
        minSz,

        /// <remarks/>
        minThreads,

        /// <remarks/>
        minVer,

        /// <remarks/>
        minimumPower,

        /// <remarks/>
        minimumSendNowIntervalSeconds,

        /// <remarks/>
        minimumTemperature,

        /// <remarks/>
        minute,

        /// <remarks/>
        mirroringInterSockErrors,

        /// <remarks/>
        mirroringInterSockErrors15Min,

        /// <remarks/>
        mirroringInterSockErrors15MinH,

        /// <remarks/>
        mirroringInterSockErrors1Day,

        /// <remarks/>
        mirroringInterSockErrors1DayH,

        /// <remarks/>
        mirroringInterSockErrors1Hour,

        /// <remarks/>
        mirroringInterSockErrors1HourH,

        /// <remarks/>
        mirroringInterSockErrors1Week,

        /// <remarks/>
        mirroringInterSockErrors1WeekH,

        /// <remarks/>
        mirroringIntraSockErrors,

        /// <remarks/>
        mirroringIntraSockErrors15Min,

        /// <remarks/>
        mirroringIntraSockErrors15MinH,

        /// <remarks/>
        mirroringIntraSockErrors1Day,

        /// <remarks/>
        mirroringIntraSockErrors1DayH,

        /// <remarks/>
        mirroringIntraSockErrors1Hour,

        /// <remarks/>
        mirroringIntraSockErrors1HourH,

        /// <remarks/>
        mirroringIntraSockErrors1Week,

        /// <remarks/>
        mirroringIntraSockErrors1WeekH,

        /// <remarks/>
        mismatchErrors,

        /// <remarks/>
        mismatchErrors15Min,

        /// <remarks/>
        mismatchErrors15MinH,

        /// <remarks/>
        mismatchErrors1Day,

        /// <remarks/>
        mismatchErrors1DayH,

        /// <remarks/>
        mismatchErrors1Hour,

        /// <remarks/>
        mismatchErrors1HourH,

        /// <remarks/>
        mismatchErrors1Week,

        /// <remarks/>
        mismatchErrors1WeekH,

        /// <remarks/>
        moClassId,

        /// <remarks/>
        mode,

        /// <remarks/>
        model,

        /// <remarks/>
        modified,

        /// <remarks/>
        module,

        /// <remarks/>
        modulus,

        /// <remarks/>
        monTrafDir,

        /// <remarks/>
        monitorMechanism,

        /// <remarks/>
        mostRecent,

        /// <remarks/>
        mtime,

        /// <remarks/>
        mtu,

        /// <remarks/>
        multiCollision,

        /// <remarks/>
        multiCollisionDelta,

        /// <remarks/>
        multiCollisionDeltaAvg,

        /// <remarks/>
        multiCollisionDeltaMax,

        /// <remarks/>
        multiCollisionDeltaMin,

        /// <remarks/>
        multicastOptimize,

        /// <remarks/>
        multicastPackets,

        /// <remarks/>
        multicastPacketsDelta,

        /// <remarks/>
        multicastPacketsDeltaAvg,

        /// <remarks/>
        multicastPacketsDeltaMax,

        /// <remarks/>
        multicastPacketsDeltaMin,

        /// <remarks/>
        nOSCount,

        /// <remarks/>
        nOSCountDelta,

        /// <remarks/>
        nOSCountDeltaAvg,

        /// <remarks/>
        nOSCountDeltaMax,

        /// <remarks/>
        nOSCountDeltaMin,

        /// <remarks/>
        name,

        /// <remarks/>
        namingPrefix,

        /// <remarks/>
        nativeNet,

        /// <remarks/>
        nativeNetDn,

        /// <remarks/>
        needRecovery,

        /// <remarks/>
        newFeTs,

        /// <remarks/>
        nextDeadline,

        /// <remarks/>
        nextReqId,

        /// <remarks/>
        nicDn,

        /// <remarks/>
        nlink,

        /// <remarks/>
        noBreakdownGreaterThan1518,

        /// <remarks/>
        noBreakdownGreaterThan1518Delta,

        /// <remarks/>
        noBreakdownGreaterThan1518DeltaAvg,

        /// <remarks/>
        noBreakdownGreaterThan1518DeltaMax,

        /// <remarks/>
        noBreakdownGreaterThan1518DeltaMin,

        /// <remarks/>
        noChangeInterval,

        /// <remarks/>
        nodeAddr,

        /// <remarks/>
        nodeWwn,

        /// <remarks/>
        nominalPower,

        /// <remarks/>
        nominalTemperature,

        /// <remarks/>
        nonCompDescr,

        /// <remarks/>
        nonCompDns,

        /// <remarks/>
        normalValue,

        /// <remarks/>
        notificationType,

        /// <remarks/>
        nsSize,

        /// <remarks/>
        numCerts,

        /// <remarks/>
        numDcePorts,

        /// <remarks/>
        numOfAdaptors,

        /// <remarks/>
        numOfCores,

        /// <remarks/>
        numOfCoresEnabled,

        /// <remarks/>
        numOfCpus,

        /// <remarks/>
        numOfEthHostIfs,

        /// <remarks/>
        numOfFcHostIfs,

        /// <remarks/>
        numOfPhysSlots,

        /// <remarks/>
        numOfThreads,

        /// <remarks/>
        numPorts,

        /// <remarks/>
        numSlots,

        /// <remarks/>
        numberOfArpRequests,

        /// <remarks/>
        numberOfBlocks,

        /// <remarks/>
        numberOfPingRequests,

        /// <remarks/>
        numberOfPorts,

        /// <remarks/>
        numberOfSlots,

        /// <remarks/>
        numberOfSlotsSpanned,

        /// <remarks/>
        nwCtrlPolicyName,

        /// <remarks/>
        nwTemplName,

        /// <remarks/>
        objectClassName,

        /// <remarks/>
        observedDn,

        /// <remarks/>
        occur,

        /// <remarks/>
        oemName,

        /// <remarks/>
        oemPartNumber,

        /// <remarks/>
        offloadSupport,

        /// <remarks/>
        offloadType,

        /// <remarks/>
        oldPnDn,

        /// <remarks/>
        oldStrType,

        /// <remarks/>
        oldZonePrefix,

        /// <remarks/>
        onBehalfOfIdent,

        /// <remarks/>
        onBehalfOfType,

        /// <remarks/>
        oobIfGw,

        /// <remarks/>
        oobIfIp,

        /// <remarks/>
        oobIfMask,

        /// <remarks/>
        operAdaptorProfileName,

        /// <remarks/>
        operAuthProfileName,

        /// <remarks/>
        operBiosProfileName,

        /// <remarks/>
        operBootPolicyName,

        /// <remarks/>
        operBorderPortId,

        /// <remarks/>
        operBorderSlotId,

        /// <remarks/>
        operCommitted,

        /// <remarks/>
        operConPolicyName,

        /// <remarks/>
        operConfProfileName,

        /// <remarks/>
        operConn,

        /// <remarks/>
        operDynamicConPolicyName,

        /// <remarks/>
        operExtIPPoolName,

        /// <remarks/>
        operHostFwPolicyName,

        /// <remarks/>
        operIdentPoolName,

        /// <remarks/>
        operIqnIdentPoolName,

        /// <remarks/>
        operLanConnPolicyName,

        /// <remarks/>
        operLocalDiskPolicyName,

        /// <remarks/>
        operMaintPolicyName,

        /// <remarks/>
        operMcastPolicyName,

        /// <remarks/>
        operMgmtAccessPolicyName,

        /// <remarks/>
        operMgmtFwPolicyName,

        /// <remarks/>
        operMin,

        /// <remarks/>
        operName,

        /// <remarks/>
        operNwCtrlPolicyName,

        /// <remarks/>
        operNwTemplName,

        /// <remarks/>
        operOrder,

        /// <remarks/>
        operPeak,

        /// <remarks/>
        operPinToGroupName,

        /// <remarks/>
        operPort,

        /// <remarks/>
        operPower,

        /// <remarks/>
        operPowerPolicyName,

        /// <remarks/>
        operPowerRequirement,

        /// <remarks/>
        operPrio,

        /// <remarks/>
        operProtocol,

        /// <remarks/>
        operProviderGroup,

        /// <remarks/>
        operQosPolicyName,

        /// <remarks/>
        operQualifier,

        /// <remarks/>
        operQualifierReason,

        /// <remarks/>
        operRealm,

        /// <remarks/>
        operSanConnPolicyName,

        /// <remarks/>
        operSchedName,

        /// <remarks/>
        operScheduler,

        /// <remarks/>
        operScrubPolicyName,

        /// <remarks/>
        operSolPolicyName,

        /// <remarks/>
        operSpeed,

        /// <remarks/>
        operSrcTemplName,

        /// <remarks/>
        operState,

        /// <remarks/>
        operStateDesc,

        /// <remarks/>
        operStateDescr,

        /// <remarks/>
        operStateQual,

        /// <remarks/>
        operStateReason,

        /// <remarks/>
        operStatsPolicyName,

        /// <remarks/>
        operStatus,

        /// <remarks/>
        operStorageConnPolicyName,

        /// <remarks/>
        operSuppressPolicyName,

        /// <remarks/>
        operTimezone,

        /// <remarks/>
        operVcon,

        /// <remarks/>
        operVconProfileName,

        /// <remarks/>
        operVersion,

        /// <remarks/>
        operVnetDn,

        /// <remarks/>
        operVnetName,

        /// <remarks/>
        operability,

        /// <remarks/>
        operatingVoltages,

        /// <remarks/>
        operation,

        /// <remarks/>
        operationTimeout,

        /// <remarks/>
        order,

        /// <remarks/>
        orgDn,

        /// <remarks/>
        orgName,

        /// <remarks/>
        orgPath,

        /// <remarks/>
        orgUnitName,

        /// <remarks/>
        orientation,

        /// <remarks/>
        origSeverity,

        /// <remarks/>
        originalMac,

        /// <remarks/>
        originalNodeWwn,

        /// <remarks/>
        originalUuid,

        /// <remarks/>
        originalWwn,

        /// <remarks/>
        @out,

        /// <remarks/>
        outDiscard,

        /// <remarks/>
        outDiscardDelta,

        /// <remarks/>
        outDiscardDeltaAvg,

        /// <remarks/>
        outDiscardDeltaMax,

        /// <remarks/>
        outDiscardDeltaMin,

        /// <remarks/>
        outlet1,

        /// <remarks/>
        outlet1Avg,

        /// <remarks/>
        outlet1Max,

        /// <remarks/>
        outlet1Min,

        /// <remarks/>
        outlet2,

        /// <remarks/>
        outlet2Avg,

        /// <remarks/>
        outlet2Max,

        /// <remarks/>
        outlet2Min,

        /// <remarks/>
        output12v,

        /// <remarks/>
        output12vAvg,

        /// <remarks/>
        output12vMax,

        /// <remarks/>
        output12vMin,

        /// <remarks/>
        output3v3,

        /// <remarks/>
        output3v3Avg,

        /// <remarks/>
        output3v3Max,

        /// <remarks/>
        output3v3Min,

        /// <remarks/>
        outputCurrent,

        /// <remarks/>
        outputCurrentAvg,

        /// <remarks/>
        outputCurrentMax,

        /// <remarks/>
        outputCurrentMin,

        /// <remarks/>
        outputMegabytes,

        /// <remarks/>
        outputMegabytesDelta,

        /// <remarks/>
        outputMegabytesDeltaAvg,

        /// <remarks/>
        outputMegabytesDeltaMax,

        /// <remarks/>
        outputMegabytesDeltaMin,

        /// <remarks/>
        outputPower,

        /// <remarks/>
        outputPowerAvg,

        /// <remarks/>
        outputPowerMax,

        /// <remarks/>
        outputPowerMin,

        /// <remarks/>
        outputPowerState,

        /// <remarks/>
        outputRequests,

        /// <remarks/>
        outputRequestsDelta,

        /// <remarks/>
        outputRequestsDeltaAvg,

        /// <remarks/>
        outputRequestsDeltaMax,

        /// <remarks/>
        outputRequestsDeltaMin,

        /// <remarks/>
        outputStatus,

        /// <remarks/>
        outputVoltage,

        /// <remarks/>
        outputVoltageAvg,

        /// <remarks/>
        outputVoltageMax,

        /// <remarks/>
        outputVoltageMin,

        /// <remarks/>
        overlappingVlans,

        /// <remarks/>
        oversizedBadCrcPackets,

        /// <remarks/>
        oversizedBadCrcPacketsDelta,

        /// <remarks/>
        oversizedBadCrcPacketsDeltaAvg,

        /// <remarks/>
        oversizedBadCrcPacketsDeltaMax,

        /// <remarks/>
        oversizedBadCrcPacketsDeltaMin,

        /// <remarks/>
        oversizedGoodCrcPackets,

        /// <remarks/>
        oversizedGoodCrcPacketsDelta,

        /// <remarks/>
        oversizedGoodCrcPacketsDeltaAvg,

        /// <remarks/>
        oversizedGoodCrcPacketsDeltaMax,

        /// <remarks/>
        oversizedGoodCrcPacketsDeltaMin,

        /// <remarks/>
        oversizedPackets,

        /// <remarks/>
        oversizedPacketsDelta,

        /// <remarks/>
        oversizedPacketsDeltaAvg,

        /// <remarks/>
        oversizedPacketsDeltaMax,

        /// <remarks/>
        oversizedPacketsDeltaMin,

        /// <remarks/>
        own,

        /// <remarks/>
        owner,

        /// <remarks/>
        ownerPolicy,

        /// <remarks/>
        packageVersion,

        /// <remarks/>
        packetsRx,

        /// <remarks/>
        packetsRxDelta,

        /// <remarks/>
        packetsRxDeltaAvg,

        /// <remarks/>
        packetsRxDeltaMax,

        /// <remarks/>
        packetsRxDeltaMin,

        /// <remarks/>
        packetsTx,

        /// <remarks/>
        packetsTxDelta,

        /// <remarks/>
        packetsTxDeltaAvg,

        /// <remarks/>
        packetsTxDeltaMax,

        /// <remarks/>
        packetsTxDeltaMin,

        /// <remarks/>
        pak,

        /// <remarks/>
        parentAdaptorSlotNum,

        /// <remarks/>
        parentContext,

        /// <remarks/>
        partNumber,

        /// <remarks/>
        passThru,

        /// <remarks/>
        password,

        /// <remarks/>
        path,

        /// <remarks/>
        pausePackets,

        /// <remarks/>
        pausePacketsDelta,

        /// <remarks/>
        pausePacketsDeltaAvg,

        /// <remarks/>
        pausePacketsDeltaMax,

        /// <remarks/>
        pausePacketsDeltaMin,

        /// <remarks/>
        pcGlobalId,

        /// <remarks/>
        pcId,

        /// <remarks/>
        pcLocalId,

        /// <remarks/>
        pciAddr,

        /// <remarks/>
        pciEnum,

        /// <remarks/>
        pciFunc,

        /// <remarks/>
        pciSlot,

        /// <remarks/>
        peerChassisId,

        /// <remarks/>
        peerCommStatus,

        /// <remarks/>
        peerDn,

        /// <remarks/>
        peerEncap,

        /// <remarks/>
        peerId,

        /// <remarks/>
        peerMac,

        /// <remarks/>
        peerPortId,

        /// <remarks/>
        peerReqConflict,

        /// <remarks/>
        peerSlotId,

        /// <remarks/>
        peerState,

        /// <remarks/>
        peerStatus,

        /// <remarks/>
        perDiskCap,

        /// <remarks/>
        perPriorityPausePackets,

        /// <remarks/>
        perPriorityPausePacketsDelta,

        /// <remarks/>
        perPriorityPausePacketsDeltaAvg,

        /// <remarks/>
        perPriorityPausePacketsDeltaMax,

        /// <remarks/>
        perPriorityPausePacketsDeltaMin,

        /// <remarks/>
        perf,

        /// <remarks/>
        permAccess,

        /// <remarks/>
        persBind,

        /// <remarks/>
        persBindClear,

        /// <remarks/>
        persist,

        /// <remarks/>
        persistTime,

        /// <remarks/>
        pfDn,

        /// <remarks/>
        pgName,

        /// <remarks/>
        phSwitchId,

        /// <remarks/>
        phone,

        /// <remarks/>
        phsAccessCardId,

        /// <remarks/>
        phsAccessPortId,

        /// <remarks/>
        phsBorderCardId,

        /// <remarks/>
        phsBorderPortId,

        /// <remarks/>
        phyId,

        /// <remarks/>
        physEpDn,

        /// <remarks/>
        pid,

        /// <remarks/>
        pifId,

        /// <remarks/>
        pinGroupName,

        /// <remarks/>
        pinToGroupName,

        /// <remarks/>
        pkts_eg,

        /// <remarks/>
        pkts_in,

        /// <remarks/>
        placement,

        /// <remarks/>
        platform,

        /// <remarks/>
        pnDn,

        /// <remarks/>
        pnPoolDn,

        /// <remarks/>
        poisonedTLPErrors,

        /// <remarks/>
        poisonedTLPErrors15Min,

        /// <remarks/>
        poisonedTLPErrors15MinH,

        /// <remarks/>
        poisonedTLPErrors1Day,

        /// <remarks/>
        poisonedTLPErrors1DayH,

        /// <remarks/>
        poisonedTLPErrors1Hour,

        /// <remarks/>
        poisonedTLPErrors1HourH,

        /// <remarks/>
        poisonedTLPErrors1Week,

        /// <remarks/>
        poisonedTLPErrors1WeekH,

        /// <remarks/>
        polDn,

        /// <remarks/>
        polName,

        /// <remarks/>
        policyDn,

        /// <remarks/>
        policyLevel,

        /// <remarks/>
        policyName,

        /// <remarks/>
        policyOwner,

        /// <remarks/>
        policyType,

        /// <remarks/>
        pollInterval,

        /// <remarks/>
        pollIntervalSeconds,

        /// <remarks/>
        poolDn,

        /// <remarks/>
        poolName,

        /// <remarks/>
        poolOrgDn,

        /// <remarks/>
        poolableDn,

        /// <remarks/>
        pooledId,

        /// <remarks/>
        popErrors,

        /// <remarks/>
        popErrorsDelta,

        /// <remarks/>
        popErrorsDeltaAvg,

        /// <remarks/>
        popErrorsDeltaMax,

        /// <remarks/>
        popErrorsDeltaMin,

        /// <remarks/>
        populated,

        /// <remarks/>
        port,

        /// <remarks/>
        portBandwidth,

        /// <remarks/>
        portCapacity,

        /// <remarks/>
        portDownIoRetryCount,

        /// <remarks/>
        portDownTimeout,

        /// <remarks/>
        portFamily,

        /// <remarks/>
        portId,

        /// <remarks/>
        portMac,

        /// <remarks/>
        portMode,

        /// <remarks/>
        portModeBeacon,

        /// <remarks/>
        portNumber,

        /// <remarks/>
        portVsanId,

        /// <remarks/>
        postAction,

        /// <remarks/>
        power,

        /// <remarks/>
        powerAvg,

        /// <remarks/>
        powerMax,

        /// <remarks/>
        powerMin,

        /// <remarks/>
        powerPolicyName,

        /// <remarks/>
        powerStateQualifier,

        /// <remarks/>
        powerUsage,

        /// <remarks/>
        pppPackets,

        /// <remarks/>
        pppPacketsDelta,

        /// <remarks/>
        pppPacketsDeltaAvg,

        /// <remarks/>
        pppPacketsDeltaMax,

        /// <remarks/>
        pppPacketsDeltaMin,

        /// <remarks/>
        preboot,

        /// <remarks/>
        pref,

        /// <remarks/>
        prefix,

        /// <remarks/>
        presence,

        /// <remarks/>
        preservePooledValues,

        /// <remarks/>
        prevAssignedToDn,

        /// <remarks/>
        prevCmd,

        /// <remarks/>
        prevEvt,

        /// <remarks/>
        prevOperState,

        /// <remarks/>
        prevSeverity,

        /// <remarks/>
        prevVersion,

        /// <remarks/>
        primDns,

        /// <remarks/>
        primaryVlanId,

        /// <remarks/>
        prio,

        /// <remarks/>
        prioShare,

        /// <remarks/>
        priority,

        /// <remarks/>
        priorityFlowCtrl,

        /// <remarks/>
        priv,

        /// <remarks/>
        privPwdSet,

        /// <remarks/>
        privpwd,

        /// <remarks/>
        problems,

        /// <remarks/>
        procBreak,

        /// <remarks/>
        procCap,

        /// <remarks/>
        productAssetTag,

        /// <remarks/>
        productManufacturer,

        /// <remarks/>
        productName,

        /// <remarks/>
        productPartNo,

        /// <remarks/>
        productSerialNo,

        /// <remarks/>
        productVersionNo,

        /// <remarks/>
        profDn,

        /// <remarks/>
        profileDn,

        /// <remarks/>
        profileId,

        /// <remarks/>
        profileName,

        /// <remarks/>
        progress,

        /// <remarks/>
        promCardType,

        /// <remarks/>
        propId,

        /// <remarks/>
        propType,

        /// <remarks/>
        propertyName,

        /// <remarks/>
        prot,

        /// <remarks/>
        protPeerId,

        /// <remarks/>
        protRole,

        /// <remarks/>
        protState,

        /// <remarks/>
        protectConfig,

        /// <remarks/>
        protection,

        /// <remarks/>
        proto,

        /// <remarks/>
        protocol,

        /// <remarks/>
        provIntId,

        /// <remarks/>
        provSrvPolicyName,

        /// <remarks/>
        provider,

        /// <remarks/>
        providerGroup,

        /// <remarks/>
        providerLoadFailures,

        /// <remarks/>
        providersLoaded,

        /// <remarks/>
        psuCapacity,

        /// <remarks/>
        psuCtrlrInlet1,

        /// <remarks/>
        psuCtrlrInlet1Avg,

        /// <remarks/>
        psuCtrlrInlet1Max,

        /// <remarks/>
        psuCtrlrInlet1Min,

        /// <remarks/>
        psuCtrlrInlet2,

        /// <remarks/>
        psuCtrlrInlet2Avg,

        /// <remarks/>
        psuCtrlrInlet2Max,

        /// <remarks/>
        psuCtrlrInlet2Min,

        /// <remarks/>
        psuFirmwareVersion,

        /// <remarks/>
        psuState,

        /// <remarks/>
        psuTemp1,

        /// <remarks/>
        psuTemp2,

        /// <remarks/>
        pubNwDn,

        /// <remarks/>
        pubNwId,

        /// <remarks/>
        pubNwName,

        /// <remarks/>
        purgeWindow,

        /// <remarks/>
        purpose,

        /// <remarks/>
        pushErrors,

        /// <remarks/>
        pushErrorsDelta,

        /// <remarks/>
        pushErrorsDeltaAvg,

        /// <remarks/>
        pushErrorsDeltaMax,

        /// <remarks/>
        pushErrorsDeltaMin,

        /// <remarks/>
        pwd,

        /// <remarks/>
        pwdChangeCount,

        /// <remarks/>
        pwdChangeIntervalBegin,

        /// <remarks/>
        pwdChangedDate,

        /// <remarks/>
        pwdHistory,

        /// <remarks/>
        pwdLifeTime,

        /// <remarks/>
        pwdSet,

        /// <remarks/>
        pwdStrengthCheck,

        /// <remarks/>
        qosControl,

        /// <remarks/>
        qosPolicyDn,

        /// <remarks/>
        qosPolicyId,

        /// <remarks/>
        qosPolicyName,

        /// <remarks/>
        qualifier,

        /// <remarks/>
        quant,

        /// <remarks/>
        querierIpAddr,

        /// <remarks/>
        querierIpAddrs,

        /// <remarks/>
        querierState,

        /// <remarks/>
        rackBundleName,

        /// <remarks/>
        rackBundleVersion,

        /// <remarks/>
        rackServerAdapterId,

        /// <remarks/>
        rackServerId,

        /// <remarks/>
        raidSupport,

        /// <remarks/>
        rate,

        /// <remarks/>
        rcv,

        /// <remarks/>
        rcvDelta,

        /// <remarks/>
        rcvDeltaAvg,

        /// <remarks/>
        rcvDeltaMax,

        /// <remarks/>
        rcvDeltaMin,

        /// <remarks/>
        rdev,

        /// <remarks/>
        reachability,

        /// <remarks/>
        realloc,

        /// <remarks/>
        realm,

        /// <remarks/>
        rearTemp,

        /// <remarks/>
        rearTempAvg,

        /// <remarks/>
        rearTempMax,

        /// <remarks/>
        rearTempMin,

        /// <remarks/>
        rebalance,

        /// <remarks/>
        rebootActionOnDestructive,

        /// <remarks/>
        rebootOnUpdate,

        /// <remarks/>
        rebootPolicy,

        /// <remarks/>
        receiveSideScaling,

        /// <remarks/>
        recoverable,

        /// <remarks/>
        recoveryAction,

        /// <remarks/>
        recursive,

        /// <remarks/>
        recvFlowCtrl,

        /// <remarks/>
        recvPause,

        /// <remarks/>
        recvPauseDelta,

        /// <remarks/>
        recvPauseDeltaAvg,

        /// <remarks/>
        recvPauseDeltaMax,

        /// <remarks/>
        recvPauseDeltaMin,

        /// <remarks/>
        redirectState,

        /// <remarks/>
        redundancy,

        /// <remarks/>
        refreshPeriod,

        /// <remarks/>
        regen,

        /// <remarks/>
        registrationState,

        /// <remarks/>
        relationship,

        /// <remarks/>
        remote,

        /// <remarks/>
        remoteDir,

        /// <remarks/>
        remoteEpRef,

        /// <remarks/>
        remoteFile,

        /// <remarks/>
        remoteHost,

        /// <remarks/>
        remotePath,

        /// <remarks/>
        removalConditions,

        /// <remarks/>
        repairState,

        /// <remarks/>
        replicateIfNoChild,

        /// <remarks/>
        replyTo,

        /// <remarks/>
        reportingInterval,

        /// <remarks/>
        req,

        /// <remarks/>
        reqDn,

        /// <remarks/>
        reqId,

        /// <remarks/>
        requestSize,

        /// <remarks/>
        resProb,

        /// <remarks/>
        reservedPower,

        /// <remarks/>
        reservedPowerAvg,

        /// <remarks/>
        reservedPowerMax,

        /// <remarks/>
        reservedPowerMin,

        /// <remarks/>
        reset,

        /// <remarks/>
        resetOn,

        /// <remarks/>
        resetOnActivate,

        /// <remarks/>
        resets,

        /// <remarks/>
        resetsDelta,

        /// <remarks/>
        resetsDeltaAvg,

        /// <remarks/>
        resetsDeltaMax,

        /// <remarks/>
        resetsDeltaMin,

        /// <remarks/>
        resolveType,

        /// <remarks/>
        resourceAllocationTimeout,

        /// <remarks/>
        restrictMigration,

        /// <remarks/>
        result,

        /// <remarks/>
        retStatus,

        /// <remarks/>
        retentionInterval,

        /// <remarks/>
        retried,

        /// <remarks/>
        retries,

        /// <remarks/>
        retry,

        /// <remarks/>
        retryCount,

        /// <remarks/>
        retryDelayMinutes,

        /// <remarks/>
        retryInterval,

        /// <remarks/>
        revertTimeout,

        /// <remarks/>
        revision,

        /// <remarks/>
        revisionModifier,

        /// <remarks/>
        ringSize,

        /// <remarks/>
        rmtDiskCfgName,

        /// <remarks/>
        rmtErrCode,

        /// <remarks/>
        rmtErrDescr,

        /// <remarks/>
        rmtRslt,

        /// <remarks/>
        rn,

        /// <remarks/>
        role,

        /// <remarks/>
        rootdn,

        /// <remarks/>
        rotationalSpeed,

        /// <remarks/>
        rsltStatus,

        /// <remarks/>
        rule,

        /// <remarks/>
        runPolicyName,

        /// <remarks/>
        rx,

        /// <remarks/>
        rxBadFrames,

        /// <remarks/>
        rxBadFramesDelta,

        /// <remarks/>
        rxBadFramesDeltaAvg,

        /// <remarks/>
        rxBadFramesDeltaMax,

        /// <remarks/>
        rxBadFramesDeltaMin,

        /// <remarks/>
        rxBytes,

        /// <remarks/>
        rxBytesDelta,

        /// <remarks/>
        rxBytesDeltaAvg,

        /// <remarks/>
        rxBytesDeltaMax,

        /// <remarks/>
        rxBytesDeltaMin,

        /// <remarks/>
        rxDelta,

        /// <remarks/>
        rxDeltaAvg,

        /// <remarks/>
        rxDeltaMax,

        /// <remarks/>
        rxDeltaMin,

        /// <remarks/>
        rxDropped,

        /// <remarks/>
        rxDroppedDelta,

        /// <remarks/>
        rxDroppedDeltaAvg,

        /// <remarks/>
        rxDroppedDeltaMax,

        /// <remarks/>
        rxDroppedDeltaMin,

        /// <remarks/>
        rxErrors,

        /// <remarks/>
        rxErrorsDelta,

        /// <remarks/>
        rxErrorsDeltaAvg,

        /// <remarks/>
        rxErrorsDeltaMax,

        /// <remarks/>
        rxErrorsDeltaMin,

        /// <remarks/>
        rxFrames,

        /// <remarks/>
        rxFramesDelta,

        /// <remarks/>
        rxFramesDeltaAvg,

        /// <remarks/>
        rxFramesDeltaMax,

        /// <remarks/>
        rxFramesDeltaMin,

        /// <remarks/>
        rxPackets,

        /// <remarks/>
        rxPacketsDelta,

        /// <remarks/>
        rxPacketsDeltaAvg,

        /// <remarks/>
        rxPacketsDeltaMax,

        /// <remarks/>
        rxPacketsDeltaMin,

        /// <remarks/>
        rxPauseCFC,

        /// <remarks/>
        rxPauseCFCDelta,

        /// <remarks/>
        rxPauseCFCDeltaAvg,

        /// <remarks/>
        rxPauseCFCDeltaMax,

        /// <remarks/>
        rxPauseCFCDeltaMin,

        /// <remarks/>
        rxPausePFC,

        /// <remarks/>
        rxPausePFCDelta,

        /// <remarks/>
        rxPausePFCDeltaAvg,

        /// <remarks/>
        rxPausePFCDeltaMax,

        /// <remarks/>
        rxPausePFCDeltaMin,

        /// <remarks/>
        sanConnPolicyName,

        /// <remarks/>
        scaledWt,

        /// <remarks/>
        scanOrder,

        /// <remarks/>
        schedName,

        /// <remarks/>
        schedule,

        /// <remarks/>
        scheduler,

        /// <remarks/>
        scope,

        /// <remarks/>
        scrubPolicyName,

        /// <remarks/>
        secDns,

        /// <remarks/>
        secondsSinceLastReset,

        /// <remarks/>
        secondsSinceLastResetDelta,

        /// <remarks/>
        secondsSinceLastResetDeltaAvg,

        /// <remarks/>
        secondsSinceLastResetDeltaMax,

        /// <remarks/>
        secondsSinceLastResetDeltaMin,

        /// <remarks/>
        secret,

        /// <remarks/>
        secureBios,

        /// <remarks/>
        seekAverageReadWrite,

        /// <remarks/>
        seekTrackToTrackReadWrite,

        /// <remarks/>
        seepromOperState,

        /// <remarks/>
        select,

        /// <remarks/>
        selector,

        /// <remarks/>
        selfReqConflict,

        /// <remarks/>
        sendFlowCtrl,

        /// <remarks/>
        sendNow,

        /// <remarks/>
        sensitivity,

        /// <remarks/>
        sensorId,

        /// <remarks/>
        sensorType,

        /// <remarks/>
        seqId,

        /// <remarks/>
        seqNum,

        /// <remarks/>
        seqProtocolErrCount,

        /// <remarks/>
        seqProtocolErrCountDelta,

        /// <remarks/>
        seqProtocolErrCountDeltaAvg,

        /// <remarks/>
        seqProtocolErrCountDeltaMax,

        /// <remarks/>
        seqProtocolErrCountDeltaMin,

        /// <remarks/>
        serial,

        /// <remarks/>
        series,

        /// <remarks/>
        server,

        /// <remarks/>
        serverDn,

        /// <remarks/>
        serverId,

        /// <remarks/>
        service,

        /// <remarks/>
        servicePhilosophy,

        /// <remarks/>
        serviceProfileDn,

        /// <remarks/>
        session,

        /// <remarks/>
        sessionId,

        /// <remarks/>
        sessionTimeout,

        /// <remarks/>
        sessionsPerUser,

        /// <remarks/>
        set,

        /// <remarks/>
        severity,

        /// <remarks/>
        share,

        /// <remarks/>
        sharing,

        /// <remarks/>
        side,

        /// <remarks/>
        sig,

        /// <remarks/>
        signalLosses,

        /// <remarks/>
        signalLossesDelta,

        /// <remarks/>
        signalLossesDeltaAvg,

        /// <remarks/>
        signalLossesDeltaMax,

        /// <remarks/>
        signalLossesDeltaMin,

        /// <remarks/>
        singleCollision,

        /// <remarks/>
        singleCollisionDelta,

        /// <remarks/>
        singleCollisionDeltaAvg,

        /// <remarks/>
        singleCollisionDeltaMax,

        /// <remarks/>
        singleCollisionDeltaMin,

        /// <remarks/>
        singleton,

        /// <remarks/>
        site,

        /// <remarks/>
        size,

        /// <remarks/>
        sizeLimit,

        /// <remarks/>
        skipValidation,

        /// <remarks/>
        sku,

        /// <remarks/>
        sleepDelay,

        /// <remarks/>
        slotId,

        /// <remarks/>
        slotSpanOrientation,

        /// <remarks/>
        slotsPerLine,

        /// <remarks/>
        smbiosId,

        /// <remarks/>
        smbiosname,

        /// <remarks/>
        smiLinkCorrErrors,

        /// <remarks/>
        smiLinkCorrErrors15Min,

        /// <remarks/>
        smiLinkCorrErrors15MinH,

        /// <remarks/>
        smiLinkCorrErrors1Day,

        /// <remarks/>
        smiLinkCorrErrors1DayH,

        /// <remarks/>
        smiLinkCorrErrors1Hour,

        /// <remarks/>
        smiLinkCorrErrors1HourH,

        /// <remarks/>
        smiLinkCorrErrors1Week,

        /// <remarks/>
        smiLinkCorrErrors1WeekH,

        /// <remarks/>
        smiLinkUncorrErrors,

        /// <remarks/>
        smiLinkUncorrErrors15Min,

        /// <remarks/>
        smiLinkUncorrErrors15MinH,

        /// <remarks/>
        smiLinkUncorrErrors1Day,

        /// <remarks/>
        smiLinkUncorrErrors1DayH,

        /// <remarks/>
        smiLinkUncorrErrors1Hour,

        /// <remarks/>
        smiLinkUncorrErrors1HourH,

        /// <remarks/>
        smiLinkUncorrErrors1Week,

        /// <remarks/>
        smiLinkUncorrErrors1WeekH,

        /// <remarks/>
        snd,

        /// <remarks/>
        snoopingEnabled,

        /// <remarks/>
        snoopingState,

        /// <remarks/>
        soakInterval,

        /// <remarks/>
        soakingSeverity,

        /// <remarks/>
        socketDesignation,

        /// <remarks/>
        solPolicyName,

        /// <remarks/>
        sortClass,

        /// <remarks/>
        sortProp,

        /// <remarks/>
        source,

        /// <remarks/>
        sourceDn,

        /// <remarks/>
        sourceType,

        /// <remarks/>
        sparingErrors,

        /// <remarks/>
        sparingErrors15Min,

        /// <remarks/>
        sparingErrors15MinH,

        /// <remarks/>
        sparingErrors1Day,

        /// <remarks/>
        sparingErrors1DayH,

        /// <remarks/>
        sparingErrors1Hour,

        /// <remarks/>
        sparingErrors1HourH,

        /// <remarks/>
        sparingErrors1Week,

        /// <remarks/>
        sparingErrors1WeekH,

        /// <remarks/>
        speed,

        /// <remarks/>
        speedAvg,

        /// <remarks/>
        speedMax,

        /// <remarks/>
        speedMin,

        /// <remarks/>
        spuriousRetries,

        /// <remarks/>
        srcFiltDn,

        /// <remarks/>
        srcTemplName,

        /// <remarks/>
        sshAuthKeysCsum,

        /// <remarks/>
        sshAuthKeysSize,

        /// <remarks/>
        sshKeyStatus,

        /// <remarks/>
        sshRootPubKeyCsum,

        /// <remarks/>
        sshRootPubKeySize,

        /// <remarks/>
        stageSize,

        /// <remarks/>
        stageStatus,

        /// <remarks/>
        startEvent,

        /// <remarks/>
        startTs,

        /// <remarks/>
        startTsM,

        /// <remarks/>
        starts,

        /// <remarks/>
        startsWith,

        /// <remarks/>
        state,

        /// <remarks/>
        stateQual,

        /// <remarks/>
        statsClassId,

        /// <remarks/>
        statsPolicyName,

        /// <remarks/>
        statsPropId,

        /// <remarks/>
        statsUpdateId,

        /// <remarks/>
        status,

        /// <remarks/>
        statusChangeTs,

        /// <remarks/>
        stdbyVifId,

        /// <remarks/>
        stepping,

        /// <remarks/>
        storageConnPolicyName,

        /// <remarks/>
        storageMethod,

        /// <remarks/>
        strType,

        /// <remarks/>
        style,

        /// <remarks/>
        subdevice,

        /// <remarks/>
        subjName,

        /// <remarks/>
        subject,

        /// <remarks/>
        subnet,

        /// <remarks/>
        subvendor,

        /// <remarks/>
        successAction,

        /// <remarks/>
        successfull,

        /// <remarks/>
        suffix,

        /// <remarks/>
        supplId1,

        /// <remarks/>
        supplId2,

        /// <remarks/>
        supplId3,

        /// <remarks/>
        supplId4,

        /// <remarks/>
        support,

        /// <remarks/>
        supportedAlgorithm,

        /// <remarks/>
        suppressPolicyName,

        /// <remarks/>
        surpriseLinkDownErrors,

        /// <remarks/>
        surpriseLinkDownErrors15Min,

        /// <remarks/>
        surpriseLinkDownErrors15MinH,

        /// <remarks/>
        surpriseLinkDownErrors1Day,

        /// <remarks/>
        surpriseLinkDownErrors1DayH,

        /// <remarks/>
        surpriseLinkDownErrors1Hour,

        /// <remarks/>
        surpriseLinkDownErrors1HourH,

        /// <remarks/>
        surpriseLinkDownErrors1Week,

        /// <remarks/>
        surpriseLinkDownErrors1WeekH,

        /// <remarks/>
        suspect,

        /// <remarks/>
        suspendState,

        /// <remarks/>
        svcRegIP,

        /// <remarks/>
        svcRegName,

        /// <remarks/>
        swABorderPort,

        /// <remarks/>
        swABorderSlot,

        /// <remarks/>
        swBBorderPort,

        /// <remarks/>
        swBBorderSlot,

        /// <remarks/>
        swBackupVersion,

        /// <remarks/>
        swComplexCapacity,

        /// <remarks/>
        swComplexId,

        /// <remarks/>
        swIntId,

        /// <remarks/>
        swName,

        /// <remarks/>
        swStartupVersion,

        /// <remarks/>
        swUuid,

        /// <remarks/>
        swVersion,

        /// <remarks/>
        switchId,

        /// <remarks/>
        switchPortMuxOffset,

        /// <remarks/>
        symbol,

        /// <remarks/>
        symbolDelta,

        /// <remarks/>
        symbolDeltaAvg,

        /// <remarks/>
        symbolDeltaMax,

        /// <remarks/>
        symbolDeltaMin,

        /// <remarks/>
        syncLosses,

        /// <remarks/>
        syncLossesDelta,

        /// <remarks/>
        syncLossesDeltaAvg,

        /// <remarks/>
        syncLossesDeltaMax,

        /// <remarks/>
        syncLossesDeltaMin,

        /// <remarks/>
        syncTrigger,

        /// <remarks/>
        sysContact,

        /// <remarks/>
        sysId,

        /// <remarks/>
        sysLocation,

        /// <remarks/>
        sysName,

        /// <remarks/>
        sysStartupVersion,

        /// <remarks/>
        sysVersion,

        /// <remarks/>
        sysid,

        /// <remarks/>
        systemUpTime,

        /// <remarks/>
        tag,

        /// <remarks/>
        tags,

        /// <remarks/>
        target,

        /// <remarks/>
        targetAttr,

        /// <remarks/>
        targetDn,

        /// <remarks/>
        targetIp1,

        /// <remarks/>
        targetIp2,

        /// <remarks/>
        targetIp3,

        /// <remarks/>
        targetLun,

        /// <remarks/>
        targetStatus,

        /// <remarks/>
        targetWWN,

        /// <remarks/>
        targetwwpn,

        /// <remarks/>
        tcpHash,

        /// <remarks/>
        tcpRxChecksum,

        /// <remarks/>
        tcpSegment,

        /// <remarks/>
        tcpTimeStamp,

        /// <remarks/>
        tcpTxChecksum,

        /// <remarks/>
        technology,

        /// <remarks/>
        temp,

        /// <remarks/>
        tempAvg,

        /// <remarks/>
        tempMax,

        /// <remarks/>
        tempMin,

        /// <remarks/>
        temperature,

        /// <remarks/>
        temperatureAvg,

        /// <remarks/>
        temperatureMax,

        /// <remarks/>
        temperatureMin,

        /// <remarks/>
        templType,

        /// <remarks/>
        term,

        /// <remarks/>
        thermal,

        /// <remarks/>
        thermalStateQualifier,

        /// <remarks/>
        threads,

        /// <remarks/>
        threshold,

        /// <remarks/>
        thresholdLc,

        /// <remarks/>
        thresholdLnc,

        /// <remarks/>
        thresholdLnr,

        /// <remarks/>
        thresholdUc,

        /// <remarks/>
        thresholdUnc,

        /// <remarks/>
        thresholdUnr,

        /// <remarks/>
        thresholded,

        /// <remarks/>
        time,

        /// <remarks/>
        timeCap,

        /// <remarks/>
        timeCollected,

        /// <remarks/>
        timeOfDayHour,

        /// <remarks/>
        timeOfDayMinute,

        /// <remarks/>
        timeOfLastAttempt,

        /// <remarks/>
        timeOfLastSuccess,

        /// <remarks/>
        timeStamp,

        /// <remarks/>
        timeout,

        /// <remarks/>
        timezone,

        /// <remarks/>
        to,

        /// <remarks/>
        token,

        /// <remarks/>
        tooLongRx,

        /// <remarks/>
        tooLongRxDelta,

        /// <remarks/>
        tooLongRxDeltaAvg,

        /// <remarks/>
        tooLongRxDeltaMax,

        /// <remarks/>
        tooLongRxDeltaMin,

        /// <remarks/>
        tooShortRx,

        /// <remarks/>
        tooShortRxDelta,

        /// <remarks/>
        tooShortRxDeltaAvg,

        /// <remarks/>
        tooShortRxDeltaMax,

        /// <remarks/>
        tooShortRxDeltaMin,

        /// <remarks/>
        total,

        /// <remarks/>
        totalAvg,

        /// <remarks/>
        totalBytes,

        /// <remarks/>
        totalBytesDelta,

        /// <remarks/>
        totalBytesDeltaAvg,

        /// <remarks/>
        totalBytesDeltaMax,

        /// <remarks/>
        totalBytesDeltaMin,

        /// <remarks/>
        totalFaults,

        /// <remarks/>
        totalMax,

        /// <remarks/>
        totalMemory,

        /// <remarks/>
        totalMin,

        /// <remarks/>
        totalPackets,

        /// <remarks/>
        totalPacketsDelta,

        /// <remarks/>
        totalPacketsDeltaAvg,

        /// <remarks/>
        totalPacketsDeltaMax,

        /// <remarks/>
        totalPacketsDeltaMin,

        /// <remarks/>
        totalPasses,

        /// <remarks/>
        totalPower,

        /// <remarks/>
        totalPowerAvg,

        /// <remarks/>
        totalPowerMax,

        /// <remarks/>
        totalPowerMin,

        /// <remarks/>
        totalQuant,

        /// <remarks/>
        totalSessions,

        /// <remarks/>
        tp,

        /// <remarks/>
        trDn,

        /// <remarks/>
        trId,

        /// <remarks/>
        trafficDirection,

        /// <remarks/>
        transferState,

        /// <remarks/>
        transport,

        /// <remarks/>
        transverseGroupSeparation,

        /// <remarks/>
        transverseGroupSize,

        /// <remarks/>
        transverseOffset,

        /// <remarks/>
        traversal,

        /// <remarks/>
        tray,

        /// <remarks/>
        trig,

        /// <remarks/>
        trigTime,

        /// <remarks/>
        trueHits,

        /// <remarks/>
        truncateOverrun,

        /// <remarks/>
        truncateOverrunDelta,

        /// <remarks/>
        truncateOverrunDeltaAvg,

        /// <remarks/>
        truncateOverrunDeltaMax,

        /// <remarks/>
        truncateOverrunDeltaMin,

        /// <remarks/>
        truncateOverrunN0,

        /// <remarks/>
        truncateOverrunN0Delta,

        /// <remarks/>
        truncateOverrunN0DeltaAvg,

        /// <remarks/>
        truncateOverrunN0DeltaMax,

        /// <remarks/>
        truncateOverrunN0DeltaMin,

        /// <remarks/>
        truncateOverrunN1,

        /// <remarks/>
        truncateOverrunN1Delta,

        /// <remarks/>
        truncateOverrunN1DeltaAvg,

        /// <remarks/>
        truncateOverrunN1DeltaMax,

        /// <remarks/>
        truncateOverrunN1DeltaMin,

        /// <remarks/>
        ts,

        /// <remarks/>
        tx,

        /// <remarks/>
        txBadFrames,

        /// <remarks/>
        txBadFramesDelta,

        /// <remarks/>
        txBadFramesDeltaAvg,

        /// <remarks/>
        txBadFramesDeltaMax,

        /// <remarks/>
        txBadFramesDeltaMin,

        /// <remarks/>
        txBytes,

        /// <remarks/>
        txBytesDelta,

        /// <remarks/>
        txBytesDeltaAvg,

        /// <remarks/>
        txBytesDeltaMax,

        /// <remarks/>
        txBytesDeltaMin,

        /// <remarks/>
        txDelta,

        /// <remarks/>
        txDeltaAvg,

        /// <remarks/>
        txDeltaMax,

        /// <remarks/>
        txDeltaMin,

        /// <remarks/>
        txDropped,

        /// <remarks/>
        txDroppedDelta,

        /// <remarks/>
        txDroppedDeltaAvg,

        /// <remarks/>
        txDroppedDeltaMax,

        /// <remarks/>
        txDroppedDeltaMin,

        /// <remarks/>
        txErrors,

        /// <remarks/>
        txErrorsDelta,

        /// <remarks/>
        txErrorsDeltaAvg,

        /// <remarks/>
        txErrorsDeltaMax,

        /// <remarks/>
        txErrorsDeltaMin,

        /// <remarks/>
        txFrames,

        /// <remarks/>
        txFramesDelta,

        /// <remarks/>
        txFramesDeltaAvg,

        /// <remarks/>
        txFramesDeltaMax,

        /// <remarks/>
        txFramesDeltaMin,

        /// <remarks/>
        txId,

        /// <remarks/>
        txPackets,

        /// <remarks/>
        txPacketsDelta,

        /// <remarks/>
        txPacketsDeltaAvg,

        /// <remarks/>
        txPacketsDeltaMax,

        /// <remarks/>
        txPacketsDeltaMin,

        /// <remarks/>
        txPauseCFC,

        /// <remarks/>
        txPauseCFCDelta,

        /// <remarks/>
        txPauseCFCDeltaAvg,

        /// <remarks/>
        txPauseCFCDeltaMax,

        /// <remarks/>
        txPauseCFCDeltaMin,

        /// <remarks/>
        txPausePFC,

        /// <remarks/>
        txPausePFCDelta,

        /// <remarks/>
        txPausePFCDeltaAvg,

        /// <remarks/>
        txPausePFCDeltaMax,

        /// <remarks/>
        txPausePFCDeltaMin,

        /// <remarks/>
        type,

        /// <remarks/>
        ui,

        /// <remarks/>
        uid,

        /// <remarks/>
        umbilicalState,

        /// <remarks/>
        uncorrectableErrors,

        /// <remarks/>
        uncorrectableErrorsDelta,

        /// <remarks/>
        uncorrectableErrorsDeltaAvg,

        /// <remarks/>
        uncorrectableErrorsDeltaMax,

        /// <remarks/>
        uncorrectableErrorsDeltaMin,

        /// <remarks/>
        underSize,

        /// <remarks/>
        underSizeDelta,

        /// <remarks/>
        underSizeDeltaAvg,

        /// <remarks/>
        underSizeDeltaMax,

        /// <remarks/>
        underSizeDeltaMin,

        /// <remarks/>
        undersizedBadCrcPackets,

        /// <remarks/>
        undersizedBadCrcPacketsDelta,

        /// <remarks/>
        undersizedBadCrcPacketsDeltaAvg,

        /// <remarks/>
        undersizedBadCrcPacketsDeltaMax,

        /// <remarks/>
        undersizedBadCrcPacketsDeltaMin,

        /// <remarks/>
        undersizedGoodCrcPackets,

        /// <remarks/>
        undersizedGoodCrcPacketsDelta,

        /// <remarks/>
        undersizedGoodCrcPacketsDeltaAvg,

        /// <remarks/>
        undersizedGoodCrcPacketsDeltaMax,

        /// <remarks/>
        undersizedGoodCrcPacketsDeltaMin,

        /// <remarks/>
        unexpectedErrors,

        /// <remarks/>
        unexpectedErrors15Min,

        /// <remarks/>
        unexpectedErrors15MinH,

        /// <remarks/>
        unexpectedErrors1Day,

        /// <remarks/>
        unexpectedErrors1DayH,

        /// <remarks/>
        unexpectedErrors1Hour,

        /// <remarks/>
        unexpectedErrors1HourH,

        /// <remarks/>
        unexpectedErrors1Week,

        /// <remarks/>
        unexpectedErrors1WeekH,

        /// <remarks/>
        unicastPackets,

        /// <remarks/>
        unicastPacketsDelta,

        /// <remarks/>
        unicastPacketsDeltaAvg,

        /// <remarks/>
        unicastPacketsDeltaMax,

        /// <remarks/>
        unicastPacketsDeltaMin,

        /// <remarks/>
        unifiedPort,

        /// <remarks/>
        units,

        /// <remarks/>
        unsupportedRequestErrors,

        /// <remarks/>
        unsupportedRequestErrors15Min,

        /// <remarks/>
        unsupportedRequestErrors15MinH,

        /// <remarks/>
        unsupportedRequestErrors1Day,

        /// <remarks/>
        unsupportedRequestErrors1DayH,

        /// <remarks/>
        unsupportedRequestErrors1Hour,

        /// <remarks/>
        unsupportedRequestErrors1HourH,

        /// <remarks/>
        unsupportedRequestErrors1Week,

        /// <remarks/>
        unsupportedRequestErrors1WeekH,

        /// <remarks/>
        update,

        /// <remarks/>
        updateMethod,

        /// <remarks/>
        updateTime,

        /// <remarks/>
        updateTrigger,

        /// <remarks/>
        updateTs,

        /// <remarks/>
        updateType,

        /// <remarks/>
        upgradeStatus,

        /// <remarks/>
        uplinkFailAction,

        /// <remarks/>
        uplinkPortId,

        /// <remarks/>
        uplinkPortType,

        /// <remarks/>
        uplinkTrunking,

        /// <remarks/>
        uptime,

        /// <remarks/>
        uptimeDisr,

        /// <remarks/>
        urgency,

        /// <remarks/>
        uri,

        /// <remarks/>
        usage,

        /// <remarks/>
        useAes,

        /// <remarks/>
        used,

        /// <remarks/>
        usedQuant,

        /// <remarks/>
        user,

        /// <remarks/>
        userId,

        /// <remarks/>
        usrLbl,

        /// <remarks/>
        uuid,

        /// <remarks/>
        uuidSuffix,

        /// <remarks/>
        v3Privilege,

        /// <remarks/>
        vStatus,

        /// <remarks/>
        vSwitchId,

        /// <remarks/>
        vSwitchName,

        /// <remarks/>
        validateStatus,

        /// <remarks/>
        value,

        /// <remarks/>
        varName,

        /// <remarks/>
        varValue,

        /// <remarks/>
        vcDn,

        /// <remarks/>
        vconMap,

        /// <remarks/>
        vconProfileName,

        /// <remarks/>
        vendor,

        /// <remarks/>
        vendorDaemonPath,

        /// <remarks/>
        vendorEquipmentType,

        /// <remarks/>
        ver,

        /// <remarks/>
        verRaw,

        /// <remarks/>
        version,

        /// <remarks/>
        versionHolder,

        /// <remarks/>
        versionMismatch,

        /// <remarks/>
        verticalStartOffset,

        /// <remarks/>
        vid,

        /// <remarks/>
        vifCapacity,

        /// <remarks/>
        vifId,

        /// <remarks/>
        vifType,

        /// <remarks/>
        virtualizationPreference,

        /// <remarks/>
        visibility,

        /// <remarks/>
        vlanCompOffLimit,

        /// <remarks/>
        vlanCompOnLimit,

        /// <remarks/>
        vlanCompression,

        /// <remarks/>
        vlanForBoot,

        /// <remarks/>
        vlanId,

        /// <remarks/>
        vlanName,

        /// <remarks/>
        vlanPackets,

        /// <remarks/>
        vlanPacketsDelta,

        /// <remarks/>
        vlanPacketsDeltaAvg,

        /// <remarks/>
        vlanPacketsDeltaMax,

        /// <remarks/>
        vlanPacketsDeltaMin,

        /// <remarks/>
        vlanStatus,

        /// <remarks/>
        vlanType,

        /// <remarks/>
        vmRetention,

        /// <remarks/>
        evteTo,

        /// <remarks/>
        vnet,

        /// <remarks/>
        vnetId,

        /// <remarks/>
        vnic,

        /// <remarks/>
        vnicDefType,

        /// <remarks/>
        vnicDn,

        /// <remarks/>
        vnicMap,

        /// <remarks/>
        vnicName,

        /// <remarks/>
        vnicOrder,

        /// <remarks/>
        vnicRetention,

        /// <remarks/>
        vntag,

        /// <remarks/>
        voltage,

        /// <remarks/>
        voltageAvg,

        /// <remarks/>
        voltageMax,

        /// <remarks/>
        voltageMin,

        /// <remarks/>
        vpACPI10Support,

        /// <remarks/>
        vpAssertNMIOnPERR,

        /// <remarks/>
        vpAssertNMIOnSERR,

        /// <remarks/>
        vpBaudRate,

        /// <remarks/>
        vpBootOptionRetry,

        /// <remarks/>
        vpCPUPerformance,

        /// <remarks/>
        vpConsoleRedirection,

        /// <remarks/>
        vpCoreMultiProcessing,

        /// <remarks/>
        vpDirectCacheAccess,

        /// <remarks/>
        vpEnhancedIntelSpeedStepTech,

        /// <remarks/>
        vpExecuteDisableBit,

        /// <remarks/>
        vpFlowControl,

        /// <remarks/>
        vpFrontPanelLockout,

        /// <remarks/>
        vpIntelHyperThreadingTech,

        /// <remarks/>
        vpIntelTurboBoostTech,

        /// <remarks/>
        vpIntelVTDATSSupport,

        /// <remarks/>
        vpIntelVTDCoherencySupport,

        /// <remarks/>
        vpIntelVTDInterruptRemapping,

        /// <remarks/>
        vpIntelVTDPassThroughDMASupport,

        /// <remarks/>
        vpIntelVTForDirectedIO,

        /// <remarks/>
        vpIntelVirtualizationTechnology,

        /// <remarks/>
        vpLegacyOSRedirection,

        /// <remarks/>
        vpLegacyUSBSupport,

        /// <remarks/>
        vpLoad,

        /// <remarks/>
        vpLvDDRMode,

        /// <remarks/>
        vpMakeDeviceNonBootable,

        /// <remarks/>
        vpMaximumMemoryBelow4GB,

        /// <remarks/>
        vpMemoryMappedIOAbove4GB,

        /// <remarks/>
        vpMirroringMode,

        /// <remarks/>
        vpNUMAOptimized,

        /// <remarks/>
        vpOSBootWatchdogTimer,

        /// <remarks/>
        vpOSBootWatchdogTimerPolicy,

        /// <remarks/>
        vpOSBootWatchdogTimerTimeout,

        /// <remarks/>
        vpOnboardSATAController,

        /// <remarks/>
        vpOnboardSCUStorageSupport,

        /// <remarks/>
        vpPOSTErrorPause,

        /// <remarks/>
        vpPackageCStateLimit,

        /// <remarks/>
        vpProcessorC1E,

        /// <remarks/>
        vpProcessorC3Report,

        /// <remarks/>
        vpProcessorC6Report,

        /// <remarks/>
        vpProcessorC7Report,

        /// <remarks/>
        vpProcessorCState,

        /// <remarks/>
        vpProcessorMtrr,

        /// <remarks/>
        vpQuietBoot,

        /// <remarks/>
        vpResumeOnACPowerLoss,

        /// <remarks/>
        vpSASRAID,

        /// <remarks/>
        vpSASRAIDModule,

        /// <remarks/>
        vpSATAMode,

        /// <remarks/>
        vpSelectMemoryRASConfiguration,

        /// <remarks/>
        vpSerialPortAEnable,

        /// <remarks/>
        vpSlot1State,

        /// <remarks/>
        vpSlot2State,

        /// <remarks/>
        vpSlot3State,

        /// <remarks/>
        vpSlot4State,

        /// <remarks/>
        vpSlot5State,

        /// <remarks/>
        vpSlotMezzState,

        /// <remarks/>
        vpSparingMode,

        /// <remarks/>
        vpSriov,

        /// <remarks/>
        vpState,

        /// <remarks/>
        vpTerminalType,

        /// <remarks/>
        vpUCSMBootOrderRule,

        /// <remarks/>
        vpUEFIOSUseLegacyVideo,

        /// <remarks/>
        vpUSBFrontPanelLock,

        /// <remarks/>
        vpUSBIdlePowerOptimizing,

        /// <remarks/>
        vsanId,

        /// <remarks/>
        warnings,

        /// <remarks/>
        weight,

        /// <remarks/>
        width,

        /// <remarks/>
        windowDn,

        /// <remarks/>
        workingDirectory,

        /// <remarks/>
        wwn,

        /// <remarks/>
        wwnReverseMaskA,

        /// <remarks/>
        wwnReverseMaskB,

        /// <remarks/>
        wwnn,

        /// <remarks/>
        wwnnReverseMaskA,

        /// <remarks/>
        wwnnReverseMaskB,

        /// <remarks/>
        wwpn,

        /// <remarks/>
        xcvrType,

        /// <remarks/>
        xmit,

        /// <remarks/>
        xmitDelta,

        /// <remarks/>
        xmitDeltaAvg,

        /// <remarks/>
        xmitDeltaMax,

        /// <remarks/>
        xmitDeltaMin,

        /// <remarks/>
        xmitPause,

        /// <remarks/>
        xmitPauseDelta,

        /// <remarks/>
        xmitPauseDeltaAvg,

        /// <remarks/>
        xmitPauseDeltaMax,

        /// <remarks/>
        xmitPauseDeltaMin,

        /// <remarks/>
        zoneCount,

        /// <remarks/>
        zoningState,

        /// <remarks/>
        zoningType,
    }
}
