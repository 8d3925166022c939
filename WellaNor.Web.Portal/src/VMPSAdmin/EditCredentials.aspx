<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.EditCredentials" %>
<%@ Register TagPrefix="uc" TagName="ViewCredentials" Src="~/UserControls/ViewCredentials.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:ViewCredentials ID="ViewCredentials" runat="server" />
</asp:Content>
