<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.ConfirmReconfigureTask" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirmationMessage" runat="server" />
    <vmps:Literal ID="lblName" runat="server" />
    <table>
        <tr id="trSchedule" runat="server" visible="false">
            <td><vmps:DateTimeEdit ID="RequestDate" runat="server" /></td>
        </tr>
    </table>
    <vmps:FormButtonBar ID="FormButtonBar1" runat="server" OnSubmit="btnSubmit_Click" />
</asp:Content>
