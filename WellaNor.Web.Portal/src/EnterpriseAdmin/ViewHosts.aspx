<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ViewHosts" %>
<%@ Register TagPrefix="uc" TagName="HostList" Src="~/UserControls/HostList.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:HostList ID="HostList" runat="server" />
</asp:Content>
