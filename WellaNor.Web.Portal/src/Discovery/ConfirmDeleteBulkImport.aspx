<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Discovery.ConfirmDeleteBulkImport" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirm" runat="server" />
    <vmps:FormButtonBar runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
