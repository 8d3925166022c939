<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.LeaseStatus" %>
<%@ Register TagPrefix="uc" TagName="VirtualMachinePanel" Src="~/UserControls/virtualmachinespanel.ascx" %>
<%@ Register TagPrefix="uc" TagName="ReclamationRequestGrid" Src="~/UserControls/ReclamationRequestGrid.ascx" %>
<%@ Register TagPrefix="uc" TagName="ExpiredMachines" Src="~/UserControls/ExpiredMachines.ascx" %>
<%@ Register TagPrefix="uc" TagName="UserLog" Src="~/UserControls/UserLog.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="lnkCreateReservation" runat="server" />
        <uc:VirtualMachinePanel ID="pnlShowLeases" runat="server" QueryMode="Self" />
        <dxcb:ASPxCallback ID="ASPxCallback1" runat="server" OnCallback="VMRequestCallback_Callback" />
        <asp:HiddenField ID="approvalRequestID" runat="server" />
        <asp:HiddenField ID="approvalType" runat="server" />
        <vmps:ContentPanel ID="pnlPendingRequests" runat="server">
            <vmps:ContentPanelHeaderGridExportCell ID="mnuPendingRequestsExport" runat="server" GridViewID="requestGrid" />
            <vmps:GridView ID="requestGrid" runat="server" OnPreDataBinding="requestGrid_PreDataBinding" OnHtmlRowCreated="requestGrid_HtmlRowCreated">
                <Columns>
                    <dxwgv:GridViewDataTextColumn FieldName="MachineName">
                        <DataItemTemplate>
                            <vmps:Literal ID="lnkPendingRequestsName" runat="server" />
                        </DataItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn FieldName="ApproverComments" />
                    <dxwgv:GridViewDataTextColumn Name="Approval?">
                        <DataItemTemplate>
                            <asp:Panel ID="panelApproval" runat="server" Visible="false" />
                        </DataItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                </Columns>
            </vmps:GridView>
        </vmps:ContentPanel>
        <vmps:ContentPanel ID="pnlReclamationGrid" runat="server">
            <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuReclamationRequestsColumns" runat="server" GridViewID="reclamationRequestGrid" />
            <vmps:ContentPanelHeaderGridExportCell ID="mnuReclamationRequestsExport" runat="server" GridViewID="reclamationRequestGrid" />
            <uc:ReclamationRequestGrid ID="reclamationRequests" runat="server" />
        </vmps:ContentPanel>
        <uc:ExpiredMachines ID="pnlExpiringVms" runat="server" QueryMode="AllMachines" />
        <uc:UserLog ID="userLog" runat="server" />
    </vmps:TopicPanel>
</asp:Content>
