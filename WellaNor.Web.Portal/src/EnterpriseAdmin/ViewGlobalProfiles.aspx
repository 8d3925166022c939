<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ViewGlobalProfiles" %>
<%@ Register TagPrefix="uc" TagName="GlobalProfileList" Src="~/UserControls/GlobalProfileList.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:GlobalProfileList ID="profileList" runat="server" />
</asp:Content>
