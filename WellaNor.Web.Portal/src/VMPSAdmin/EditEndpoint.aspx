<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.EditEndpoint" %>
<%@ Register TagPrefix="uc" TagName="PopupPicker" Src="~/UserControls/PopupPicker.ascx" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<%@ Register TagPrefix="uc" TagName="ServerBag" Src="~/UserControls/ServerBag.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="EndpointTopicPanel" runat="server">
        <dxtc:ASPxPageControl ID="EndpointTabControl" runat="server">
            <TabPages>
                <dxtc:TabPage>
                    <ContentCollection>
                        <dxw:ContentControl runat="server">
                            <asp:UpdatePanel ID="ProxyInfoUpdatePanel" runat="server">
                                <ContentTemplate>
                                    <dxe:ASPxTextBox ID="EndpointName" runat="server" />
                                    <vmps:MemoEx ID="EndpointDescription" runat="server" />
                                    <table>
                                        <tr id="AddressRow" runat="server"><td><dxe:ASPxTextBox ID="EndpointAddress" runat="server" /></td></tr>
                                        <tr><td><uc:PopupPicker ID="EndpointCredential" runat="server" /></td></tr>
                                        <tr id="dataCenterRow" runat="server"><td><vmps:Literal ID="SkillList" runat="server" /><dxe:ASPxComboBox ID="VirtualDataCenterSkills" runat="server" /></td></tr>
                                        <tr id="vCloudRow" runat="server" visible="false"><td><dxe:ASPxTextBox ID="Organization" runat="server" /></td></tr>
                                        <tr id="ProxyCheckboxRow" runat="server"><td><asp:CheckBox ID="chkUseProxy" runat="server" AutoPostBack="true" /></td></tr>
                                        <tr id="ProxyDataRow" runat="server"><td><table>
                                            <tr id="ProxyAddressRow" runat="server"><td><vmps:Literal ID="lblEndpointProxyAddress" runat="server" /><dxe:ASPxTextBox ID="EndpointProxyAddress" runat="server" /></td></tr>
                                            <tr id="ProxyPortRow" runat="server"><td><vmps:Literal ID="lblEndpointProxyPort" runat="server" /><dxe:ASPxSpinEdit ID="EndpointProxyPort" runat="server" /></td></tr>
                                            <tr id="ProxyCredRow" runat="server"><td><vmps:Literal ID="lblEndpointProxyCredential" runat="server" /><uc:PopupPicker ID="EndpointProxyCredential" runat="server" /></td></tr>
                                        </table></td></tr>
                                        <tr id="VCNSCheckboxRow" runat="server"><td><asp:CheckBox ID="chkUseVCNS" runat="server" AutoPostBack="true" /></td></tr>
                                        <tr id="VCNSDataRow" runat="server"><td><table>
                                            <tr id="VCNSAddressRow" runat="server"><td><vmps:Literal ID="lblEndpointVCNSAddress" runat="server" /><dxe:ASPxTextBox ID="EndpointVCNSAddress" runat="server" /></td></tr>
                                            <tr id="VCNSCredRow" runat="server"><td><vmps:Literal ID="lblEndpointVCNSCredential" runat="server" /><uc:PopupPicker ID="EndpointVCNSCredential" runat="server" /></td></tr>
                                        </table></td></tr>
                                    </table>
                                </ContentTemplate>
                            </asp:UpdatePanel>
                            <uc:PropertyBag ID="EndpointProperties" runat="server" />
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
                <dxtc:TabPage Name="DetailsTab">
                    <ContentCollection>
                        <dxw:ContentControl runat="server">
                            <dxe:ASPxTextBox ID="EndpointDataCenter" runat="server" />
                            <dxe:ASPxTextBox ID="EndpointRow" runat="server" />
                            <dxe:ASPxTextBox ID="EndpointRack" runat="server" />
                            <table>
                                <tr id="ServerRow" runat="server" visible="false"><td><vmps:Literal ID="Literal1" runat="server" /><uc:ServerBag ID="serverBag" runat="server" /></td></tr>
                            </table>
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
            </TabPages>
        </dxtc:ASPxPageControl>
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="OKButton" runat="server" OnSubmit="OKButton_Click" />
</asp:Content>
