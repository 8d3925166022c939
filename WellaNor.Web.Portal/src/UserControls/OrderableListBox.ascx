<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.OrderableListBox" %>
<dxe:ASPxListBox ID="ListBox" runat="server" />
<dxe:ASPxImage ID="imgMoveUp" runat="server" />
<dxe:ASPxImage ID="imgMoveDown" runat="server" />
<div id="lblPreviewList" runat="server">
    <a id="lblPreview" runat="server"><img id="Img1" runat="server" /></a>
</div>
<dxpc:ASPxPopupControl ID="ASPxPopupControl1" runat="server" />
<dxhf:ASPxHiddenField ID="hiddenField" runat="server" />
