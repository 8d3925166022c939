<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ViewAuditLog" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="AuditLogViewerPanel" runat="server">
        <vmps:ContentPanelHeaderCell ID="ContentPanelHeaderCell1" runat="server">
            <vmps:Literal ID="Literal1" runat="server" />
            <dxe:ASPxComboBox ID="cmbItemsPerPage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbItemsPerPage_SelectedIndexChanged" />
        </vmps:ContentPanelHeaderCell>
        <dxpc:ASPxPopupControl ID="ViewCustomProperties" runat="server" />
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="AuditLogViewerGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="AuditLogViewerGrid" />
        <vmps:ContentPanelHeaderGridExportCell ID="mnuExportSelector" runat="server" GridViewID="AuditLogViewerGrid" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <vmps:GridView ID="AuditLogViewerGrid" runat="server" OnInitFilter="Grid_InitFilter" OnPreDataBinding="AuditLogViewerGrid_PreDataBinding" OnHtmlDataCellPrepared="AuditLogViewerGrid_HtmlDataCellPrepared">
                    <Columns>
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Properties %>">
                            <DataItemTemplate><img id="imgProperties" runat="server" visible="false" /></DataItemTemplate>
                        </dxwgv:GridViewDataTextColumn>
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,LogID %>" FieldName="Id" />
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,LogDatetimeUTC %>" FieldName="LogDatetimeUtc" />
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Message %>" FieldName="Message" />
                    </Columns>
                </vmps:GridView>
            </ContentTemplate>
        </asp:UpdatePanel>
    </vmps:TopicPanel>
</asp:Content>
