<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.AuditLogDetails" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <uc:PropertyBag ID="PropertiesBag" runat="server" />
</asp:Content>
