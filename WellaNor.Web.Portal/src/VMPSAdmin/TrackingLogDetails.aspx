<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.TrackingLogDetails" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <vmps:Literal ID="stackTrace" runat="server" />
</asp:Content>
