<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ViewTrackingLog" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="LogViewerPanel" runat="server">
        <vmps:ContentPanelHeaderCell ID="ContentPanelHeaderCell1" runat="server">
            <vmps:Literal ID="Literal1" runat="server" />
            <dxe:ASPxComboBox ID="cmbItemsPerPage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbItemsPerPage_SelectedIndexChanged" />
        </vmps:ContentPanelHeaderCell>
        <dxpc:ASPxPopupControl ID="ViewStackTrace" runat="server" />
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="trackingLogViewerGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="trackingLogViewerGrid" />
        <vmps:ContentPanelHeaderGridExportCell ID="mnuExportSelector" runat="server" GridViewID="trackingLogViewerGrid" />
        <vmps:GridView ID="trackingLogViewerGrid" runat="server" Settings-ShowFilterRow="true" OnInitFilter="trackingLogViewerGrid_InitFilter" OnPreDataBinding="trackingLogViewerGrid_PreDataBinding" OnHtmlDataCellPrepared="trackingLogViewerGrid_HtmlDataCellPrepared" OnAutoFilterCellEditorInitialize="trackingLogViewerGrid_AutoFilterCellEditorInitialize">
            <Columns>
                <dxwgv:GridViewDataComboBoxColumn Caption="<%$ Resources:Titles,Severity %>" FieldName="Severity">
                    <DataItemTemplate><vmps:Literal ID="lblSeverity" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataComboBoxColumn>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,LogDatetimeUTC %>" FieldName="LogDatetimeUTC" />
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Message %>" FieldName="Message" />
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,StackTrace %>" FieldName="StackTrace">
                    <DataItemTemplate><img id="imgStackTrace" runat="server" visible="false" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="FormButtonBar" runat="server" />
</asp:Content>
