<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.About" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:AboutInfo ID="AboutInfo1" runat="server" />
    <vmps:CoolButton ID="btnClose" runat="server" OnClick="btnClose_Click" />
</asp:Content>
