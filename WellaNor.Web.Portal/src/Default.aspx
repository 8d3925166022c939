<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.DefaultPage" %>
<%@ Register TagPrefix="uc" TagName="UserLog" Src="~/UserControls/UserLog.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:ContentPanel ID="pnlWelcome" runat="server" Visible="false">
        <vmps:Literal ID="txtWelcome" runat="server" />
    </vmps:ContentPanel>
    <vmps:ContentPanel ID="pnlNoAccessAvailable" runat="server">
        <vmps:Literal ID="txtNoAccessAvailable" runat="server" />
    </vmps:ContentPanel>
    <vmps:ContentPanel ID="pnlSupportInfo" runat="server" Visible="false">
        <vmps:Literal ID="txtSupportInfo" runat="server" />
    </vmps:ContentPanel>
    <uc:UserLog ID="userLog" runat="server" />
</asp:Content>
