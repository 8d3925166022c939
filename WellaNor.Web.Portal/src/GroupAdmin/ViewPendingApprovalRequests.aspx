<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.ViewPendingApprovalRequests" %>
<%@ Register TagPrefix="uc" TagName="ApprovalDelegatesList" Src="~/UserControls/ApprovalDelegatesList.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <asp:Panel ID="pnlApprovalDelegation" runat="server">
        <uc:ApprovalDelegatesList ID="approvalDelegatesList" runat="server" />
    </asp:Panel>
    <asp:Panel ID="pnlMainContent" runat="server" />
</asp:Content>
