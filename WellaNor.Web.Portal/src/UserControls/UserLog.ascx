<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.UserLog" %>
<vmps:ContentPanel ID="TitlePanel" runat="server">
    <vmps:ContentPanelHeaderGridFilterSelectorCell ID="RecentEventFilter" runat="server" GridViewID="eventGrid" />
    <vmps:ContentPanelHeaderGridExportCell ID="mnuUserLogExport" runat="server" GridViewID="eventGrid" />
    <dxe:ASPxComboBox ID="cmbEventTypes" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbEventTypes_SelectedIndexChanged" />
    <dxe:ASPxComboBox ID="cmbItemsPerPage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbItemsPerPage_SelectedIndexChanged" />
    <vmps:GridView ID="eventGrid" runat="server" OnPreDataBinding="EventLog_PreDataBinding" OnHtmlDataCellPrepared="EventLog_HtmlDataCellPrepared">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="Type">
                <DataItemTemplate><asp:Image ID="imgType" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn FieldName="Timestamp" />
        </Columns>
    </vmps:GridView>
</vmps:ContentPanel>
