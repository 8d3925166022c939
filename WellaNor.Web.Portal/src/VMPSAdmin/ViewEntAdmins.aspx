<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ViewEntAdmins" %>
<%@ Register TagPrefix="uc" TagName="EnterpriseAdminList" Src="~/UserControls/EnterpriseAdminList.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:EnterpriseAdminList ID="adminList" runat="server" />
</asp:Content>
