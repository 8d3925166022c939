<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.Discovery.BulkImportStatusDetails" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <vmps:Literal ID="Details" runat="server" />
</asp:Content>
