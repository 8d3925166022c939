<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.WorkflowHistoryDetails" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="WorkflowPanel" runat="server">
        <vmps:ContentPanelHeaderCell ID="ContentPanelHeaderCell1" runat="server">
            <vmps:Literal ID="Literal2" runat="server" />
            <dxe:ASPxComboBox ID="cmbItemsPerPage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbItemsPerPage_SelectedIndexChanged" />
        </vmps:ContentPanelHeaderCell>
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="WorkflowHistoryResultsGrid" />
        <vmps:Literal ID="Literal1" runat="server" />
        <vmps:Literal ID="WorkflowName" runat="server" />
        <vmps:Literal ID="Literal5" runat="server" />
        <vmps:Literal ID="ScheduleDesc" runat="server" />
        <vmps:Literal ID="Literal4" runat="server" />
        <vmps:Literal ID="Skills" runat="server" />
        <vmps:Literal ID="Literal3" runat="server" />
        <vmps:Literal ID="TriggeringUser" runat="server" />
        <vmps:GridView ID="WorkflowHistoryResultsGrid" runat="server" Settings-ShowFilterRow="true" OnPreDataBinding="WorkflowHistoryResultsGrid_PreDataBinding" OnHtmlDataCellPrepared="WorkflowHistoryResultsGrid_HtmlDataCellPrepared" OnAutoFilterCellEditorInitialize="WorkflowHistoryResultsGrid_AutoFilterCellEditorInitialize">
            <Columns>
                <dxwgv:GridViewDataComboBoxColumn FieldName="ResultCode">
                    <DataItemTemplate><vmps:Literal ID="lblResult" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataComboBoxColumn>
                <dxwgv:GridViewDataTextColumn FieldName="ClaimedDatetime" />
                <dxwgv:GridViewDataTextColumn FieldName="CompletedDatetime" />
                <dxwgv:GridViewDataTextColumn FieldName="TrackingLogItemId">
                    <DataItemTemplate><vmps:Literal ID="lblLogs" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="FormButtonBar" runat="server" />
</asp:Content>
