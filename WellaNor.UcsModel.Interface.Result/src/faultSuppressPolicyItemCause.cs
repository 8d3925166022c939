#pragma warning disable 1591

namespace WellaNor.UcsModel.Interface.Result
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum faultSuppressPolicyItemCause
    {

        /// <remarks/>
        unknown,

        /// <remarks/>
        any,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("start-fabricbtraffic-test-failed")]
        startfabricbtraffictestfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fabricbtraffic-test-status-failed")]
        fabricbtrafficteststatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-server-conn-sw-afailed")]
        cleanupserverconnswafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-server-conn-sw-bfailed")]
        cleanupserverconnswbfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("generate-report-failed")]
        generatereportfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("generate-log-wait-failed")]
        generatelogwaitfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("debug-wait-failed")]
        debugwaitfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("removevmedia-local-failed")]
        removevmedialocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("removevmedia-peer-failed")]
        removevmediapeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-local-failed")]
        nicunconfiglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("discover-chassis-failed")]
        discoverchassisfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-peer-failed")]
        nicunconfigpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-local-failed")]
        swunconfiglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-peer-failed")]
        swunconfigpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("remove-config-failed")]
        removeconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("restore-config-fe-local-failed")]
        restoreconfigfelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("restore-config-fe-peer-failed")]
        restoreconfigfepeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unconfig-user-access-failed")]
        unconfiguseraccessfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-disconnect-failed")]
        hostdisconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-shutdown-diag-completed-failed")]
        bmcshutdowndiagcompletedfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-chassis-failed")]
        enablechassisfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("evaluate-status-failed")]
        evaluatestatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("primary-failed")]
        primaryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("secondary-failed")]
        secondaryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("execute-local-failed")]
        executelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("execute-peer-failed")]
        executepeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-config-pnuoslocal-failed")]
        nicconfigpnuoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-config-pnuospeer-failed")]
        nicconfigpnuospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("setup-vmedia-local-failed")]
        setupvmedialocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("setup-vmedia-peer-failed")]
        setupvmediapeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("blade-boot-pnuos-failed")]
        bladebootpnuosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("decomission-failed")]
        decomissionfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-pnuoslocal-failed")]
        nicunconfigpnuoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-pnuospeer-failed")]
        nicunconfigpnuospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-pnuoslocal-failed")]
        swunconfigpnuoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-pnuospeer-failed")]
        swunconfigpnuospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("teardown-vmedia-local-failed")]
        teardownvmedialocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("teardown-vmedia-peer-failed")]
        teardownvmediapeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("updateibmcfw-failed")]
        updateibmcfwfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-foribmcfw-update-failed")]
        waitforibmcfwupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activateibmcfw-failed")]
        activateibmcfwfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resetibmc-failed")]
        resetibmcfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("un-identify-local-failed")]
        unidentifylocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("blade-power-off-failed")]
        bladepowerofffailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-board-ctrl-request-failed")]
        updateboardctrlrequestfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-board-ctrl-update-status-failed")]
        pollboardctrlupdatestatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-on-failed")]
        poweronfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-adaptor-nw-fw-local-failed")]
        updateadaptornwfwlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-adaptor-nw-fw-peer-failed")]
        updateadaptornwfwpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-adaptor-nw-fw-update-local-failed")]
        waitforadaptornwfwupdatelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-adaptor-nw-fw-update-peer-failed")]
        waitforadaptornwfwupdatepeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-adaptor-nw-fw-local-failed")]
        activateadaptornwfwlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-adaptor-nw-fw-peer-failed")]
        activateadaptornwfwpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-entries-failed")]
        cleanupentriesfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hag-pnuosconnect-failed")]
        hagpnuosconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosvalidate-failed")]
        pnuosvalidatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bios-img-update-failed")]
        biosimgupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("storage-ctlr-img-update-failed")]
        storagectlrimgupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hba-img-update-failed")]
        hbaimgupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-img-update-failed")]
        nicimgupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("local-disk-fw-update-failed")]
        localdiskfwupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosconfig-failed")]
        pnuosconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuoslocal-disk-config-failed")]
        pnuoslocaldiskconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosunload-drivers-failed")]
        pnuosunloaddriversfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-failed")]
        waitfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-hostoslocal-failed")]
        swconfighostoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-hostospeer-failed")]
        swconfighostospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-config-hostoslocal-failed")]
        nicconfighostoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-config-hostospeer-failed")]
        nicconfighostospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hag-pnuosdisconnect-failed")]
        hagpnuosdisconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-so-lfailed")]
        configsolfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("prepare-for-boot-failed")]
        prepareforbootfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-uuid-failed")]
        configuuidfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("boot-host-failed")]
        boothostfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hag-hostosconnect-failed")]
        haghostosconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disable-end-point-failed")]
        disableendpointfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hostosident-failed")]
        hostosidentfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hostospolicy-failed")]
        hostospolicyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hostosvalidate-failed")]
        hostosvalidatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hostosconfig-failed")]
        hostosconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-hostoslocal-failed")]
        nicunconfighostoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-hostospeer-failed")]
        nicunconfighostospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-hostoslocal-failed")]
        swunconfighostoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-hostospeer-failed")]
        swunconfighostospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-bios-failed")]
        configbiosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosunconfig-failed")]
        pnuosunconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("un-identify-peer-failed")]
        unidentifypeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unconfig-uuid-failed")]
        unconfiguuidfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unconfig-bios-failed")]
        unconfigbiosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unconfig-so-lfailed")]
        unconfigsolfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("a-failed")]
        afailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("b-failed")]
        bfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("start-failed")]
        startfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-failed")]
        cleanupfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("reset-failed")]
        resetfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("reconfig-bios-failed")]
        reconfigbiosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("named-policy-unresolved")]
        namedpolicyunresolved,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("reconfig-uuid-failed")]
        reconfiguuidfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("execute-failed")]
        executefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-template-failed")]
        applytemplatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-identifiers-failed")]
        applyidentifiersfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-policies-failed")]
        applypoliciesfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-boot-config-failed")]
        resolvebootconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("evaluate-association-failed")]
        evaluateassociationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("analyze-impact-failed")]
        analyzeimpactfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-maint-permission-failed")]
        waitformaintpermissionfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-maint-window-failed")]
        waitformaintwindowfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-config-failed")]
        applyconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mgmtif-down")]
        mgmtifdown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-failed")]
        configfailed,

        /// <remarks/>
        transition,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-eth-mon-failed")]
        updateethmonfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-fc-mon-failed")]
        updatefcmonfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-moved")]
        servermoved,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-identification-problem")]
        serveridentificationproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("primary-vlan-missing-isolated")]
        primaryvlanmissingisolated,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("empty-pin-group")]
        emptypingroup,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("membership-down")]
        membershipdown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vsan-misconfigured")]
        vsanmisconfigured,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("incompatible-speed")]
        incompatiblespeed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-error")]
        configerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-configure-conn-local-failed")]
        bmcconfigureconnlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("local-failed")]
        localfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("peer-failed")]
        peerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configuration-failed")]
        configurationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-inoperable")]
        equipmentinoperable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("capacity-exceeded")]
        capacityexceeded,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-degraded")]
        equipmentdegraded,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-configure-conn-local-failed")]
        swconfigureconnlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-ep-local-failed")]
        seteplocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-ep-peer-failed")]
        seteppeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("propogate-ep-settings-failed")]
        propogateepsettingsfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-local-failed")]
        propogateeptimezonesettingslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-peer-failed")]
        propogateeptimezonesettingspeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-adaptors-local-failed")]
        propogateeptimezonesettingstoadaptorslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-adaptors-peer-failed")]
        propogateeptimezonesettingstoadaptorspeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-fex-iom-local-failed")]
        propogateeptimezonesettingstofexiomlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-fex-iom-peer-failed")]
        propogateeptimezonesettingstofexiompeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-configure-conn-peer-failed")]
        bmcconfigureconnpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("deploy-failed")]
        deployfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-realm-local-failed")]
        setrealmlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-realm-peer-failed")]
        setrealmpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-user-local-failed")]
        setuserlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-user-peer-failed")]
        setuserpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-key-ring-local-failed")]
        setkeyringlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-key-ring-peer-failed")]
        setkeyringpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unidentifiable-fru")]
        unidentifiablefru,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-missing")]
        equipmentmissing,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("connectivity-problem")]
        connectivityproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-configure-conn-peer-failed")]
        swconfigureconnpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link-down")]
        linkdown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link-misconnected")]
        linkmisconnected,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link-missing")]
        linkmissing,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disable-failed")]
        disablefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-failed")]
        enablefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disable-afailed")]
        disableafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-afailed")]
        enableafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disable-bfailed")]
        disablebfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-bfailed")]
        enablebfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vif-down")]
        vifdown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-presence-failed")]
        bmcpresencefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tftp-server-error")]
        tftpservererror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("copy-sub-failed")]
        copysubfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("copy-primary-failed")]
        copyprimaryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("delete-sub-failed")]
        deletesubfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("delete-primary-failed")]
        deleteprimaryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("group-cap-insufficient")]
        groupcapinsufficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("old-chassis-component-firmware")]
        oldchassiscomponentfirmware,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("old-firmware")]
        oldfirmware,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("psu-insufficient")]
        psuinsufficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("psu-failure")]
        psufailure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-inventory-failed")]
        bmcinventoryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("psu-redundancy-fail")]
        psuredundancyfail,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-cap-fail")]
        powercapfail,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-consumption-hit-limit")]
        powerconsumptionhitlimit,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no-ack-from-bios")]
        noackfrombios,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no-cap-fail")]
        nocapfail,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-connectivity-failed")]
        updateconnectivityfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("create-local-failed")]
        createlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("create-remote-failed")]
        createremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unpack-local-failed")]
        unpacklocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("delete-local-failed")]
        deletelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre-sanitize-failed")]
        presanitizefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("copy-remote-failed")]
        copyremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("remote-failed")]
        remotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-local-failed")]
        updatelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("verify-local-failed")]
        verifylocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("reset-local-failed")]
        resetlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-remote-failed")]
        updateremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("verify-remote-failed")]
        verifyremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("reset-remote-failed")]
        resetremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-request-failed")]
        updaterequestfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-update-status-failed")]
        pollupdatestatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sanitize-failed")]
        sanitizefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-failed")]
        activatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-request-local-failed")]
        updaterequestlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-request-peer-failed")]
        updaterequestpeerfailed,

        /// <remarks/>
        decommissioned,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-update-status-local-failed")]
        pollupdatestatuslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-update-status-peer-failed")]
        pollupdatestatuspeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-off-failed")]
        powerofffailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-local-failed")]
        activatelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-peer-failed")]
        activatepeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("prepare-for-update-failed")]
        prepareforupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("image-deleted")]
        imagedeleted,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-user-access-failed")]
        configuseraccessfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("image-unusable")]
        imageunusable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("image-cannot-boot")]
        imagecannotboot,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-failed")]
        applyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rescan-images-failed")]
        rescanimagesfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-catalog-failed")]
        applycatalogfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-bladeaglocal-failed")]
        syncbladeaglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-bladeagremote-failed")]
        syncbladeagremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-nicaglocal-failed")]
        syncnicaglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-nicagremote-failed")]
        syncnicagremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-portaglocal-failed")]
        syncportaglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-discovery-mode-failed")]
        configdiscoverymodefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("begin-failed")]
        beginfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-portagremote-failed")]
        syncportagremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-hostagentaglocal-failed")]
        synchostagentaglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sync-hostagentagremote-failed")]
        synchostagentagremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("discovery-in-progress")]
        discoveryinprogress,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("finalize-failed")]
        finalizefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configuration-in-progress")]
        configurationinprogress,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("validate-local-failed")]
        validatelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unconfiguration-in-progress")]
        unconfigurationinprogress,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("validate-remote-failed")]
        validateremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("delete-remote-failed")]
        deleteremotefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("in-maintenance")]
        inmaintenance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-entered")]
        licensegraceperiodentered,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-10days")]
        licensegraceperiod10days,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-30days")]
        licensegraceperiod30days,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-port-niv-local-failed")]
        swunconfigportnivlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-60days")]
        licensegraceperiod60days,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-associating")]
        serverassociating,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-90days")]
        licensegraceperiod90days,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-119days")]
        licensegraceperiod119days,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-expired")]
        licensegraceperiodexpired,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-file-uninstallable")]
        licensefileuninstallable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-assigned")]
        serverassigned,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configuration-not-applied")]
        configurationnotapplied,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("license-file-not-deleted")]
        licensefilenotdeleted,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configuration-applying")]
        configurationapplying,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("port-failed")]
        portfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unsupported-transceiver")]
        unsupportedtransceiver,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("interface-failed")]
        interfacefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("operational-state-down")]
        operationalstatedown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-port-niv-peer-failed")]
        swunconfigportnivpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cmc-vif-down")]
        cmcvifdown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-local-failed")]
        setlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-peer-failed")]
        setpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("switch-failed")]
        switchfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("limit-reached")]
        limitreached,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("empty-pool")]
        emptypool,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("backup-local-failed")]
        backuplocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("satellite-connection-init")]
        satelliteconnectioninit,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upload-failed")]
        uploadfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-pnuoslocal-failed")]
        swconfigpnuoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("download-local-failed")]
        downloadlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("report-results-failed")]
        reportresultsfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("election-failure")]
        electionfailure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("management-services-failure")]
        managementservicesfailure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("management-services-unresponsive")]
        managementservicesunresponsive,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ha-not-ready")]
        hanotready,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("version-incompatible")]
        versionincompatible,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("log-capacity")]
        logcapacity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("file-transfer-failed")]
        filetransferfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-pnuospeer-failed")]
        swconfigpnuospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("new-link")]
        newlink,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("threshold-crossed")]
        thresholdcrossed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("insufficient-resources")]
        insufficientresources,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("insufficiently-equipped")]
        insufficientlyequipped,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("association-failed")]
        associationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-inaccessible")]
        equipmentinaccessible,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-preconfig-pnuoslocal-failed")]
        bmcpreconfigpnuoslocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-preconfig-pnuospeer-failed")]
        bmcpreconfigpnuospeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-failed")]
        serverfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sol-redirect-enable-failed")]
        solredirectenablefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configuration-failure")]
        configurationfailure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("serial-debug-connect-failed")]
        serialdebugconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("maintenance-failed")]
        maintenancefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-removed")]
        equipmentremoved,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("serial-debug-disconnect-failed")]
        serialdebugdisconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-inaccessible")]
        serverinaccessible,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sol-redirect-disable-failed")]
        solredirectdisablefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("assignment-failed")]
        assignmentfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-config-pnuos-failed")]
        bmcconfigpnuosfailed,

        /// <remarks/>
        unassociated,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("non-existent-scheduler")]
        nonexistentscheduler,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("get-version-failed")]
        getversionfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("remove-local-failed")]
        removelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-ep-afailed")]
        setepafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-ep-bfailed")]
        setepbfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-pre-config-pnuoslocal-failed")]
        bmcpreconfigpnuoslocalfailed1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("satellite-connection-absent")]
        satelliteconnectionabsent,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-pre-config-pnuospeer-failed")]
        bmcpreconfigpnuospeerfailed1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("satellite-mis-connected")]
        satellitemisconnected,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unexpected-number-of-links")]
        unexpectednumberoflinks,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("boot-pnuos-failed")]
        bootpnuosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-offline")]
        equipmentoffline,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("serial-debug-pnuosconnect-failed")]
        serialdebugpnuosconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("firmware-upgrade-problem")]
        firmwareupgradeproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("serial-debug-pnuosdisconnect-failed")]
        serialdebugpnuosdisconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity-configuration")]
        unsupportedconnectivityconfiguration,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-unacknowledged")]
        equipmentunacknowledged,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("auto-firmware-upgrade")]
        autofirmwareupgrade,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-disconnected")]
        equipmentdisconnected,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanupcimc-failed")]
        cleanupcimcfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fru-problem")]
        fruproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("boot-wait-failed")]
        bootwaitfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("validate-configuration-failed")]
        validateconfigurationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-physical-failed")]
        applyphysicalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-on-phys-failed")]
        waitonphysfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bios-post-completion-failed")]
        biospostcompletionfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fsm-failed")]
        fsmfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vlan-misconfigured")]
        vlanmisconfigured,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("interface-misconfigured")]
        interfacemisconfigured,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("missing-primary-vlan")]
        missingprimaryvlan,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pinning-mismatch")]
        pinningmismatch,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pinning-misconfig")]
        pinningmisconfig,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-disabled")]
        equipmentdisabled,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("read-smbios-failed")]
        readsmbiosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("port-inventory-sw-afailed")]
        portinventoryswafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hag-connect-failed")]
        hagconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("port-inventory-sw-bfailed")]
        portinventoryswbfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-sw-afailed")]
        configswafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-sw-bfailed")]
        configswbfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("verify-phys-config-failed")]
        verifyphysconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activation-failed")]
        activationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosident-failed")]
        pnuosidentfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("device-shared-storage-error")]
        devicesharedstorageerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ha-ssh-keys-mismatched")]
        hasshkeysmismatched,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuospolicy-failed")]
        pnuospolicyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ucsm-process-failure")]
        ucsmprocessfailure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("execute-afailed")]
        executeafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("execute-bfailed")]
        executebfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-down")]
        powerdown,

        /// <remarks/>
        leadershipChange,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("device-shared-storage-IO-error")]
        devicesharedstorageIOerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-associated")]
        serverassociated,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configuration-applied")]
        configurationapplied,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosinventory-failed")]
        pnuosinventoryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("under-test")]
        undertest,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-unassociated")]
        serverunassociated,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-deassociating")]
        serverdeassociating,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("server-unassigned")]
        serverunassigned,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("inventory-failed")]
        inventoryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configure-failed")]
        configurefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("clear-failed")]
        clearfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-clear-status-failed")]
        pollclearstatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-activate-status-failed")]
        pollactivatestatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-tokens-failed")]
        updatetokensfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosscrub-failed")]
        pnuosscrubfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-catalog-failed")]
        hostcatalogfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuoscatalog-failed")]
        pnuoscatalogfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("clear-bios-update-failed")]
        clearbiosupdatefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-clear-bios-update-status-failed")]
        pollclearbiosupdatestatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-bios-request-failed")]
        updatebiosrequestfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-bios-update-status-failed")]
        pollbiosupdatestatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-bios-failed")]
        activatebiosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-bios-activate-status-failed")]
        pollbiosactivatestatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fex-unsupported")]
        fexunsupported,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("invalid-keyring-certificate")]
        invalidkeyringcertificate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosconnectivity-failed")]
        pnuosconnectivityfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("invalid-trustpoint-cert-chain")]
        invalidtrustpointcertchain,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disassociation-failed")]
        disassociationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vif-ids-mismatch")]
        vifidsmismatch,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("profile-config-incorrect")]
        profileconfigincorrect,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ping-failed")]
        pingfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("suppress-status-change")]
        suppressstatuschange,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("inaccessible-vlan-referenced")]
        inaccessiblevlanreferenced,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("referenced-vlan-unresolvable")]
        referencedvlanunresolvable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("invalid-vlan-in-the-allowed-vlan-list")]
        invalidvlanintheallowedvlanlist,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vlan-conflict-permit")]
        vlanconflictpermit,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-conn-ready-failed")]
        waitforconnreadyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vlan-permit-unresolved")]
        vlanpermitunresolved,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("group-permit-unresolved")]
        grouppermitunresolved,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("check-power-availability-failed")]
        checkpoweravailabilityfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mark-adapter-for-reboot-failed")]
        markadapterforrebootfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("deassert-reset-bypass-failed")]
        deassertresetbypassfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("verify-fc-zone-config-failed")]
        verifyfczoneconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-port-config-local-failed")]
        cleanupportconfiglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-port-config-peer-failed")]
        cleanupportconfigpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-cycle-failed")]
        powercyclefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-port-failed")]
        enableportfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosconn-status-failed")]
        pnuosconnstatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-identifiers-failed")]
        resolveidentifiersfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apply-default-identifiers-failed")]
        applydefaultidentifiersfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-default-identifiers-failed")]
        resolvedefaultidentifiersfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-policies-failed")]
        resolvepoliciesfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-distributable-names-failed")]
        resolvedistributablenamesfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-distributable-failed")]
        resolvedistributablefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-images-failed")]
        resolveimagesfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-schedule-failed")]
        resolveschedulefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("provision-storage-failed")]
        provisionstoragefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-storage-provision-failed")]
        waitforstorageprovisionfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-pnuosconnectivity-local-failed")]
        swpnuosconnectivitylocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("shutdown-failed")]
        shutdownfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("commit-storage-failed")]
        commitstoragefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-commit-storage-failed")]
        waitforcommitstoragefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-assoc-completion-failed")]
        waitforassoccompletionfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("client-lost-connectivity")]
        clientlostconnectivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("register-client-failed")]
        registerclientfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("verify-registration-failed")]
        verifyregistrationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mount-local-failed")]
        mountlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mount-peer-failed")]
        mountpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unmount-local-failed")]
        unmountlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unmount-peer-failed")]
        unmountpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-pnuosconnectivity-peer-failed")]
        swpnuosconnectivitypeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("report-failed")]
        reportfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configuration-error")]
        configurationerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("referenced-vsan-unresolvable")]
        referencedvsanunresolvable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("operation-failed")]
        operationfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("copy-ext-to-local-failed")]
        copyexttolocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("copy-ext-to-peer-failed")]
        copyexttopeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("copy-to-local-failed")]
        copytolocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("copy-to-peer-failed")]
        copytopeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-deploy-failed")]
        waitfordeployfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activateucsm-failed")]
        activateucsmfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pnuosself-test-failed")]
        pnuosselftestfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-activate-ofucsm-failed")]
        pollactivateofucsmfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("updateiom-failed")]
        updateiomfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-update-ofiom-failed")]
        pollupdateofiomfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activateiom-failed")]
        activateiomfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-activate-ofiom-failed")]
        pollactivateofiomfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-remotefi-failed")]
        activateremotefifailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-activate-of-remotefi-failed")]
        pollactivateofremotefifailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wait-for-user-ack-failed")]
        waitforuserackfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-localfi-failed")]
        activatelocalfifailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("poll-activate-of-localfi-failed")]
        pollactivateoflocalfifailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-unconfig-pnuos-failed")]
        bmcunconfigpnuosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activate-catalog-failed")]
        activatecatalogfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("provider-group-already-exists")]
        providergroupalreadyexists,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("invalid-server-group")]
        invalidservergroup,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("role-config-error")]
        roleconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("locale-config-error")]
        localeconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("user-role-config-error")]
        userroleconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("user-locale-config-error")]
        userlocaleconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("keyring-config-error")]
        keyringconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("snmp-config-error")]
        snmpconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("timezone-file-not-exists")]
        timezonefilenotexists,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hag-disconnect-failed")]
        hagdisconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("user-config-error")]
        userconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("snmp-user-config-error")]
        snmpuserconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("comm-svc-config-error")]
        commsvcconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-failed")]
        resolvefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-vlan-groups-failed")]
        updatevlangroupsfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("update-zones-failed")]
        updatezonesfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no-vlan-optimization")]
        novlanoptimization,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("suspend-mode-entered")]
        suspendmodeentered,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("verify-guid-failed")]
        verifyguidfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unregister-failed")]
        unregisterfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("success-failed")]
        successfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-port-niv-local-failed")]
        swconfigportnivlocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("clean-old-data-failed")]
        cleanolddatafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("request-failed")]
        requestfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("verify-failed")]
        verifyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("release-failed")]
        releasefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-many-failed")]
        resolvemanyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("release-many-failed")]
        releasemanyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resolve-all-failed")]
        resolveallfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("release-all-failed")]
        releaseallfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink-unsupported-fi-settings")]
        fcoeuplinkunsupportedfisettings,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink-port-channel-unsupported-fi-settings")]
        fcoeuplinkportchannelunsupportedfisettings,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fail-failed")]
        failfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-port-niv-peer-failed")]
        swconfigportnivpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("invalid-target")]
        invalidtarget,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fc-zoning-enabled")]
        fczoningenabled,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fc-storageport-npv-mode")]
        fcstorageportnpvmode,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storageport-npv-mode")]
        fcoestorageportnpvmode,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fc-portchannel-members-inconsistent-speed")]
        fcportchannelmembersinconsistentspeed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vlan-mcast-policy-misconfigured")]
        vlanmcastpolicymisconfigured,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("another-connection-already-enabled")]
        anotherconnectionalreadyenabled,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("connection-unused")]
        connectionunused,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity")]
        unsupportedconnectivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("callhome-config-error")]
        callhomeconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-inventory-local-failed")]
        nicinventorylocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("load-catalog-failed")]
        loadcatalogfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("new-vnic-vcon-scheme-applied")]
        newvnicvconschemeapplied,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("arp-targets-config-error")]
        arptargetsconfigerror,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("remove-failed")]
        removefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-inventory-peer-failed")]
        nicinventorypeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-niv-mode-failed")]
        confignivmodefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-shutdown-discovered-failed")]
        bmcshutdowndiscoveredfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("check-license-failed")]
        checklicensefailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("handle-pooling-failed")]
        handlepoolingfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-local-failed")]
        cleanuplocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cleanup-peer-failed")]
        cleanuppeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfigure-local-failed")]
        swunconfigurelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-unconfigure-peer-failed")]
        swunconfigurepeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-fe-local-failed")]
        configfelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("config-fe-peer-failed")]
        configfepeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("blade-power-on-failed")]
        bladepoweronfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("identify-failed")]
        identifyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-presence-local-failed")]
        nicpresencelocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-presence-peer-failed")]
        nicpresencepeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("derive-config-failed")]
        deriveconfigfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-local-failed")]
        swconfiglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw-config-peer-failed")]
        swconfigpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-config-local-failed")]
        nicconfiglocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nic-config-peer-failed")]
        nicconfigpeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("stopvmedia-local-failed")]
        stopvmedialocalfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("stopvmedia-peer-failed")]
        stopvmediapeerfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configure-sw-mgmt-end-point-failed")]
        configureswmgmtendpointfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("setupvmedia-local-failed")]
        setupvmedialocalfailed1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("setupvmedia-peer-failed")]
        setupvmediapeerfailed1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("blade-boot-failed")]
        bladebootfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("blade-boot-wait-failed")]
        bladebootwaitfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("blade-read-smbios-failed")]
        bladereadsmbiosfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-connect-failed")]
        hostconnectfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-ident-failed")]
        hostidentfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-policy-failed")]
        hostpolicyfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configure-vif-ns-failed")]
        configurevifnsfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-diag-user-failed")]
        setdiaguserfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-inventory-failed")]
        hostinventoryfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-server-diag-failed")]
        hostserverdiagfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("host-server-diag-status-failed")]
        hostserverdiagstatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disable-server-conn-sw-bfailed")]
        disableserverconnswbfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-server-conn-sw-afailed")]
        enableserverconnswafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("start-fabricatraffic-test-failed")]
        startfabricatraffictestfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fabricatraffic-test-status-failed")]
        fabricatrafficteststatusfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("disable-server-conn-sw-afailed")]
        disableserverconnswafailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enable-server-conn-sw-bfailed")]
        enableserverconnswbfailed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("configure-end-point-failed")]
        configureendpointfailed,
    }
}

#pragma warning restore 1591
