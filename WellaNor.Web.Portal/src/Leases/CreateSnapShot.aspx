<%@ Page Language="C#" MasterPageFile="~/MasterPages/Popup.Master" Inherits="WellaNor.Web.Leases.CreateSnapshot" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <asp:UpdatePanel ID="headerUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <vmps:Literal ID="lblHeading" runat="server" />
            <asp:Timer ID="SnapshotCreationTimer" runat="server" Enabled="false" OnTick="SnapshotCreationTimer_Tick" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <div id="divForm" runat="server">
        <table>
            <tr id="NameRow" runat="server">
                <td><vmps:Literal ID="lblName" runat="server" /></td>
                <td><dxe:ASPxTextBox ID="txtName" runat="server" /></td>
            </tr>
            <tr id="DescriptionRow" runat="server">
                <td><vmps:Literal ID="lblDescription" runat="server" /></td>
                <td><dxe:ASPxMemo ID="txtDescription" runat="server" /></td>
            </tr>
            <tr id="MemoryDumpRow" runat="server">
                <td><asp:CheckBox ID="chkMemoryDump" runat="server" /></td>
            </tr>
        </table>
    </div>
</asp:Content>
