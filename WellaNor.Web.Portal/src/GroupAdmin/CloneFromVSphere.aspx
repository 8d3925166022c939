<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.CloneFromVSphere" %>
<%@ Register TagPrefix="uc" TagName="CloneFromVSphereSelector" Src="~/UserControls/CloneFromVSphereSelector.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:CloneFromVSphereSelector ID="vSphereSelector" runat="server" />
</asp:Content>
