<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.OnOffOption" %>
<dxe:ASPxRadioButton ID="OnButton" runat="server" GroupName="OnOff" />
<dxe:ASPxRadioButton ID="OffButton" runat="server" GroupName="OnOff" />
