<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ConfirmDeleteNetworkProfile" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:ContentPanel ID="ContentPanel1" runat="server">
        <vmps:Literal ID="lblConfirm" runat="server">
            <vmps:LiteralArg Bold="true" />
        </vmps:Literal>
        <vmps:Literal ID="Literal1" runat="server" />
        <vmps:FormButtonBar ID="FormButtonBar1" runat="server" OnSubmit="btnOK_Click" />
    </vmps:ContentPanel>
</asp:Content>
