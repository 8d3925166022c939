<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditHost" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<%@ Register TagPrefix="uc" TagName="CostProfilePanel" Src="~/UserControls/CostProfilePanel.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="heading" runat="server">
        <vmps:Literal ID="txtName" runat="server" />
        <table>
            <tr id="rowAgent" runat="server"><td><vmps:Literal ID="txtProxyAgent" runat="server" /></td></tr>
            <tr id="LocationRow" runat="server"><td><dxe:ASPxComboBox ID="ddlLocation" runat="server" /></td></tr>
        </table>
        <vmps:MemoEx ID="txtComments" runat="server" />
        <vmps:MultiSelectComboBox ID="lstGroups" runat="server" />
        <uc:PropertyBag ID="propBag" runat="server" />
        <dxtc:ASPxPageControl ID="TabControl" runat="server">
            <TabPages>
                <dxtc:TabPage Name="CostProfile">
                    <ContentCollection>
                        <dxw:ContentControl runat="server">
                            <uc:CostProfilePanel ID="costProfilePanel" runat="server" />
                            <div id="divHeader" runat="server" />
                            <asp:UpdatePanel ID="GridPanel" runat="server">
                                <ContentTemplate>
                                    <vmps:GridView ID="hostToStorageGrid" runat="server" KeyFieldName="HostToStorageID" OnCustomUnboundColumnData="Grid_CustomUnboundColumnData" OnRowUpdating="HostToStorageGrid_RowUpdating">
                                        <Columns>
                                            <dxwgv:GridViewCommandColumn EditButton-Visible="true" />
                                            <dxwgv:GridViewDataComboBoxColumn Name="StorageCostProfile" FieldName="StorageCostProfile.Name" />
                                            <dxwgv:GridViewDataComboBoxColumn Name="HostStorageReservationPolicy" FieldName="HostStorageReservationPolicy.Name" />
                                            <dxwgv:GridViewDataTextColumn FieldName="StorageCost" UnboundType="Decimal" />
                                        </Columns>
                                    </vmps:GridView>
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
