<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.NewRequest" %>
<%@ Register TagPrefix="uc" TagName="RequestPanel" Src="~/UserControls/RequestPanel.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:RequestPanel ID="reqList" runat="server" />
</asp:Content>
