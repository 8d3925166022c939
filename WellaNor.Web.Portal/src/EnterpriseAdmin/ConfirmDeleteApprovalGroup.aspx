<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ConfirmDeleteApprovalGroup" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirm" runat="server" />
    <vmps:CoolButton ID="btnOK" runat="server" OnClick="btnOK_Click" />
</asp:Content>
