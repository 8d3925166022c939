using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace WellaNor.UcsModel.Interface    {
    using System.Xml.Serialization;

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
		[System.SerializableAttribute()]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
		public enum faultSuppressPolicyItemCause {
		unknown,
		
		any,
		
		[System.Xml.Serialization.XmlEnumAttribute("start-fabricbtraffic-test-failed")]
		startfabricbtraffictestfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("fabricbtraffic-test-status-failed")]
		fabricbtrafficteststatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-server-conn-sw-afailed")]
		cleanupserverconnswafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-server-conn-sw-bfailed")]
		cleanupserverconnswbfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("generate-report-failed")]
		generatereportfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("generate-log-wait-failed")]
		generatelogwaitfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("debug-wait-failed")]
		debugwaitfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("removevmedia-local-failed")]
		removevmedialocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("removevmedia-peer-failed")]
		removevmediapeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-local-failed")]
		nicunconfiglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("discover-chassis-failed")]
		discoverchassisfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-peer-failed")]
		nicunconfigpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-local-failed")]
		swunconfiglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-peer-failed")]
		swunconfigpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("remove-config-failed")]
		removeconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("restore-config-fe-local-failed")]
		restoreconfigfelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("restore-config-fe-peer-failed")]
		restoreconfigfepeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unconfig-user-access-failed")]
		unconfiguseraccessfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-disconnect-failed")]
		hostdisconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-shutdown-diag-completed-failed")]
		bmcshutdowndiagcompletedfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("enable-chassis-failed")]
		enablechassisfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("evaluate-status-failed")]
		evaluatestatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("primary-failed")]
		primaryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("secondary-failed")]
		secondaryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("execute-local-failed")]
		executelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("execute-peer-failed")]
		executepeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-config-pnuoslocal-failed")]
		nicconfigpnuoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-config-pnuospeer-failed")]
		nicconfigpnuospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("setup-vmedia-local-failed")]
		setupvmedialocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("setup-vmedia-peer-failed")]
		setupvmediapeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("blade-boot-pnuos-failed")]
		bladebootpnuosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("decomission-failed")]
		decomissionfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-pnuoslocal-failed")]
		nicunconfigpnuoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-pnuospeer-failed")]
		nicunconfigpnuospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-pnuoslocal-failed")]
		swunconfigpnuoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-pnuospeer-failed")]
		swunconfigpnuospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("teardown-vmedia-local-failed")]
		teardownvmedialocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("teardown-vmedia-peer-failed")]
		teardownvmediapeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("updateibmcfw-failed")]
		updateibmcfwfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-foribmcfw-update-failed")]
		waitforibmcfwupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activateibmcfw-failed")]
		activateibmcfwfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resetibmc-failed")]
		resetibmcfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("un-identify-local-failed")]
		unidentifylocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("blade-power-off-failed")]
		bladepowerofffailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-board-ctrl-request-failed")]
		updateboardctrlrequestfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-board-ctrl-update-status-failed")]
		pollboardctrlupdatestatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("power-on-failed")]
		poweronfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-adaptor-nw-fw-local-failed")]
		updateadaptornwfwlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-adaptor-nw-fw-peer-failed")]
		updateadaptornwfwpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-adaptor-nw-fw-update-local-failed")]
		waitforadaptornwfwupdatelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-adaptor-nw-fw-update-peer-failed")]
		waitforadaptornwfwupdatepeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-adaptor-nw-fw-local-failed")]
		activateadaptornwfwlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-adaptor-nw-fw-peer-failed")]
		activateadaptornwfwpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-entries-failed")]
		cleanupentriesfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hag-pnuosconnect-failed")]
		hagpnuosconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosvalidate-failed")]
		pnuosvalidatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("bios-img-update-failed")]
		biosimgupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("storage-ctlr-img-update-failed")]
		storagectlrimgupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hba-img-update-failed")]
		hbaimgupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-img-update-failed")]
		nicimgupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("local-disk-fw-update-failed")]
		localdiskfwupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosconfig-failed")]
		pnuosconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuoslocal-disk-config-failed")]
		pnuoslocaldiskconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosunload-drivers-failed")]
		pnuosunloaddriversfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-failed")]
		waitfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-hostoslocal-failed")]
		swconfighostoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-hostospeer-failed")]
		swconfighostospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-config-hostoslocal-failed")]
		nicconfighostoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-config-hostospeer-failed")]
		nicconfighostospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hag-pnuosdisconnect-failed")]
		hagpnuosdisconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-so-lfailed")]
		configsolfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("prepare-for-boot-failed")]
		prepareforbootfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-uuid-failed")]
		configuuidfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("boot-host-failed")]
		boothostfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hag-hostosconnect-failed")]
		haghostosconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("disable-end-point-failed")]
		disableendpointfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hostosident-failed")]
		hostosidentfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hostospolicy-failed")]
		hostospolicyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hostosvalidate-failed")]
		hostosvalidatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hostosconfig-failed")]
		hostosconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-hostoslocal-failed")]
		nicunconfighostoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-unconfig-hostospeer-failed")]
		nicunconfighostospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-hostoslocal-failed")]
		swunconfighostoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-hostospeer-failed")]
		swunconfighostospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-bios-failed")]
		configbiosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosunconfig-failed")]
		pnuosunconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("un-identify-peer-failed")]
		unidentifypeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unconfig-uuid-failed")]
		unconfiguuidfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unconfig-bios-failed")]
		unconfigbiosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unconfig-so-lfailed")]
		unconfigsolfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("a-failed")]
		afailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("b-failed")]
		bfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("start-failed")]
		startfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-failed")]
		cleanupfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("reset-failed")]
		resetfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("reconfig-bios-failed")]
		reconfigbiosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("named-policy-unresolved")]
		namedpolicyunresolved,
		
		[System.Xml.Serialization.XmlEnumAttribute("reconfig-uuid-failed")]
		reconfiguuidfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("execute-failed")]
		executefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-template-failed")]
		applytemplatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-identifiers-failed")]
		applyidentifiersfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-policies-failed")]
		applypoliciesfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-boot-config-failed")]
		resolvebootconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("evaluate-association-failed")]
		evaluateassociationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("analyze-impact-failed")]
		analyzeimpactfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-maint-permission-failed")]
		waitformaintpermissionfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-maint-window-failed")]
		waitformaintwindowfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-config-failed")]
		applyconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("mgmtif-down")]
		mgmtifdown,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-failed")]
		configfailed,
		
		transition,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-eth-mon-failed")]
		updateethmonfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-fc-mon-failed")]
		updatefcmonfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-moved")]
		servermoved,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-identification-problem")]
		serveridentificationproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("primary-vlan-missing-isolated")]
		primaryvlanmissingisolated,
		
		[System.Xml.Serialization.XmlEnumAttribute("empty-pin-group")]
		emptypingroup,
		
		[System.Xml.Serialization.XmlEnumAttribute("membership-down")]
		membershipdown,
		
		[System.Xml.Serialization.XmlEnumAttribute("vsan-misconfigured")]
		vsanmisconfigured,
		
		[System.Xml.Serialization.XmlEnumAttribute("incompatible-speed")]
		incompatiblespeed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-error")]
		configerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-configure-conn-local-failed")]
		bmcconfigureconnlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("local-failed")]
		localfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("peer-failed")]
		peerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configuration-failed")]
		configurationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-inoperable")]
		equipmentinoperable,
		
		[System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
		thermalproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
		voltageproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("capacity-exceeded")]
		capacityexceeded,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-degraded")]
		equipmentdegraded,
		
		[System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
		identityunestablishable,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-configure-conn-local-failed")]
		swconfigureconnlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-ep-local-failed")]
		seteplocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-ep-peer-failed")]
		seteppeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("propogate-ep-settings-failed")]
		propogateepsettingsfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-local-failed")]
		propogateeptimezonesettingslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-peer-failed")]
		propogateeptimezonesettingspeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-adaptors-local-failed")]
		propogateeptimezonesettingstoadaptorslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-adaptors-peer-failed")]
		propogateeptimezonesettingstoadaptorspeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-fex-iom-local-failed")]
		propogateeptimezonesettingstofexiomlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("propogate-ep-time-zone-settings-to-fex-iom-peer-failed")]
		propogateeptimezonesettingstofexiompeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-configure-conn-peer-failed")]
		bmcconfigureconnpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("deploy-failed")]
		deployfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-realm-local-failed")]
		setrealmlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-realm-peer-failed")]
		setrealmpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-user-local-failed")]
		setuserlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-user-peer-failed")]
		setuserpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-key-ring-local-failed")]
		setkeyringlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-key-ring-peer-failed")]
		setkeyringpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unidentifiable-fru")]
		unidentifiablefru,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-missing")]
		equipmentmissing,
		
		[System.Xml.Serialization.XmlEnumAttribute("connectivity-problem")]
		connectivityproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-configure-conn-peer-failed")]
		swconfigureconnpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("link-down")]
		linkdown,
		
		[System.Xml.Serialization.XmlEnumAttribute("link-misconnected")]
		linkmisconnected,
		
		[System.Xml.Serialization.XmlEnumAttribute("link-missing")]
		linkmissing,
		
		[System.Xml.Serialization.XmlEnumAttribute("disable-failed")]
		disablefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("enable-failed")]
		enablefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("disable-afailed")]
		disableafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("enable-afailed")]
		enableafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("disable-bfailed")]
		disablebfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("enable-bfailed")]
		enablebfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("vif-down")]
		vifdown,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-presence-failed")]
		bmcpresencefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("tftp-server-error")]
		tftpservererror,
		
		[System.Xml.Serialization.XmlEnumAttribute("copy-sub-failed")]
		copysubfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("copy-primary-failed")]
		copyprimaryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("delete-sub-failed")]
		deletesubfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("delete-primary-failed")]
		deleteprimaryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("group-cap-insufficient")]
		groupcapinsufficient,
		
		[System.Xml.Serialization.XmlEnumAttribute("old-chassis-component-firmware")]
		oldchassiscomponentfirmware,
		
		[System.Xml.Serialization.XmlEnumAttribute("old-firmware")]
		oldfirmware,
		
		[System.Xml.Serialization.XmlEnumAttribute("psu-insufficient")]
		psuinsufficient,
		
		[System.Xml.Serialization.XmlEnumAttribute("psu-failure")]
		psufailure,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-inventory-failed")]
		bmcinventoryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("psu-redundancy-fail")]
		psuredundancyfail,
		
		[System.Xml.Serialization.XmlEnumAttribute("power-cap-fail")]
		powercapfail,
		
		[System.Xml.Serialization.XmlEnumAttribute("power-consumption-hit-limit")]
		powerconsumptionhitlimit,
		
		[System.Xml.Serialization.XmlEnumAttribute("no-ack-from-bios")]
		noackfrombios,
		
		[System.Xml.Serialization.XmlEnumAttribute("no-cap-fail")]
		nocapfail,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-connectivity-failed")]
		updateconnectivityfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("create-local-failed")]
		createlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("create-remote-failed")]
		createremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unpack-local-failed")]
		unpacklocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("delete-local-failed")]
		deletelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pre-sanitize-failed")]
		presanitizefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("copy-remote-failed")]
		copyremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("remote-failed")]
		remotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-local-failed")]
		updatelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("verify-local-failed")]
		verifylocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("reset-local-failed")]
		resetlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-remote-failed")]
		updateremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("verify-remote-failed")]
		verifyremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("reset-remote-failed")]
		resetremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-request-failed")]
		updaterequestfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-update-status-failed")]
		pollupdatestatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sanitize-failed")]
		sanitizefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-failed")]
		activatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-request-local-failed")]
		updaterequestlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-request-peer-failed")]
		updaterequestpeerfailed,
		
		decommissioned,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-update-status-local-failed")]
		pollupdatestatuslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-update-status-peer-failed")]
		pollupdatestatuspeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("power-off-failed")]
		powerofffailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-local-failed")]
		activatelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-peer-failed")]
		activatepeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("prepare-for-update-failed")]
		prepareforupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("image-deleted")]
		imagedeleted,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-user-access-failed")]
		configuseraccessfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("image-unusable")]
		imageunusable,
		
		[System.Xml.Serialization.XmlEnumAttribute("image-cannot-boot")]
		imagecannotboot,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-failed")]
		applyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("rescan-images-failed")]
		rescanimagesfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-catalog-failed")]
		applycatalogfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-bladeaglocal-failed")]
		syncbladeaglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-bladeagremote-failed")]
		syncbladeagremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-nicaglocal-failed")]
		syncnicaglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-nicagremote-failed")]
		syncnicagremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-portaglocal-failed")]
		syncportaglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-discovery-mode-failed")]
		configdiscoverymodefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("begin-failed")]
		beginfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-portagremote-failed")]
		syncportagremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-hostagentaglocal-failed")]
		synchostagentaglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sync-hostagentagremote-failed")]
		synchostagentagremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("discovery-in-progress")]
		discoveryinprogress,
		
		[System.Xml.Serialization.XmlEnumAttribute("finalize-failed")]
		finalizefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configuration-in-progress")]
		configurationinprogress,
		
		[System.Xml.Serialization.XmlEnumAttribute("validate-local-failed")]
		validatelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unconfiguration-in-progress")]
		unconfigurationinprogress,
		
		[System.Xml.Serialization.XmlEnumAttribute("validate-remote-failed")]
		validateremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("delete-remote-failed")]
		deleteremotefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("powered-off")]
		poweredoff,
		
		[System.Xml.Serialization.XmlEnumAttribute("in-maintenance")]
		inmaintenance,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-entered")]
		licensegraceperiodentered,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-10days")]
		licensegraceperiod10days,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-30days")]
		licensegraceperiod30days,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-port-niv-local-failed")]
		swunconfigportnivlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-60days")]
		licensegraceperiod60days,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-associating")]
		serverassociating,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-90days")]
		licensegraceperiod90days,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-119days")]
		licensegraceperiod119days,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-graceperiod-expired")]
		licensegraceperiodexpired,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-file-uninstallable")]
		licensefileuninstallable,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-assigned")]
		serverassigned,
		
		[System.Xml.Serialization.XmlEnumAttribute("configuration-not-applied")]
		configurationnotapplied,
		
		[System.Xml.Serialization.XmlEnumAttribute("license-file-not-deleted")]
		licensefilenotdeleted,
		
		[System.Xml.Serialization.XmlEnumAttribute("configuration-applying")]
		configurationapplying,
		
		[System.Xml.Serialization.XmlEnumAttribute("port-failed")]
		portfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unsupported-transceiver")]
		unsupportedtransceiver,
		
		[System.Xml.Serialization.XmlEnumAttribute("interface-failed")]
		interfacefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("operational-state-down")]
		operationalstatedown,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfig-port-niv-peer-failed")]
		swunconfigportnivpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cmc-vif-down")]
		cmcvifdown,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-local-failed")]
		setlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-peer-failed")]
		setpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("switch-failed")]
		switchfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("limit-reached")]
		limitreached,
		
		[System.Xml.Serialization.XmlEnumAttribute("empty-pool")]
		emptypool,
		
		[System.Xml.Serialization.XmlEnumAttribute("backup-local-failed")]
		backuplocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("satellite-connection-init")]
		satelliteconnectioninit,
		
		[System.Xml.Serialization.XmlEnumAttribute("upload-failed")]
		uploadfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-pnuoslocal-failed")]
		swconfigpnuoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("download-local-failed")]
		downloadlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("report-results-failed")]
		reportresultsfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("election-failure")]
		electionfailure,
		
		[System.Xml.Serialization.XmlEnumAttribute("management-services-failure")]
		managementservicesfailure,
		
		[System.Xml.Serialization.XmlEnumAttribute("management-services-unresponsive")]
		managementservicesunresponsive,
		
		[System.Xml.Serialization.XmlEnumAttribute("ha-not-ready")]
		hanotready,
		
		[System.Xml.Serialization.XmlEnumAttribute("version-incompatible")]
		versionincompatible,
		
		[System.Xml.Serialization.XmlEnumAttribute("log-capacity")]
		logcapacity,
		
		[System.Xml.Serialization.XmlEnumAttribute("file-transfer-failed")]
		filetransferfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-pnuospeer-failed")]
		swconfigpnuospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("new-link")]
		newlink,
		
		[System.Xml.Serialization.XmlEnumAttribute("threshold-crossed")]
		thresholdcrossed,
		
		[System.Xml.Serialization.XmlEnumAttribute("insufficient-resources")]
		insufficientresources,
		
		[System.Xml.Serialization.XmlEnumAttribute("insufficiently-equipped")]
		insufficientlyequipped,
		
		[System.Xml.Serialization.XmlEnumAttribute("power-problem")]
		powerproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
		discoveryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("association-failed")]
		associationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-inaccessible")]
		equipmentinaccessible,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
		equipmentproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-preconfig-pnuoslocal-failed")]
		bmcpreconfigpnuoslocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-preconfig-pnuospeer-failed")]
		bmcpreconfigpnuospeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-failed")]
		serverfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sol-redirect-enable-failed")]
		solredirectenablefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configuration-failure")]
		configurationfailure,
		
		[System.Xml.Serialization.XmlEnumAttribute("serial-debug-connect-failed")]
		serialdebugconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("maintenance-failed")]
		maintenancefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-removed")]
		equipmentremoved,
		
		[System.Xml.Serialization.XmlEnumAttribute("serial-debug-disconnect-failed")]
		serialdebugdisconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-inaccessible")]
		serverinaccessible,
		
		[System.Xml.Serialization.XmlEnumAttribute("sol-redirect-disable-failed")]
		solredirectdisablefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("assignment-failed")]
		assignmentfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-config-pnuos-failed")]
		bmcconfigpnuosfailed,
		
		unassociated,
		
		[System.Xml.Serialization.XmlEnumAttribute("non-existent-scheduler")]
		nonexistentscheduler,
		
		[System.Xml.Serialization.XmlEnumAttribute("get-version-failed")]
		getversionfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("remove-local-failed")]
		removelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-ep-afailed")]
		setepafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-ep-bfailed")]
		setepbfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-pre-config-pnuoslocal-failed")]
		bmcpreconfigpnuoslocalfailed1,
		
		[System.Xml.Serialization.XmlEnumAttribute("satellite-connection-absent")]
		satelliteconnectionabsent,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-pre-config-pnuospeer-failed")]
		bmcpreconfigpnuospeerfailed1,
		
		[System.Xml.Serialization.XmlEnumAttribute("satellite-mis-connected")]
		satellitemisconnected,
		
		[System.Xml.Serialization.XmlEnumAttribute("unexpected-number-of-links")]
		unexpectednumberoflinks,
		
		[System.Xml.Serialization.XmlEnumAttribute("boot-pnuos-failed")]
		bootpnuosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-offline")]
		equipmentoffline,
		
		[System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
		performanceproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("serial-debug-pnuosconnect-failed")]
		serialdebugpnuosconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("firmware-upgrade-problem")]
		firmwareupgradeproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("serial-debug-pnuosdisconnect-failed")]
		serialdebugpnuosdisconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity-configuration")]
		unsupportedconnectivityconfiguration,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-unacknowledged")]
		equipmentunacknowledged,
		
		[System.Xml.Serialization.XmlEnumAttribute("auto-firmware-upgrade")]
		autofirmwareupgrade,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-disconnected")]
		equipmentdisconnected,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanupcimc-failed")]
		cleanupcimcfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("fru-problem")]
		fruproblem,
		
		[System.Xml.Serialization.XmlEnumAttribute("boot-wait-failed")]
		bootwaitfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("validate-configuration-failed")]
		validateconfigurationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-physical-failed")]
		applyphysicalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-on-phys-failed")]
		waitonphysfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("bios-post-completion-failed")]
		biospostcompletionfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("fsm-failed")]
		fsmfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("vlan-misconfigured")]
		vlanmisconfigured,
		
		[System.Xml.Serialization.XmlEnumAttribute("interface-misconfigured")]
		interfacemisconfigured,
		
		[System.Xml.Serialization.XmlEnumAttribute("missing-primary-vlan")]
		missingprimaryvlan,
		
		[System.Xml.Serialization.XmlEnumAttribute("pinning-mismatch")]
		pinningmismatch,
		
		[System.Xml.Serialization.XmlEnumAttribute("pinning-misconfig")]
		pinningmisconfig,
		
		[System.Xml.Serialization.XmlEnumAttribute("equipment-disabled")]
		equipmentdisabled,
		
		[System.Xml.Serialization.XmlEnumAttribute("read-smbios-failed")]
		readsmbiosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("port-inventory-sw-afailed")]
		portinventoryswafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("hag-connect-failed")]
		hagconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("port-inventory-sw-bfailed")]
		portinventoryswbfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-sw-afailed")]
		configswafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-sw-bfailed")]
		configswbfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("verify-phys-config-failed")]
		verifyphysconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activation-failed")]
		activationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosident-failed")]
		pnuosidentfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("device-shared-storage-error")]
		devicesharedstorageerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("ha-ssh-keys-mismatched")]
		hasshkeysmismatched,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuospolicy-failed")]
		pnuospolicyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("ucsm-process-failure")]
		ucsmprocessfailure,
		
		[System.Xml.Serialization.XmlEnumAttribute("execute-afailed")]
		executeafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("execute-bfailed")]
		executebfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("power-down")]
		powerdown,
		
		leadershipChange,
		
		[System.Xml.Serialization.XmlEnumAttribute("device-shared-storage-IO-error")]
		devicesharedstorageIOerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-associated")]
		serverassociated,
		
		[System.Xml.Serialization.XmlEnumAttribute("configuration-applied")]
		configurationapplied,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosinventory-failed")]
		pnuosinventoryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("under-test")]
		undertest,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-unassociated")]
		serverunassociated,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-deassociating")]
		serverdeassociating,
		
		[System.Xml.Serialization.XmlEnumAttribute("server-unassigned")]
		serverunassigned,
		
		[System.Xml.Serialization.XmlEnumAttribute("inventory-failed")]
		inventoryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configure-failed")]
		configurefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("clear-failed")]
		clearfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-clear-status-failed")]
		pollclearstatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-activate-status-failed")]
		pollactivatestatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-tokens-failed")]
		updatetokensfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosscrub-failed")]
		pnuosscrubfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-catalog-failed")]
		hostcatalogfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuoscatalog-failed")]
		pnuoscatalogfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("clear-bios-update-failed")]
		clearbiosupdatefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-clear-bios-update-status-failed")]
		pollclearbiosupdatestatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-bios-request-failed")]
		updatebiosrequestfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-bios-update-status-failed")]
		pollbiosupdatestatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-bios-failed")]
		activatebiosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-bios-activate-status-failed")]
		pollbiosactivatestatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("fex-unsupported")]
		fexunsupported,
		
		[System.Xml.Serialization.XmlEnumAttribute("invalid-keyring-certificate")]
		invalidkeyringcertificate,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosconnectivity-failed")]
		pnuosconnectivityfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("invalid-trustpoint-cert-chain")]
		invalidtrustpointcertchain,
		
		[System.Xml.Serialization.XmlEnumAttribute("disassociation-failed")]
		disassociationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("vif-ids-mismatch")]
		vifidsmismatch,
		
		[System.Xml.Serialization.XmlEnumAttribute("profile-config-incorrect")]
		profileconfigincorrect,
		
		[System.Xml.Serialization.XmlEnumAttribute("ping-failed")]
		pingfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("suppress-status-change")]
		suppressstatuschange,
		
		[System.Xml.Serialization.XmlEnumAttribute("inaccessible-vlan-referenced")]
		inaccessiblevlanreferenced,
		
		[System.Xml.Serialization.XmlEnumAttribute("referenced-vlan-unresolvable")]
		referencedvlanunresolvable,
		
		[System.Xml.Serialization.XmlEnumAttribute("invalid-vlan-in-the-allowed-vlan-list")]
		invalidvlanintheallowedvlanlist,
		
		[System.Xml.Serialization.XmlEnumAttribute("vlan-conflict-permit")]
		vlanconflictpermit,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-conn-ready-failed")]
		waitforconnreadyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("vlan-permit-unresolved")]
		vlanpermitunresolved,
		
		[System.Xml.Serialization.XmlEnumAttribute("group-permit-unresolved")]
		grouppermitunresolved,
		
		[System.Xml.Serialization.XmlEnumAttribute("check-power-availability-failed")]
		checkpoweravailabilityfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("mark-adapter-for-reboot-failed")]
		markadapterforrebootfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("deassert-reset-bypass-failed")]
		deassertresetbypassfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("verify-fc-zone-config-failed")]
		verifyfczoneconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-port-config-local-failed")]
		cleanupportconfiglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-port-config-peer-failed")]
		cleanupportconfigpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("power-cycle-failed")]
		powercyclefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("enable-port-failed")]
		enableportfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosconn-status-failed")]
		pnuosconnstatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-identifiers-failed")]
		resolveidentifiersfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("apply-default-identifiers-failed")]
		applydefaultidentifiersfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-default-identifiers-failed")]
		resolvedefaultidentifiersfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-policies-failed")]
		resolvepoliciesfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-distributable-names-failed")]
		resolvedistributablenamesfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-distributable-failed")]
		resolvedistributablefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-images-failed")]
		resolveimagesfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-schedule-failed")]
		resolveschedulefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("provision-storage-failed")]
		provisionstoragefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-storage-provision-failed")]
		waitforstorageprovisionfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-pnuosconnectivity-local-failed")]
		swpnuosconnectivitylocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("shutdown-failed")]
		shutdownfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("commit-storage-failed")]
		commitstoragefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-commit-storage-failed")]
		waitforcommitstoragefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-assoc-completion-failed")]
		waitforassoccompletionfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("client-lost-connectivity")]
		clientlostconnectivity,
		
		[System.Xml.Serialization.XmlEnumAttribute("register-client-failed")]
		registerclientfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("verify-registration-failed")]
		verifyregistrationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("mount-local-failed")]
		mountlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("mount-peer-failed")]
		mountpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unmount-local-failed")]
		unmountlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unmount-peer-failed")]
		unmountpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-pnuosconnectivity-peer-failed")]
		swpnuosconnectivitypeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("report-failed")]
		reportfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configuration-error")]
		configurationerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("referenced-vsan-unresolvable")]
		referencedvsanunresolvable,
		
		[System.Xml.Serialization.XmlEnumAttribute("operation-failed")]
		operationfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("copy-ext-to-local-failed")]
		copyexttolocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("copy-ext-to-peer-failed")]
		copyexttopeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("copy-to-local-failed")]
		copytolocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("copy-to-peer-failed")]
		copytopeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-deploy-failed")]
		waitfordeployfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activateucsm-failed")]
		activateucsmfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("pnuosself-test-failed")]
		pnuosselftestfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-activate-ofucsm-failed")]
		pollactivateofucsmfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("updateiom-failed")]
		updateiomfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-update-ofiom-failed")]
		pollupdateofiomfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activateiom-failed")]
		activateiomfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-activate-ofiom-failed")]
		pollactivateofiomfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-remotefi-failed")]
		activateremotefifailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-activate-of-remotefi-failed")]
		pollactivateofremotefifailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("wait-for-user-ack-failed")]
		waitforuserackfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-localfi-failed")]
		activatelocalfifailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("poll-activate-of-localfi-failed")]
		pollactivateoflocalfifailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-unconfig-pnuos-failed")]
		bmcunconfigpnuosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("activate-catalog-failed")]
		activatecatalogfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("provider-group-already-exists")]
		providergroupalreadyexists,
		
		[System.Xml.Serialization.XmlEnumAttribute("invalid-server-group")]
		invalidservergroup,
		
		[System.Xml.Serialization.XmlEnumAttribute("role-config-error")]
		roleconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("locale-config-error")]
		localeconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("user-role-config-error")]
		userroleconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("user-locale-config-error")]
		userlocaleconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("keyring-config-error")]
		keyringconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("snmp-config-error")]
		snmpconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("timezone-file-not-exists")]
		timezonefilenotexists,
		
		[System.Xml.Serialization.XmlEnumAttribute("hag-disconnect-failed")]
		hagdisconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("user-config-error")]
		userconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("snmp-user-config-error")]
		snmpuserconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("comm-svc-config-error")]
		commsvcconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-failed")]
		resolvefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-vlan-groups-failed")]
		updatevlangroupsfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("update-zones-failed")]
		updatezonesfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("no-vlan-optimization")]
		novlanoptimization,
		
		[System.Xml.Serialization.XmlEnumAttribute("suspend-mode-entered")]
		suspendmodeentered,
		
		[System.Xml.Serialization.XmlEnumAttribute("verify-guid-failed")]
		verifyguidfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("unregister-failed")]
		unregisterfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("success-failed")]
		successfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-port-niv-local-failed")]
		swconfigportnivlocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("clean-old-data-failed")]
		cleanolddatafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("request-failed")]
		requestfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("verify-failed")]
		verifyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("release-failed")]
		releasefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-many-failed")]
		resolvemanyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("release-many-failed")]
		releasemanyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("resolve-all-failed")]
		resolveallfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("release-all-failed")]
		releaseallfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink-unsupported-fi-settings")]
		fcoeuplinkunsupportedfisettings,
		
		[System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink-port-channel-unsupported-fi-settings")]
		fcoeuplinkportchannelunsupportedfisettings,
		
		[System.Xml.Serialization.XmlEnumAttribute("fail-failed")]
		failfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-port-niv-peer-failed")]
		swconfigportnivpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("invalid-target")]
		invalidtarget,
		
		[System.Xml.Serialization.XmlEnumAttribute("fc-zoning-enabled")]
		fczoningenabled,
		
		[System.Xml.Serialization.XmlEnumAttribute("fc-storageport-npv-mode")]
		fcstorageportnpvmode,
		
		[System.Xml.Serialization.XmlEnumAttribute("fcoe-storageport-npv-mode")]
		fcoestorageportnpvmode,
		
		[System.Xml.Serialization.XmlEnumAttribute("fc-portchannel-members-inconsistent-speed")]
		fcportchannelmembersinconsistentspeed,
		
		[System.Xml.Serialization.XmlEnumAttribute("vlan-mcast-policy-misconfigured")]
		vlanmcastpolicymisconfigured,
		
		[System.Xml.Serialization.XmlEnumAttribute("another-connection-already-enabled")]
		anotherconnectionalreadyenabled,
		
		[System.Xml.Serialization.XmlEnumAttribute("connection-unused")]
		connectionunused,
		
		[System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity")]
		unsupportedconnectivity,
		
		[System.Xml.Serialization.XmlEnumAttribute("callhome-config-error")]
		callhomeconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-inventory-local-failed")]
		nicinventorylocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("load-catalog-failed")]
		loadcatalogfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("new-vnic-vcon-scheme-applied")]
		newvnicvconschemeapplied,
		
		[System.Xml.Serialization.XmlEnumAttribute("arp-targets-config-error")]
		arptargetsconfigerror,
		
		[System.Xml.Serialization.XmlEnumAttribute("remove-failed")]
		removefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-inventory-peer-failed")]
		nicinventorypeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-niv-mode-failed")]
		confignivmodefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("dorvimex-shutdown-discovered-failed")]
		bmcshutdowndiscoveredfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("check-license-failed")]
		checklicensefailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("handle-pooling-failed")]
		handlepoolingfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-local-failed")]
		cleanuplocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("cleanup-peer-failed")]
		cleanuppeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfigure-local-failed")]
		swunconfigurelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-unconfigure-peer-failed")]
		swunconfigurepeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-fe-local-failed")]
		configfelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("config-fe-peer-failed")]
		configfepeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("blade-power-on-failed")]
		bladepoweronfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("identify-failed")]
		identifyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-presence-local-failed")]
		nicpresencelocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-presence-peer-failed")]
		nicpresencepeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("derive-config-failed")]
		deriveconfigfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-local-failed")]
		swconfiglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("sw-config-peer-failed")]
		swconfigpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-config-local-failed")]
		nicconfiglocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("nic-config-peer-failed")]
		nicconfigpeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("stopvmedia-local-failed")]
		stopvmedialocalfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("stopvmedia-peer-failed")]
		stopvmediapeerfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configure-sw-mgmt-end-point-failed")]
		configureswmgmtendpointfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("setupvmedia-local-failed")]
		setupvmedialocalfailed1,
		
		[System.Xml.Serialization.XmlEnumAttribute("setupvmedia-peer-failed")]
		setupvmediapeerfailed1,
		
		[System.Xml.Serialization.XmlEnumAttribute("blade-boot-failed")]
		bladebootfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("blade-boot-wait-failed")]
		bladebootwaitfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("blade-read-smbios-failed")]
		bladereadsmbiosfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-connect-failed")]
		hostconnectfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-ident-failed")]
		hostidentfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-policy-failed")]
		hostpolicyfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configure-vif-ns-failed")]
		configurevifnsfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("set-diag-user-failed")]
		setdiaguserfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-inventory-failed")]
		hostinventoryfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-server-diag-failed")]
		hostserverdiagfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("host-server-diag-status-failed")]
		hostserverdiagstatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("disable-server-conn-sw-bfailed")]
		disableserverconnswbfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("enable-server-conn-sw-afailed")]
		enableserverconnswafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("start-fabricatraffic-test-failed")]
		startfabricatraffictestfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("fabricatraffic-test-status-failed")]
		fabricatrafficteststatusfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("disable-server-conn-sw-afailed")]
		disableserverconnswafailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("enable-server-conn-sw-bfailed")]
		enableserverconnswbfailed,
		
		[System.Xml.Serialization.XmlEnumAttribute("configure-end-point-failed")]
		configureendpointfailed,
	}
}
