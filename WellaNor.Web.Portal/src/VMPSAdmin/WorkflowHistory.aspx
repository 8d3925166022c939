<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.WorkflowHistory" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="WorkflowPanel" runat="server">
        <vmps:ContentPanelHeaderCell ID="ContentPanelHeaderCell1" runat="server">
            <vmps:Literal ID="Literal2" runat="server" />
            <dxe:ASPxComboBox ID="cmbItemsPerPage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbItemsPerPage_SelectedIndexChanged" />
        </vmps:ContentPanelHeaderCell>
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="WorkflowListGrid" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <vmps:GridViewEx ID="WorkflowListGrid" runat="server" Settings-ShowFilterRow="true" OnPreDataBinding="WorkflowListGrid_PreDataBinding" OnHtmlDataCellPrepared="WorkflowListGrid_HtmlDataCellPrepared" OnAutoFilterCellEditorInitialize="WorkflowListGrid_AutoFilterCellEditorInitialize">
                    <Columns>
                        <dxwgv:GridViewDataTextColumn FieldName="WorkflowDefinitionName">
                            <DataItemTemplate><vmps:Literal ID="WorkflowActions" runat="server" /></DataItemTemplate>
                        </dxwgv:GridViewDataTextColumn>
                        <dxwgv:GridViewDataComboBoxColumn FieldName="WorkflowHistoryLatestResultView.ResultCode">
                            <DataItemTemplate><vmps:Literal ID="lblResult" runat="server" /></DataItemTemplate>
                        </dxwgv:GridViewDataComboBoxColumn>
                        <dxwgv:GridViewDataTextColumn FieldName="WorkflowHistoryLatestResultView.ClaimedDatetime" />
                        <dxwgv:GridViewDataTextColumn FieldName="WorkflowHistoryLatestResultView.CompletedDatetime" />
                    </Columns>
                </vmps:GridViewEx>
            </ContentTemplate>
        </asp:UpdatePanel>
    </vmps:TopicPanel>
</asp:Content>
