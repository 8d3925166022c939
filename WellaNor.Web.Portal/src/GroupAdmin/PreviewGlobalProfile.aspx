<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.PreviewGlobalProfile" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <uc:PropertyBag ID="propBag" runat="server" />
</asp:Content>
