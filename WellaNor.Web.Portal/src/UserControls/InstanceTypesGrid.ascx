<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.InstanceTypesGrid" %>
<%@ Register TagPrefix="uc" TagName="ListBoxPicker" Src="~/UserControls/ListBoxPicker.ascx" %>
<uc:ListBoxPicker ID="InstanceTypeListBox" runat="server" />
