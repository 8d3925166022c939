namespace WellaNor.UcsModel.Interface.Result {

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxNsSide {
        left,
        right,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxNsSwitchId {
        NONE,
        A,
        B,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfAdminState {
        enabled,
        disabled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfIfRole {
        unknown,
        network,
        server,
        mgmt,
        diag,
        storage,
        monitor,
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storage")]
        fcoestorage,
        [System.Xml.Serialization.XmlEnumAttribute("nas-storage")]
        nasstorage,
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,
        [System.Xml.Serialization.XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfIfType {
        unknown,
        physical,
        aggregation,
        @virtual,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfInstType {
        manual,
        @default,
        @dynamic,
        [System.Xml.Serialization.XmlEnumAttribute("dynamic-vf")]
        dynamicvf,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfLC {
        available,
        allocated,
        deallocated,
        repurposed,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfLinkState {
        unknown,
        [System.Xml.Serialization.XmlEnumAttribute("admin-down")]
        admindown,
        down,
        error,
        up,
        unallocated,
        unavailable,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfOperState {
        unknown,
        [System.Xml.Serialization.XmlEnumAttribute("admin-down")]
        admindown,
        [System.Xml.Serialization.XmlEnumAttribute("link-down")]
        linkdown,
        error,
        active,
        passive,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfProtState {
        [System.Xml.Serialization.XmlEnumAttribute("no-protection")]
        noprotection,
        active,
        passive,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfQosControl {
        none,
        full,
        [System.Xml.Serialization.XmlEnumAttribute("full-with-exception")]
        fullwithexception,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfState {
        Unknown,
        Present,
        Creating,
        Modifying,
        Destroying,
        CreatePend,
        ModifyPend,
        DestroyPend,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVIfSwitchId {
        NONE,
        A,
        B,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcAdminState {
        enabled,
        disabled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcCdp {
        disabled,
        enabled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcForgeMac {
        allow,
        deny,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcInstType {
        manual,
        @default,
        @dynamic,
        [System.Xml.Serialization.XmlEnumAttribute("dynamic-vf")]
        dynamicvf,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcLC {
        available,
        allocated,
        deallocated,
        repurposed,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcLinkState {
        unknown,
        [System.Xml.Serialization.XmlEnumAttribute("admin-down")]
        admindown,
        down,
        error,
        up,
        unallocated,
        unavailable,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcMacRegisterMode {
        [System.Xml.Serialization.XmlEnumAttribute("only-native-vlan")]
        onlynativevlan,
        [System.Xml.Serialization.XmlEnumAttribute("all-host-vlans")]
        allhostvlans,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcMonTrafDir {
        rx,
        tx,
        both,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcOperState {
        unknown,
        [System.Xml.Serialization.XmlEnumAttribute("admin-down")]
        admindown,
        [System.Xml.Serialization.XmlEnumAttribute("link-down")]
        linkdown,
        error,
        active,
        passive,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcProtState {
        [System.Xml.Serialization.XmlEnumAttribute("no-protection")]
        noprotection,
        active,
        passive,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcRole {
        unknown,
        network,
        server,
        mgmt,
        diag,
        storage,
        monitor,
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storage")]
        fcoestorage,
        [System.Xml.Serialization.XmlEnumAttribute("nas-storage")]
        nasstorage,
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,
        [System.Xml.Serialization.XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcState {
        Unknown,
        Present,
        Creating,
        Modifying,
        Destroying,
        CreatePend,
        ModifyPend,
        DestroyPend,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcSwitchId {
        NONE,
        A,
        B,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dcxVcUplinkFailAction {
        [System.Xml.Serialization.XmlEnumAttribute("link-down")]
        linkdown,
        warning,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagBladeTestType {
        disk,
        processor,
        memory,
        memtest,
        stress,
        pci,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagNetworkTestSwitchId {
        NONE,
        A,
        B,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagNetworkTestType {
        eth,
        fc,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagRsltRsltStatus {
        complete,
        [System.Xml.Serialization.XmlEnumAttribute("in-progress")]
        inprogress,
        failed,
        [System.Xml.Serialization.XmlEnumAttribute("not-run")]
        notrun,
        cancelled,
        scheduled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagRunPolicyPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagSrvCtrlAdminState {
        ready,
        trigger,
        cancel,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagSrvCtrlOperState {
        complete,
        [System.Xml.Serialization.XmlEnumAttribute("in-progress")]
        inprogress,
        failed,
        [System.Xml.Serialization.XmlEnumAttribute("not-run")]
        notrun,
        cancelled,
        scheduled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum diagSrvCtrlType {
        full,
        EFI,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dpsecMacForge {
        allow,
        deny,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum dpsecMacPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmCurrentFsm {
        nop,
        Remove,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmFsmStatus {
        fail,
        success,
        skip,
        pending,
        inProgress,
        throttled,
        nop,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmPrev {
        nop,
        RemoveBegin,
        RemoveLocal,
        RemovePeer,
        RemoveFail,
        RemoveSuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmStageName {
        nop,
        RemoveBegin,
        RemoveLocal,
        RemovePeer,
        RemoveFail,
        RemoveSuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmStageStageStatus {
        fail,
        success,
        skip,
        pending,
        inProgress,
        throttled,
        nop,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmStatus {
        nop,
        RemoveBegin,
        RemoveLocal,
        RemovePeer,
        RemoveFail,
        RemoveSuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmTaskCompletion {
        scheduled,
        processing,
        completed,
        cancelled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskFsmTaskItem {
        nop,
        Remove,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionDelTaskPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmCurrentFsm {
        nop,
        Deploy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmFsmStatus {
        fail,
        success,
        skip,
        pending,
        inProgress,
        throttled,
        nop,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmPrev {
        nop,
        DeployBegin,
        DeployLocal,
        DeployPeer,
        DeployFail,
        DeploySuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmStageName {
        nop,
        DeployBegin,
        DeployLocal,
        DeployPeer,
        DeployFail,
        DeploySuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmStageStageStatus {
        fail,
        success,
        skip,
        pending,
        inProgress,
        throttled,
        nop,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmStatus {
        nop,
        DeployBegin,
        DeployLocal,
        DeployPeer,
        DeployFail,
        DeploySuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmTaskCompletion {
        scheduled,
        processing,
        completed,
        cancelled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionFsmTaskItem {
        nop,
        Deploy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosDefinitionPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosEgressHostControl {
        none,
        full,
        [System.Xml.Serialization.XmlEnumAttribute("full-with-exception")]
        fullwithexception,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosEgressOperPrio {
        fc,
        platinum,
        gold,
        silver,
        bronze,
        [System.Xml.Serialization.XmlEnumAttribute("best-effort")]
        besteffort,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum epqosEgressPrio {
        fc,
        platinum,
        gold,
        silver,
        bronze,
        [System.Xml.Serialization.XmlEnumAttribute("best-effort")]
        besteffort,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentAdaptorConnDefPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentAdaptorDefPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconCapProviderPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedAdminState {
        on,
        off,
        blinking,
        eth,
        fc,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedColor {
        unknown,
        green,
        amber,
        red,
        blue,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmCurrentFsm {
        nop,
        Illuminate,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmFsmStatus {
        fail,
        success,
        skip,
        pending,
        inProgress,
        throttled,
        nop,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmPrev {
        nop,
        IlluminateBegin,
        IlluminateExecuteA,
        IlluminateExecuteB,
        IlluminateFail,
        IlluminateSuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmStageName {
        nop,
        IlluminateBegin,
        IlluminateExecuteA,
        IlluminateExecuteB,
        IlluminateFail,
        IlluminateSuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmStageStageStatus {
        fail,
        success,
        skip,
        pending,
        inProgress,
        throttled,
        nop,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmStatus {
        nop,
        IlluminateBegin,
        IlluminateExecuteA,
        IlluminateExecuteB,
        IlluminateFail,
        IlluminateSuccess,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmTaskCompletion {
        scheduled,
        processing,
        completed,
        cancelled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedFsmTaskItem {
        nop,
        Illuminate,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBeaconLedOperState {
        unknown,
        on,
        off,
        blinking,
        eth,
        fc,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBiosDefPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBiosDefResetOn {
        Unknown,
        Update,
        Activate,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBiosDefSecureBios {
        Unknown,
        [System.Xml.Serialization.XmlEnumAttribute("Not supported")]
        Notsupported,
        Supported,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBiosDefStorageMethod {
        Unknown,
        [System.Xml.Serialization.XmlEnumAttribute("Single Flash")]
        SingleFlash,
        [System.Xml.Serialization.XmlEnumAttribute("Dual Flash")]
        DualFlash,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBiosDefUpdateMethod {
        Unknown,
        [System.Xml.Serialization.XmlEnumAttribute("Management Controller")]
        ManagementController,
        Pnuos,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBladeAGLibraryPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBladeConnDefPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBladeIOMConnDefPolicyOwner {
        local,
        policy,
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBladeIOMConnDefPortBandwidth {
        indeterminate,
        [System.Xml.Serialization.XmlEnumAttribute("1gbps")]
        Item1gbps,
        [System.Xml.Serialization.XmlEnumAttribute("10gbps")]
        Item10gbps,
        [System.Xml.Serialization.XmlEnumAttribute("20gbps")]
        Item20gbps,
        [System.Xml.Serialization.XmlEnumAttribute("40gbps")]
        Item40gbps,
    }
}
