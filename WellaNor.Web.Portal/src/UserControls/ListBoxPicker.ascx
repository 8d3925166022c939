<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ListBoxPicker" %>
<dxe:ASPxListBox ID="SelectedListBox" runat="server" SelectionMode="CheckColumn" />
