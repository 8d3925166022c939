<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.Logon.Logon" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <vmps:Banner ID="banner" runat="server" />
    <asp:RadioButtonList ID="rblUser" runat="server" />
    <dxe:ASPxTextBox ID="txtUserName" runat="server" />
    <vmps:CoolButton ID="btnLogon" runat="server" OnClick="btnLogon_Click" />
</asp:Content>
