using System;

namespace WellaNor.UcsModel.Interface.Result {

     [Serializable]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    public enum vnicEthLifOwner {
        unknown,
        physical,
        policy,
        logical,
        conn_policy,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEthLifSwitchId {
    
    NONE,
    
    A,
    
    B,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEthLifType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherAdminVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherConfigState {
    
    [System.Xml.Serialization.XmlEnumAttribute("not-applied")]
    notapplied,
    
    applying,
    
    [System.Xml.Serialization.XmlEnumAttribute("failed-to-apply")]
    failedtoapply,
    
    applied,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherIfOperState {
    
    indeterminate,
    
    up,
    
    down,
    
    failed,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherIfOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherIfSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherIfType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherInstType {
    
    manual,
    
    @default,
    
    @dynamic,
    
    [System.Xml.Serialization.XmlEnumAttribute("dynamic-vf")]
    dynamicvf,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherOperVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicEtherVirtualizationPreference {
    
    NONE,
    
    SRIOV,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcAdminVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcConfigState {
    
    [System.Xml.Serialization.XmlEnumAttribute("not-applied")]
    notapplied,
    
    applying,
    
    [System.Xml.Serialization.XmlEnumAttribute("failed-to-apply")]
    failedtoapply,
    
    applied,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcGroupDefPolicyOwner {
    
    local,
    
    policy,
    
    [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
    pendingpolicy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcGroupTemplPolicyOwner {
    
    local,
    
    policy,
    
    [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
    pendingpolicy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcGroupTemplTemplType {
    
    [System.Xml.Serialization.XmlEnumAttribute("initial-template")]
    initialtemplate,
    
    [System.Xml.Serialization.XmlEnumAttribute("updating-template")]
    updatingtemplate,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcIfOperState {
    
    indeterminate,
    
    up,
    
    down,
    
    failed,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcIfOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcIfSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcIfType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcInstType {
    
    manual,
    
    @default,
    
    @dynamic,
    
    [System.Xml.Serialization.XmlEnumAttribute("dynamic-vf")]
    dynamicvf,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcLifOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcLifSwitchId {
    
    NONE,
    
    A,
    
    B,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcLifType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcNodeOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcOEIfOperState {
    
    indeterminate,
    
    up,
    
    down,
    
    failed,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcOEIfOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcOEIfSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcOEIfType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcOperVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcSwitchId {
    
    NONE,
    
    A,
    
    B,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicFcType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIPv4IfOperState {
    
    indeterminate,
    
    up,
    
    down,
    
    failed,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIPv4IfOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIPv4IfSwitchId {
    
    NONE,
    
    A,
    
    B,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIPv4IfType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiAdminVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiBootParamsPolicyOwner {
    
    local,
    
    policy,
    
    [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
    pendingpolicy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiBootVnicPolicyOwner {
    
    local,
    
    policy,
    
    [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
    pendingpolicy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiConfigState {
    
    [System.Xml.Serialization.XmlEnumAttribute("not-applied")]
    notapplied,
    
    applying,
    
    [System.Xml.Serialization.XmlEnumAttribute("failed-to-apply")]
    failedtoapply,
    
    applied,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiExtIPState {
    
    none,
    
    @static,
    
    pooled,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiInstType {
    
    manual,
    
    @default,
    
    @dynamic,
    
    [System.Xml.Serialization.XmlEnumAttribute("dynamic-vf")]
    dynamicvf,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiLCPAdminVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiLCPConfigState {
    
    [System.Xml.Serialization.XmlEnumAttribute("not-applied")]
    notapplied,
    
    applying,
    
    [System.Xml.Serialization.XmlEnumAttribute("failed-to-apply")]
    failedtoapply,
    
    applied,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiLCPInstType {
    
    manual,
    
    @default,
    
    @dynamic,
    
    [System.Xml.Serialization.XmlEnumAttribute("dynamic-vf")]
    dynamicvf,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiLCPOperVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiLCPOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiLCPSwitchId {
    
    NONE,
    
    A,
    
    B,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiLCPType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiNodeOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiOperVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiSwitchId {
    
    NONE,
    
    A,
    
    B,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIScsiVnicDefType {
    
    @static,
    
    [System.Xml.Serialization.XmlEnumAttribute("dynamic-nw")]
    dynamicnw,
    
    option17,
    
    option43,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicInternalProfilePolicyOwner {
    
    local,
    
    policy,
    
    [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
    pendingpolicy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcAdminVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcConfigState {
    
    [System.Xml.Serialization.XmlEnumAttribute("not-applied")]
    notapplied,
    
    applying,
    
    [System.Xml.Serialization.XmlEnumAttribute("failed-to-apply")]
    failedtoapply,
    
    applied,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcIfOperState {
    
    indeterminate,
    
    up,
    
    down,
    
    failed,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcIfOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcIfSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcIfType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcInstType {
    
    manual,
    
    @default,
    
    @dynamic,
    
    [System.Xml.Serialization.XmlEnumAttribute("dynamic-vf")]
    dynamicvf,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcOperVcon {
    
    any,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicIpcType {
    
    unknown,
    
    ether,
    
    fc,
    
    scsi,
    
    ipc,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicLanConnPolicyPolicyOwner {
    
    local,
    
    policy,
    
    [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
    pendingpolicy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicLanConnTemplPolicyOwner {
    
    local,
    
    policy,
    
    [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
    pendingpolicy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicLanConnTemplSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicLanConnTemplTemplType {
    
    [System.Xml.Serialization.XmlEnumAttribute("initial-template")]
    initialtemplate,
    
    [System.Xml.Serialization.XmlEnumAttribute("updating-template")]
    updatingtemplate,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicLifVlanOperState {
    
    indeterminate,
    
    up,
    
    down,
    
    failed,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicLifVlanOwner {
    
    unknown,
    
    physical,
    
    policy,
    
    logical,
    
    conn_policy,
}
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public enum vnicLifVlanSwitchId {
    
    NONE,
    
    A,
    
    B,
    
    [System.Xml.Serialization.XmlEnumAttribute("A-B")]
    AB,
    
    [System.Xml.Serialization.XmlEnumAttribute("B-A")]
    BA,
}
    
    
}
