<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.HardwarePanel" %>
<table>
    <tr id="HardwareRow" runat="server" visible="false">
        <td><vmps:Literal ID="ServerNameLabel" runat="server" /></td>
        <td><vmps:Literal ID="HardwareNameLiteral" runat="server" /></td>
    </tr>
</table>
<dxe:ASPxTextBox ID="DataCenterText" runat="server" />
<vmps:Literal ID="DataCenterStatic" runat="server" />
<dxe:ASPxTextBox ID="RowText" runat="server" />
<vmps:Literal ID="RowStatic" runat="server" />
<dxe:ASPxTextBox ID="RackText" runat="server" />
<vmps:Literal ID="RackStatic" runat="server" />
