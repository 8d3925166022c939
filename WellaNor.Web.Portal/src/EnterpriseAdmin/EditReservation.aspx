<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditReservation" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<%@ Register TagPrefix="uc" TagName="HostMemorySelector" Src="~/UserControls/HostMemorySelector.ascx" %>
<%@ Register TagPrefix="uc" TagName="HostStoragePathSelector" Src="~/UserControls/HostStoragePathSelector.ascx" %>
<%@ Register TagPrefix="uc" TagName="HostNetworkSelector" Src="~/UserControls/HostNetworkSelector.ascx" %>
<%@ Register TagPrefix="uc" TagName="ServerBag" Src="~/UserControls/ServerBag.ascx" %>
<%@ Register TagPrefix="uc" TagName="PopupPicker" Src="~/UserControls/PopupPicker.ascx" %>
<%@ Register TagPrefix="uc" TagName="ListBoxPicker" Src="~/UserControls/ListBoxPicker.ascx" %>
<%@ Register TagPrefix="uc" TagName="VpcGrid" Src="~/UserControls/VpcGrid.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlTopic" runat="server">
        <vmps:CopySelector ID="ddReservations" runat="server" TextField="HostReservationName" ValueField="HostReservationID" OnCopy="CopyReservation" />
        <vmps:Literal ID="lblDescription" runat="server" />
        <dxtc:ASPxPageControl ID="ReservationTabs" runat="server">
            <TabPages>
                <dxtc:TabPage Name="Info">
                    <ContentCollection>
                        <dxw:ContentControl ID="ContentControl1" runat="server">
                            <asp:UpdatePanel ID="ReservationUpdatePanel" runat="server">
                                <ContentTemplate>
                                    <table>
                                        <tr id="HostRow" runat="server"><td>
                                            <vmps:Literal ID="HostLabel" runat="server" />
                                            <vmps:Literal ID="txtHost" runat="server" />
                                            <dxe:ASPxComboBox ID="cmbHostName" runat="server" TextField="HostName" ValueField="HostID" ValueType="System.Guid" AutoPostBack="true" OnSelectedIndexChanged="cmbHostName_SelectedIndexChanged" />
                                            <dxhf:ASPxHiddenField ID="hostValidation" runat="server" />
                                        </td></tr>
                                        <tr id="trAllocationModel" runat="server" visible="false"><td>
                                            <vmps:Literal ID="Literal1" runat="server" />
                                            <vmps:Literal ID="txtAllocationModel" runat="server" />
                                        </td></tr>
                                        <tr id="QuotaRow" runat="server"><td>
                                            <vmps:Spinner ID="txtQuota" runat="server" />
                                            <vmps:HelpButton ID="txtQuotaHelpButton" runat="server" />
                                        </td></tr>
                                    </table>
                                    <dxe:ASPxTextBox ID="txtHostReservationName" runat="server" />
                                    <vmps:Literal ID="GroupLabel" runat="server" />
                                    <vmps:Literal ID="txtGroup" runat="server" />
                                    <dxe:ASPxComboBox ID="dropGroups" runat="server" TextField="GroupName" ValueField="GroupID" ValueType="System.Guid" />
                                    <vmps:HostReservationPolicyPicker ID="policyPicker" runat="server" />
                                    <dxe:ASPxSpinEdit ID="txtPriority" runat="server" />
                                    <asp:CheckBox ID="chkEnabled" runat="server" />
                                    <uc:PropertyBag ID="propBag" runat="server" />
                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
                <dxtc:TabPage>
                    <ContentCollection>
                        <dxw:ContentControl ID="ContentControl2" runat="server">
                            <asp:UpdatePanel ID="ResourceUpdatePanel" runat="server">
                                <ContentTemplate>
                                    <asp:PlaceHolder ID="VirtualResources" runat="server" Visible="false">
                                        <table>
                                            <tr id="TrFlexClone" runat="server"><td>
                                                <dxe:ASPxCheckBox ID="cboEnableFlexCloning" runat="server" />
                                                <vmps:Literal ID="Literal5" runat="server" />
                                            </td></tr>
                                        </table>
                                        <uc:HostMemorySelector ID="hms1" runat="server" />
                                        <uc:HostStoragePathSelector ID="hsps1" runat="server" />
                                        <uc:HostNetworkSelector ID="hns1" runat="server" />
                                        <table>
                                            <tr id="TrResourcePool" runat="server"><td>
                                                <dxe:ASPxComboBox ID="cboResourcePool" runat="server" TextField="ResourcePoolName" ValueField="ResourcePoolID" ValueType="System.Guid" />
                                            </td></tr>
                                        </table>
                                    </asp:PlaceHolder>
                                    <asp:PlaceHolder ID="PhysicalResources" runat="server" Visible="false">
                                        <uc:ServerBag ID="serverBag" runat="server" />
                                    </asp:PlaceHolder>
                                    <asp:PlaceHolder ID="CloudResources" runat="server" Visible="false">
                                        <dxe:ASPxSpinEdit ID="StorageQuota" runat="server" />
                                        <asp:UpdatePanel ID="KeyPairUpdatePanel" runat="server">
                                            <ContentTemplate>
                                                <dxe:ASPxComboBox ID="KeyPairType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="KeyPair_SelectedIndexChanged" />
                                                <div id="KeyPairRow" runat="server"><uc:PopupPicker ID="KeyPair" runat="server" /></div>
                                            </ContentTemplate>
                                        </asp:UpdatePanel>
                                        <dxe:ASPxCheckBox ID="UseVpc" runat="server" AutoPostBack="true" OnCheckedChanged="UseVpc_CheckedChanged" />
                                        <table>
                                            <tr id="LocationsRow" runat="server"><td><uc:ListBoxPicker ID="Locations" runat="server" /></td></tr>
                                            <tr id="SecurityGroupsRow" runat="server"><td><uc:ListBoxPicker ID="SecurityGroups" runat="server" /></td></tr>
                                            <tr id="LoadBalancersRow" runat="server"><td>
                                                <asp:UpdatePanel ID="LoadBalancersPanel" runat="server">
                                                    <ContentTemplate><uc:ListBoxPicker ID="LoadBalancers" runat="server" /></ContentTemplate>
                                                </asp:UpdatePanel>
                                            </td></tr>
                                            <tr id="VpcRow" runat="server" visible="false"><td><uc:VpcGrid ID="VpcGrid" runat="server" /></td></tr>
                                        </table>
                                    </asp:PlaceHolder>
                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
                <dxtc:TabPage Name="Alerts">
                    <ContentCollection>
                        <dxw:ContentControl ID="ContentControl3" runat="server">
                            <asp:UpdatePanel ID="HostReservationAlertsPanel" runat="server">
                                <ContentTemplate>
                                    <dxge:ASPxGlobalEvents ID="ASPxGlobalEvents1" runat="server" />
                                    <vmps:Literal ID="InformationOnAlerts" runat="server" />
                                    <asp:CheckBox ID="EnableAlertByEmailCheckBox" runat="server" AutoPostBack="true" OnCheckedChanged="SendAlertCheckChange" />
                                    <table>
                                        <tr id="StorageLimitRow" runat="server"><td>
                                            <dxe:ASPxTrackBar ID="StorageLimit" runat="server" />
                                            <dxe:ASPxLabel ID="StorageThersholdValue" runat="server" />
                                        </td></tr>
                                        <tr id="MemoryLimitRow" runat="server"><td>
                                            <dxe:ASPxTrackBar ID="MemoryLimit" runat="server" />
                                            <dxe:ASPxLabel ID="MemoryThersholdValue" runat="server" />
                                        </td></tr>
                                        <tr id="CpuLimitRow" runat="server"><td>
                                            <dxe:ASPxTrackBar ID="CpuLimit" runat="server" />
                                            <dxe:ASPxLabel ID="CpuThersholdValue" runat="server" />
                                        </td></tr>
                                        <tr id="MachineLimitRow" runat="server"><td>
                                            <dxe:ASPxTrackBar ID="MachineLimit" runat="server" />
                                            <dxe:ASPxLabel ID="MachineThersholdValue" runat="server" />
                                        </td></tr>
                                        <tr id="AlertFrequencyRow" runat="server"><td>
                                            <vmps:Literal ID="Literal2" runat="server" />
                                            <dxe:ASPxSpinEdit ID="SendingFrequency" runat="server" />
                                        </td></tr>
                                    </table>
                                    <dxe:ASPxMemo ID="Emails" runat="server" />
                                    <asp:CheckBox ID="SendEmailToGroupAdmin" runat="server" />
                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
            </TabPages>
        </dxtc:ASPxPageControl>
        <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnOK_Click" />
    </vmps:TopicPanel>
</asp:Content>
