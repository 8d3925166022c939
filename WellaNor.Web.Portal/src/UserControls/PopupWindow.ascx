<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.PopupWindow" %>
<dxpc:ASPxPopupControl ID="PopupControl" runat="server">
    <FooterTemplate>
        <vmps:FormButtonBar ID="okButton" runat="server" />
        <asp:Image ID="sizeGrip" runat="server" />
    </FooterTemplate>
</dxpc:ASPxPopupControl>
