<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.EditTemplate" %>
<%@ Register TagPrefix="uc" TagName="PopupPicker" Src="~/UserControls/PopupPicker.ascx" %>
<%@ Register TagPrefix="uc" TagName="InstanceTypesGrid" Src="~/UserControls/InstanceTypesGrid.ascx" %>
<%@ Register TagPrefix="uc" TagName="ComponentMachinesGrid" Src="~/UserControls/ComponentMachinesGrid.ascx" %>
<%@ Register TagPrefix="uc" TagName="StorageGrid" Src="~/UserControls/StorageGrid.ascx" %>
<%@ Register TagPrefix="uc" TagName="ScriptWorkflowSelector" Src="~/UserControls/ScriptWorkflowSelector.ascx" %>
<%@ Register TagPrefix="uc" TagName="OrderableListBox" Src="~/UserControls/OrderableListBox.ascx" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<%@ Register TagPrefix="uc" TagName="OnOffOption" Src="~/UserControls/OnOffOption.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="heading" runat="server">
        <vmps:CopySelector ID="ddlCopyTemplate" runat="server" OnCopy="CopyTemplate" />
        <vmps:Literal ID="lblDescription" runat="server" />
    </vmps:TopicPanel>
    <dxtc:ASPxPageControl ID="BlueprintTabs" runat="server">
        <TabPages>
            <dxtc:TabPage>
                <ContentCollection>
                    <dxw:ContentControl runat="server">
                        <asp:UpdatePanel ID="BlueprintInfoPanel" runat="server">
                            <ContentTemplate>
                                <dxe:ASPxTextBox ID="txtName" runat="server" />
                                <vmps:MemoEx ID="txtDescription" runat="server" />
                                <dxe:ASPxImage ID="DisplayIconImage" runat="server" />
                                <asp:HiddenField ID="DisplayIconImageId" runat="server" />
                                <table>
                                    <tr id="GlobalRow" runat="server"><td><dxe:ASPxCheckBox ID="chkGlobal" runat="server" /></td></tr>
                                    <tr><td>
                                        <vmps:Literal ID="lblGroup" runat="server" />
                                        <vmps:MultiSelectComboBox ID="ddlGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlGroup_OnSelectedIndexChanged" />
                                    </td></tr>
                                    <tr id="ReservationPolicyRow" runat="server"><td>
                                        <vmps:Literal ID="lblHostReservationPolicy" runat="server" />
                                        <vmps:HostReservationPolicyPicker ID="PolicyPicker" runat="server" />
                                    </td></tr>
                                </table>
                                <vmps:Literal ID="lblHostnamePrefix" runat="server" />
                                <dxe:ASPxComboBox ID="ddPrefixOverride" runat="server" />
                                <vmps:Literal ID="lblApprovalPolicy" runat="server" />
                                <dxe:ASPxComboBox ID="ddApprovalPolicy" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddApprovalPolicy_IndexChanged" />
                                <img id="approvalPolicyIcon" runat="server" />
                                <asp:CheckBox ID="chkEnabled" runat="server" />
                                <asp:CheckBox ID="chkMaster" runat="server" />
                                <asp:Panel ID="LocationRow" runat="server"><asp:CheckBox ID="chkDisplayLocation" runat="server" /></asp:Panel>
                                <table>
                                    <tr id="MaxPerUserRow" runat="server"><td>
                                        <vmps:Spinner ID="txtMaxVMsPerUser" runat="server" />
                                        <vmps:HelpButton ID="MaxMachinesHelpButton" runat="server" />
                                    </td></tr>
                                    <tr id="ArchiveRow" runat="server"><td><dxe:ASPxSpinEdit ID="txtTombstone" runat="server" /></td></tr>
                                </table>
                                <dxe:ASPxSpinEdit ID="txtCost" runat="server" />
                            </ContentTemplate>
                        </asp:UpdatePanel>
                        <dxpc:ASPxPopupControl ID="ApporvalPolicyPopup" runat="server" OnWindowCallback="ApporvalPolicy_WindowCallback">
                            <ContentCollection>
                                <dxpc:PopupControlContentControl ID="PopupControlContentControl" runat="server">
                                    <asp:Literal ID="ApporvalPolicyContent" runat="server" />
                                </dxpc:PopupControlContentControl>
                            </ContentCollection>
                        </dxpc:ASPxPopupControl>
                        <dxpc:ASPxPopupControl ID="DisplayIconPopup" runat="server">
                            <ContentCollection>
                                <dxpc:PopupControlContentControl ID="DisplayIconPopupControlContentControl" runat="server">
                                    <dxe:ASPxRadioButtonList ID="DisplayIconList" runat="server" />
                                </dxpc:PopupControlContentControl>
                            </ContentCollection>
                        </dxpc:ASPxPopupControl>
                    </dxw:ContentControl>
                </ContentCollection>
            </dxtc:TabPage>
            <dxtc:TabPage Name="Build">
                <ContentCollection>
                    <dxw:ContentControl runat="server">
                        <asp:UpdatePanel ID="BuildInfoPanel" runat="server">
                            <ContentTemplate>
                                <asp:PlaceHolder ID="SingleMachinePanel" runat="server">
                                    <table>
                                        <tr id="BlueprintTypeRow" runat="server"><td><dxe:ASPxComboBox ID="ddBlueprintType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddBlueprintType_IndexChanged" /></td></tr>
                                        <tr id="ActionRow" runat="server"><td><dxe:ASPxComboBox ID="ddAction" runat="server" AutoPostBack="true" /></td></tr>
                                        <tr><td><dxe:ASPxComboBox ID="ddWorkflowType" runat="server" /></td></tr>
                                        <tr id="CloneFromSnapshotRow" runat="server"><td>
                                            <uc:PopupPicker ID="CloneSnapshotPicker" runat="server" />
                                            <asp:CheckBox ID="chkDeleteCloneSnapshot" runat="server" />
                                        </td></tr>
                                        <tr id="CloneRow1" runat="server"><td>
                                            <vmps:Literal ID="lblClone" runat="server" />
                                            <uc:PopupPicker ID="txtClone" runat="server" />
                                        </td></tr>
                                        <tr id="CloneRow2" runat="server"><td><dxe:ASPxTextBox ID="txtSysPrep" runat="server" /></td></tr>
                                        <tr id="virtualHardDiskRow" runat="server"><td>
                                            <vmps:Literal ID="lblVirtualHardDisk" runat="server" />
                                            <dxe:ASPxComboBox ID="ddVirtualHardDisk" runat="server" />
                                        </td></tr>
                                        <tr id="hardwareProfileRow" runat="server"><td>
                                            <vmps:Literal ID="lblHardwareProfile" runat="server" />
                                            <dxe:ASPxComboBox ID="ddHardwareProfile" runat="server" />
                                        </td></tr>
                                        <tr id="isoRow" runat="server"><td>
                                            <vmps:Literal ID="lblIso" runat="server" />
                                            <dxe:ASPxComboBox ID="ddISO" runat="server" />
                                        </td></tr>
                                        <tr id="serviceProfileTemplateRow" runat="server" visible="false"><td><dxe:ASPxComboBox ID="serviceProfileTemplateDropdown" runat="server" /></td></tr>
                                        <tr id="bootPolicyRow" runat="server" visible="false"><td><dxe:ASPxComboBox ID="bootPolicyDropdown" runat="server" /></td></tr>
                                        <tr id="amazonAmiRow" runat="server" visible="false"><td><uc:PopupPicker ID="AmazonAmi" runat="server" /></td></tr>
                                        <tr id="keypairRow" runat="server" visible="false"><td><dxe:ASPxComboBox ID="KeyPairType" runat="server" /></td></tr>
                                        <tr id="advancedCloudRow" runat="server" visible="false"><td><asp:CheckBox ID="AdvancedCloud" runat="server" /></td></tr>
                                        <tr id="instanceTypeRow" runat="server" visible="false"><td><uc:InstanceTypesGrid ID="InstanceTypesGrid" runat="server" /></td></tr>
                                    </table>
                                </asp:PlaceHolder>
                                <asp:PlaceHolder ID="AppServicePanel" runat="server" Visible="false">
                                    <vmps:Literal ID="Literal2" runat="server" />
                                    <uc:ComponentMachinesGrid ID="gridComponentMachines" runat="server" OnRowsChanged="gridComponentMachines_OnRowsChanged" />
                                    <table><tr id="advancedVCloudRow" runat="server" visible="false"><td><asp:CheckBox ID="AdvancedVCloud" runat="server" /></td></tr></table>
                                </asp:PlaceHolder>
                                <vmps:SectionHeader ID="SectionHeader2" runat="server" />
                                <vmps:Literal ID="MinimumLabel" runat="server" />
                                <vmps:Literal ID="ApprovalAt" runat="server" />
                                <vmps:Literal ID="ResourceMatching" runat="server" Visible="false" />
                                <table>
                                    <asp:PlaceHolder ID="SingleMachinePanel2" runat="server">
                                        <tr id="CpuRow" runat="server">
                                            <td id="tdCpuMin" runat="server"><dxe:ASPxSpinEdit ID="txtCPUCount" runat="server" /></td>
                                            <td>
                                                <dxe:ASPxSpinEdit ID="txtCPUCountMax" runat="server" />
                                                <dxe:ASPxSpinEdit ID="txtCPUApproval" runat="server" />
                                                <dxe:ASPxComboBox ID="MatchCpu" runat="server" Visible="false" />
                                            </td>
                                        </tr>
                                        <tr id="MemoryRow" runat="server"><td>
                                            <dxe:ASPxSpinEdit ID="txtMemory" runat="server" />
                                            <dxe:ASPxSpinEdit ID="txtMemoryMax" runat="server" />
                                            <dxe:ASPxSpinEdit ID="txtMemoryApproval" runat="server" />
                                            <dxe:ASPxComboBox ID="MatchMemory" runat="server" Visible="false" />
                                        </td></tr>
                                        <tr id="StorageRow" runat="server"><td>
                                            <vmps:Literal ID="lblStorage" runat="server" />
                                            <dxe:ASPxSpinEdit ID="txtDiskSize" runat="server" />
                                            <dxe:ASPxSpinEdit ID="txtDiskSizeMax" runat="server" />
                                            <dxe:ASPxSpinEdit ID="txtDiskSizeApproval" runat="server" />
                                        </td></tr>
                                        <tr id="EbsStorageRow" runat="server" visible="false"><td>
                                            <dxe:ASPxSpinEdit ID="txtEbsSize" runat="server" />
                                            <dxe:ASPxSpinEdit ID="txtEbsSizeMax" runat="server" />
                                        </td></tr>
                                    </asp:PlaceHolder>
                                    <tr id="LeaseRow" runat="server"><td>
                                        <vmps:Literal ID="Literal3" runat="server" />
                                        <dxe:ASPxSpinEdit ID="speLeaseDays" runat="server" />
                                        <dxe:ASPxSpinEdit ID="speMaxLeaseDays" runat="server" />
                                        <dxe:ASPxSpinEdit ID="speLeaseDaysApproval" runat="server" />
                                    </td></tr>
                                    <tr id="LeaseRowDescription" runat="server"><td><vmps:Literal ID="Literal1" runat="server" /></td></tr>
                                </table>
                                <asp:PlaceHolder ID="MaxResourcesPanel" runat="server" Visible="false">
                                    <uc:StorageGrid ID="StorageGrid" runat="server" />
                                    <asp:CheckBox ID="EnableStoragePolicy" runat="server" />
                                    <vmps:Spinner ID="MaxDisks" runat="server" />
                                    <vmps:Spinner ID="MaxNetworks" runat="server" />
                                </asp:PlaceHolder>
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    </dxw:ContentControl>
                </ContentCollection>
            </dxtc:TabPage>
            <dxtc:TabPage>
                <ContentCollection>
                    <dxw:ContentControl ID="ContentControl1" runat="server">
                        <vmps:SectionHeader ID="SectionHeaderProvisioningProcessing" runat="server" />
                        <uc:ScriptWorkflowSelector ID="PreProvisioning" runat="server" />
                        <uc:ScriptWorkflowSelector ID="PostProvisioning" runat="server" />
                        <vmps:SectionHeader ID="SectionHeaderStartupProcessing" runat="server" />
                        <uc:ScriptWorkflowSelector ID="PreStartup" runat="server" />
                        <uc:ScriptWorkflowSelector ID="PostStartup" runat="server" />
                        <vmps:SectionHeader ID="SectionHeaderShutdownProcessing" runat="server" />
                        <uc:ScriptWorkflowSelector ID="PreShutdown" runat="server" />
                        <uc:ScriptWorkflowSelector ID="PostShutdown" runat="server" />
                    </dxw:ContentControl>
                </ContentCollection>
            </dxtc:TabPage>
            <dxtc:TabPage>
                <ContentCollection>
                    <dxw:ContentControl runat="server">
                        <asp:UpdatePanel ID="CustomPropertiesPanel" runat="server">
                            <ContentTemplate>
                                <uc:OrderableListBox ID="buildProfile" runat="server" />
                                <uc:PropertyBag ID="propBag" runat="server" />
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    </dxw:ContentControl>
                </ContentCollection>
            </dxtc:TabPage>
            <dxtc:TabPage>
                <ContentCollection>
                    <dxw:ContentControl runat="server">
                        <asp:UpdatePanel ID="SecurityPanel" runat="server">
                            <ContentTemplate>
                                <vmps:MultiUserPicker ID="txtMembers" runat="server" />
                                <vmps:SectionHeader ID="SectionHeader1" runat="server" />
                                <asp:PlaceHolder ID="pnlDestroy" runat="server"><asp:CheckBox ID="chkDestroy" runat="server" /></asp:PlaceHolder>
                                <asp:PlaceHolder ID="pnlReprovision" runat="server"><asp:CheckBox ID="chkReprovision" runat="server" /></asp:PlaceHolder>
                                <asp:PlaceHolder ID="pnlExpire" runat="server"><asp:CheckBox ID="chkExpire" runat="server" /></asp:PlaceHolder>
                                <asp:CheckBox ID="chkPowerOn" runat="server" />
                                <asp:CheckBox ID="chkPowerOff" runat="server" />
                                <asp:CheckBox ID="chkRebootReset" runat="server" />
                                <asp:PlaceHolder ID="pnlConnectRdp" runat="server"><asp:CheckBox ID="chkConnect" runat="server" /></asp:PlaceHolder>
                                <asp:PlaceHolder ID="pnlConnectVdi" runat="server"><asp:CheckBox ID="chkConnectVdi" runat="server" /></asp:PlaceHolder>
                                <asp:PlaceHolder ID="pnlAddMachines" runat="server" Visible="false"><asp:CheckBox ID="chkAddMachines" runat="server" /></asp:PlaceHolder>
                                <asp:PlaceHolder ID="pnlSnapshotManager" runat="server"><asp:CheckBox ID="chkSnapshotManager" runat="server" /></asp:PlaceHolder>
                                <vmps:Placeholder ID="phCustomMachineOperations" runat="server" />
                                <asp:PlaceHolder ID="ReconfigurePanel" runat="server" Visible="false">
                                    <uc:OnOffOption ID="AllowReconfigure" runat="server" />
                                    <dxe:ASPxCheckBox ID="EnableExecutionSelection" runat="server" />
                                    <dxe:ASPxCheckBox ID="EnableForceShutdown" runat="server" />
                                </asp:PlaceHolder>
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    </dxw:ContentControl>
                </ContentCollection>
            </dxtc:TabPage>
        </TabPages>
    </dxtc:ASPxPageControl>
    <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
