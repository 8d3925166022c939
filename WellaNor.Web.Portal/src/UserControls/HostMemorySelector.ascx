<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.HostMemorySelector" %>
<div id="container" runat="server">
    <div id="divHeader" runat="server"><vmps:Literal ID="lblAdd" runat="server" /></div>
    <table>
        <tr><td id="reservedHeader" runat="server"></td></tr>
        <tr id="InfoRow" runat="server">
            <td><asp:Literal ID="litTotalMB" runat="server" /></td>
            <td id="reservedRow" runat="server"><asp:Literal ID="litResVM" runat="server" /></td>
            <td><asp:Literal ID="litVMMB" runat="server" /></td>
            <td><vmps:Spinner ID="txtMemory" runat="server" /></td>
        </tr>
    </table>
    <table id="noData" runat="server"><tr><td><asp:Literal ID="Literal1" runat="server" /></td></tr></table>
</div>
