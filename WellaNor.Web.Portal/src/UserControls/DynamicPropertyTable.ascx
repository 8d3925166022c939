<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.DynamicPropertyTable" %>
<asp:Panel ID="pnlPlaceholder" runat="server">
    <table><vmps:Placeholder ID="phDynamicControls" runat="server" /></table>
</asp:Panel>
