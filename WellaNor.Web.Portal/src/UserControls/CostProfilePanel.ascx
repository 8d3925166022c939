<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.CostProfilePanel" %>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
        <table id="CostProfileNamePanel" runat="server">
            <tr>
                <td><vmps:Literal ID="Literal13" runat="server" /></td>
                <td><dxe:ASPxComboBox ID="CostProfileName" runat="server" AutoPostBack="true" OnSelectedIndexChanged="CostProfileName_OnSelectedIndexChanged" /></td>
            </tr>
        </table>
        <vmps:Literal ID="CostProfileNameStatic" runat="server" Visible="false" />
        <table>
            <tr id="trCostDesc" runat="server">
                <td><vmps:Literal ID="Literal15" runat="server" /></td>
                <td><vmps:Literal ID="CostProfileDescription" runat="server" /></td>
            </tr>
            <tr id="trHostCost" runat="server">
                <td><vmps:Literal ID="Literal16" runat="server" /></td>
                <td><vmps:Literal ID="CostProfileMemoryCost" runat="server"><vmps:LiteralArg /></vmps:Literal></td>
            </tr>
            <tr id="trStorageCost" runat="server">
                <td><vmps:Literal ID="Literal17" runat="server" /></td>
                <td><vmps:Literal ID="CostProfileDiskCost" runat="server"><vmps:LiteralArg /></vmps:Literal></td>
            </tr>
            <tr id="trCpuCost" runat="server">
                <td><vmps:Literal ID="Literal1" runat="server" /></td>
                <td><vmps:Literal ID="CostProfileCpuCost" runat="server"><vmps:LiteralArg /></vmps:Literal></td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
