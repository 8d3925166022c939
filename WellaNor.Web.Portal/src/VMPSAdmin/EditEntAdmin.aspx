<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.EditEntAdmin" %>
<%@ Register TagPrefix="uc" TagName="ListBoxPicker" Src="~/UserControls/ListBoxPicker.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="heading" runat="server">
        <dxe:ASPxTextBox ID="txtName" runat="server" />
        <vmps:MemoEx ID="txtDesc" runat="server" />
        <vmps:MultiUserPicker ID="txtMembers" runat="server" />
        <uc:ListBoxPicker ID="Hosts" runat="server" />
    </vmps:TopicPanel>
    <vmps:FormButtonBar runat="server" OnSubmit="OK_Click" />
</asp:Content>
