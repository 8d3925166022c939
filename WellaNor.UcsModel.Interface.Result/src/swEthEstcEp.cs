using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace WellaNor.UcsModel.Interface.Result {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class swEthEstcEp {
    
    private object[] itemsField;
    
    private string[] textField;
    
    private swEthEstcEpAdminSpeed adminSpeedField;
    
    private bool adminSpeedFieldSpecified;
    
    private uint borderPortIdField;
    
    private bool borderPortIdFieldSpecified;
    
    private uint borderSlotIdField;
    
    private bool borderSlotIdFieldSpecified;
    
    private swEthEstcEpCdp cdpField;
    
    private bool cdpFieldSpecified;
    
    private uint cosValueField;
    
    private bool cosValueFieldSpecified;
    
    private swEthEstcEpForgeMac forgeMacField;
    
    private bool forgeMacFieldSpecified;
    
    private uint pcIdField;
    
    private bool pcIdFieldSpecified;
    
    private string pinGroupNameField;
    
    private uint portIdField;
    
    private bool portIdFieldSpecified;
    
    private swEthEstcEpPortMode portModeField;
    
    private bool portModeFieldSpecified;
    
    private swEthEstcEpPriorityFlowCtrl priorityFlowCtrlField;
    
    private bool priorityFlowCtrlFieldSpecified;
    
    private swEthEstcEpRecvFlowCtrl recvFlowCtrlField;
    
    private bool recvFlowCtrlFieldSpecified;
    
    private swEthEstcEpSendFlowCtrl sendFlowCtrlField;
    
    private bool sendFlowCtrlFieldSpecified;
    
    private uint slotIdField;
    
    private bool slotIdFieldSpecified;
    
    private string transportField;
    
    private swEthEstcEpUplinkFailAction uplinkFailActionField;
    
    private bool uplinkFailActionFieldSpecified;
    
    private string localeField;
    
    private swEthEstcEpAdminState adminStateField;
    
    private bool adminStateFieldSpecified;
    
    private string epDnField;
    
    private swEthEstcEpIfType ifTypeField;
    
    private bool ifTypeFieldSpecified;
    
    private swEthEstcEpLC lcField;
    
    private bool lcFieldSpecified;
    
    private string chassisIdField;
    
    private string peerChassisIdField;
    
    private uint peerPortIdField;
    
    private bool peerPortIdFieldSpecified;
    
    private uint peerSlotIdField;
    
    private bool peerSlotIdFieldSpecified;
    
    private swEthEstcEpSwitchId switchIdField;
    
    private bool switchIdFieldSpecified;
    
    private swEthEstcEpIfRole ifRoleField;
    
    private bool ifRoleFieldSpecified;
    
    private string peerDnField;
    
    private string typeField;
    
    private string nameField;
    
    private string childActionField;
    
    private string dnField;
    
    private string rnField;
    
    private string statusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("swEthTargetEp", typeof(swEthTargetEp))]
    [System.Xml.Serialization.XmlElementAttribute("swVlan", typeof(swVlan))]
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
    public swEthEstcEpAdminSpeed adminSpeed {
        get {
            return this.adminSpeedField;
        }
        set {
            this.adminSpeedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool adminSpeedSpecified {
        get {
            return this.adminSpeedFieldSpecified;
        }
        set {
            this.adminSpeedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint borderPortId {
        get {
            return this.borderPortIdField;
        }
        set {
            this.borderPortIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool borderPortIdSpecified {
        get {
            return this.borderPortIdFieldSpecified;
        }
        set {
            this.borderPortIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint borderSlotId {
        get {
            return this.borderSlotIdField;
        }
        set {
            this.borderSlotIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool borderSlotIdSpecified {
        get {
            return this.borderSlotIdFieldSpecified;
        }
        set {
            this.borderSlotIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpCdp cdp {
        get {
            return this.cdpField;
        }
        set {
            this.cdpField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cdpSpecified {
        get {
            return this.cdpFieldSpecified;
        }
        set {
            this.cdpFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint cosValue {
        get {
            return this.cosValueField;
        }
        set {
            this.cosValueField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cosValueSpecified {
        get {
            return this.cosValueFieldSpecified;
        }
        set {
            this.cosValueFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpForgeMac forgeMac {
        get {
            return this.forgeMacField;
        }
        set {
            this.forgeMacField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool forgeMacSpecified {
        get {
            return this.forgeMacFieldSpecified;
        }
        set {
            this.forgeMacFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint pcId {
        get {
            return this.pcIdField;
        }
        set {
            this.pcIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pcIdSpecified {
        get {
            return this.pcIdFieldSpecified;
        }
        set {
            this.pcIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pinGroupName {
        get {
            return this.pinGroupNameField;
        }
        set {
            this.pinGroupNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint portId {
        get {
            return this.portIdField;
        }
        set {
            this.portIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool portIdSpecified {
        get {
            return this.portIdFieldSpecified;
        }
        set {
            this.portIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpPortMode portMode {
        get {
            return this.portModeField;
        }
        set {
            this.portModeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool portModeSpecified {
        get {
            return this.portModeFieldSpecified;
        }
        set {
            this.portModeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpPriorityFlowCtrl priorityFlowCtrl {
        get {
            return this.priorityFlowCtrlField;
        }
        set {
            this.priorityFlowCtrlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool priorityFlowCtrlSpecified {
        get {
            return this.priorityFlowCtrlFieldSpecified;
        }
        set {
            this.priorityFlowCtrlFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpRecvFlowCtrl recvFlowCtrl {
        get {
            return this.recvFlowCtrlField;
        }
        set {
            this.recvFlowCtrlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool recvFlowCtrlSpecified {
        get {
            return this.recvFlowCtrlFieldSpecified;
        }
        set {
            this.recvFlowCtrlFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpSendFlowCtrl sendFlowCtrl {
        get {
            return this.sendFlowCtrlField;
        }
        set {
            this.sendFlowCtrlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sendFlowCtrlSpecified {
        get {
            return this.sendFlowCtrlFieldSpecified;
        }
        set {
            this.sendFlowCtrlFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint slotId {
        get {
            return this.slotIdField;
        }
        set {
            this.slotIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool slotIdSpecified {
        get {
            return this.slotIdFieldSpecified;
        }
        set {
            this.slotIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string transport {
        get {
            return this.transportField;
        }
        set {
            this.transportField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpUplinkFailAction uplinkFailAction {
        get {
            return this.uplinkFailActionField;
        }
        set {
            this.uplinkFailActionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool uplinkFailActionSpecified {
        get {
            return this.uplinkFailActionFieldSpecified;
        }
        set {
            this.uplinkFailActionFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string locale {
        get {
            return this.localeField;
        }
        set {
            this.localeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpAdminState adminState {
        get {
            return this.adminStateField;
        }
        set {
            this.adminStateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool adminStateSpecified {
        get {
            return this.adminStateFieldSpecified;
        }
        set {
            this.adminStateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string epDn {
        get {
            return this.epDnField;
        }
        set {
            this.epDnField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpIfType ifType {
        get {
            return this.ifTypeField;
        }
        set {
            this.ifTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ifTypeSpecified {
        get {
            return this.ifTypeFieldSpecified;
        }
        set {
            this.ifTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpLC lc {
        get {
            return this.lcField;
        }
        set {
            this.lcField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lcSpecified {
        get {
            return this.lcFieldSpecified;
        }
        set {
            this.lcFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string chassisId {
        get {
            return this.chassisIdField;
        }
        set {
            this.chassisIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string peerChassisId {
        get {
            return this.peerChassisIdField;
        }
        set {
            this.peerChassisIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint peerPortId {
        get {
            return this.peerPortIdField;
        }
        set {
            this.peerPortIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool peerPortIdSpecified {
        get {
            return this.peerPortIdFieldSpecified;
        }
        set {
            this.peerPortIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint peerSlotId {
        get {
            return this.peerSlotIdField;
        }
        set {
            this.peerSlotIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool peerSlotIdSpecified {
        get {
            return this.peerSlotIdFieldSpecified;
        }
        set {
            this.peerSlotIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpSwitchId switchId {
        get {
            return this.switchIdField;
        }
        set {
            this.switchIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool switchIdSpecified {
        get {
            return this.switchIdFieldSpecified;
        }
        set {
            this.switchIdFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public swEthEstcEpIfRole ifRole {
        get {
            return this.ifRoleField;
        }
        set {
            this.ifRoleField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ifRoleSpecified {
        get {
            return this.ifRoleFieldSpecified;
        }
        set {
            this.ifRoleFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string peerDn {
        get {
            return this.peerDnField;
        }
        set {
            this.peerDnField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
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
