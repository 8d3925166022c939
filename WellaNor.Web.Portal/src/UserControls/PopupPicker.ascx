<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.PopupPicker" %>
<%@ Register TagPrefix="uc" TagName="PopupWindow" Src="~/UserControls/PopupWindow.ascx" %>
<dxe:ASPxTextBox ID="pupTextBox" runat="server" />
<asp:HiddenField ID="pupHiddenValue" runat="server" />
<asp:HiddenField ID="pupHiddenValueId" runat="server" />
<vmps:CoolButtonBar ID="pupButtonBar" runat="server">
    <vmps:CoolButton ID="pupButton" runat="server" />
</vmps:CoolButtonBar>
<uc:PopupWindow ID="pupPopupControl" runat="server" />
