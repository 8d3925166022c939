<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ConfirmDeletePropertySet" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="ContentPanel1" runat="server">
        <vmps:Literal ID="lblConfirmDeletePropertySet" runat="server" />
        <vmps:Literal ID="Literal1" runat="server" />
        <vmps:CoolButton ID="btnOK" runat="server" OnClick="btnOK_Click" />
    </vmps:TopicPanel>
</asp:Content>
