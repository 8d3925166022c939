<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditGroup" %>
<%@ Register TagPrefix="uc" TagName="EditGroup" Src="~/UserControls/EditGroup.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:EditGroup runat="server" />
</asp:Content>
