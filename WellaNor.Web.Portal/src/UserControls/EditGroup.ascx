<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.EditGroup" %>
<%@ Register TagPrefix="uc" TagName="PopupPicker" Src="~/UserControls/PopupPicker.ascx" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<vmps:TopicPanel ID="pnlTopic" runat="server">
    <vmps:CopySelector ID="ddCopyGroup" runat="server" TextField="GroupName" ValueField="GroupID" OnCopy="CopyGroup" />
    <vmps:Literal ID="lblDescription" runat="server" />
    <dxe:ASPxTextBox ID="txtName" runat="server" />
    <vmps:MemoEx ID="txtDescription" runat="server" />
    <dxe:ASPxTextBox ID="txtAdministratorEmail" runat="server" />
    <uc:PopupPicker ID="MachinePrefix" runat="server" />
    <dxe:ASPxTextBox ID="txtAdContainer" runat="server" />
    <vmps:MultiUserPicker ID="txtAdminRole" runat="server" />
    <vmps:MultiUserPicker ID="txtSupportRole" runat="server" />
    <vmps:MultiUserPicker ID="txtUserRole" runat="server" />
    <uc:PropertyBag ID="provisioningGroupPropertyBag" runat="server" />
    <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnOK_Click" />
</vmps:TopicPanel>
