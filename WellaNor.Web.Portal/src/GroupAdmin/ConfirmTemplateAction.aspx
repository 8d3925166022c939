<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.ConfirmTemplateAction" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblMessage" runat="server"><vmps:LiteralArg /></vmps:Literal>
    <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
