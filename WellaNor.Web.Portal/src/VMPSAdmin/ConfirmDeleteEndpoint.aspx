<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ConfirmDeleteEndpoint" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirm" runat="server" />
    <dxe:ASPxCheckBox ID="DeleteCredentials" runat="server" />
    <vmps:FormButtonBar runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
