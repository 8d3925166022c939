<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.HostNetworkSelector" %>
<div id="divHeader" runat="server">
    <vmps:Literal ID="lblAdd" runat="server" />
    <vmps:Literal ID="lnkCreateNewNetworkProfile" runat="server" />
</div>
<asp:Literal ID="litError" runat="server" />
<table>
    <asp:Repeater ID="NetworkRepeater" runat="server" OnItemCreated="NetworkRepeater_ItemCreated" OnItemDataBound="NetworkRepeater_ItemDataBound">
        <ItemTemplate>
            <tr>
                <td>
                    <dxe:ASPxCheckBox ID="cboSelected" runat="server" Checked='<%# IsNICReserved((Guid)Eval("HostNicID")) %>' />
                    <asp:HiddenField ID="hfHostNetworkID" runat="server" Value='<%# Eval("HostNicID") %>' />
                </td>
                <td id="tdNetworkPath" runat="server"></td>
                <td id="tdNetworkProfile" runat="server"><dxe:ASPxComboBox ID="ddlNetworkProfiles" runat="server" TextField="StaticIPv4NetworkProfileName" ValueField="ID" /></td>
            </tr>
        </ItemTemplate>
    </asp:Repeater>
</table>
<table id="noData" runat="server"><tr id="Tr1" runat="server"><td><asp:Literal ID="Literal1" runat="server" /></td></tr></table>
