<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.ConnectToKvm" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <dxt:ASPxTimer ID="Timer" runat="server" />
    <dxcp:ASPxCallbackPanel ID="CallbackPanel" runat="server">
        <vmps:Literal ID="lblName" runat="server" />
        <asp:PlaceHolder ID="TicketDetail" runat="server" Visible="false">
            <vmps:Literal ID="Literal1" runat="server" />
            <vmps:Literal ID="lblConsoleType" runat="server" />
            <vmps:Literal ID="Literal3" runat="server" />
            <vmps:Literal ID="lblAddress" runat="server" />
            <vmps:Literal ID="Literal5" runat="server" />
            <vmps:Literal ID="lblPort" runat="server" />
            <vmps:Literal ID="Literal7" runat="server" />
            <vmps:Literal ID="lblSecurePort" runat="server" />
            <vmps:Literal ID="Literal9" runat="server" />
            <vmps:Literal ID="lblPassword" runat="server" />
            <vmps:Literal ID="Literal11" runat="server" />
            <vmps:Literal ID="lblExpires" runat="server" />
        </asp:PlaceHolder>
        <dxe:ASPxButton ID="StartNow" runat="server" />
        <div id="Loading" runat="server">
            <vmps:Literal ID="lblRequestTicket" runat="server" />
        </div>
    </dxcp:ASPxCallbackPanel>
    <vmps:FormButtonBar ID="FormButtonBar1" runat="server" />
</asp:Content>
