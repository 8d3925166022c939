<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Discovery.BulkImportDetails" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="ImportDetailsPanel" runat="server">
        <dxpc:ASPxPopupControl ID="ViewStackTrace" runat="server" />
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="bulkImportDetailsGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="bulkImportDetailsGrid" />
        <vmps:GridView ID="bulkImportDetailsGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding" OnHtmlDataCellPrepared="Grid_HtmlDataCellPrepared">
            <Columns>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>" FieldName="Machine">
                    <DataItemTemplate><dxm:ASPxMenu ID="MachineMenu" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Details %>" FieldName="Details">
                    <DataItemTemplate><dxe:ASPxImage ID="imgDetails" runat="server" Visible="false" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="FormButtonBar" runat="server" />
</asp:Content>
