<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.AddServer" %>
<%@ Register TagPrefix="uc" TagName="AddServerBag" Src="~/UserControls/AddServerBag.ascx" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <vmps:Banner ID="banner" runat="server" />
    <uc:AddServerBag ID="serverBag" runat="server" />
    <vmps:FormButtonBar ID="okButton" runat="server" OnSubmit="okButton_Submit" />
</asp:Content>
