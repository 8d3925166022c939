<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.AgentConfiguration" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:Literal ID="Literal1" runat="server" />
        <dxe:ASPxTextBox ID="txtName" runat="server" />
        <vmps:Literal ID="Literal2" runat="server" />
        <vmps:ProxyAgentPicker ID="txtProxyAgent" runat="server" />
        <vmps:Literal ID="Literal3" runat="server" />
        <vmps:MemoEx ID="txtComments" runat="server" />
        <asp:Literal ID="litHelpText" runat="server" />
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="FormButtonBar1" runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
