<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ConfirmDeleteReservation" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirm" runat="server" />
    <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
