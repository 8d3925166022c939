<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.ShowAdminPassword" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <table id="panel" runat="server">
        <tr>
            <td><vmps:Literal ID="Password" runat="server" /></td>
        </tr>
    </table>
</asp:Content>
