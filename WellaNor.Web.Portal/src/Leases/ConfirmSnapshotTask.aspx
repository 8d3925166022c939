<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.ConfirmSnapshotTask" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirmationMessage" runat="server" />
    <vmps:FormButtonBar ID="formButtonBar" runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
