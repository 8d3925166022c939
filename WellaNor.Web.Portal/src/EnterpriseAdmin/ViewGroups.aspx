<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ViewGroups" %>
<%@ Register TagPrefix="uc" TagName="GroupList" Src="~/UserControls/GroupList.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:GroupList runat="server" />
</asp:Content>
