<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.EditApprovalGroup" %>
<%@ Register TagPrefix="uc" TagName="RoleDelegatesList" Src="~/UserControls/RoleDelegatesList.ascx" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<vmps:TopicPanel ID="pnlTopic" runat="server">
    <dxe:ASPxTextBox ID="txtName" runat="server" />
    <vmps:MemoEx ID="txtDescription" runat="server" />
    <dxe:ASPxTextBox ID="txtAdministratorEmail" runat="server" />
    <vmps:MultiUserPicker ID="txtAdminRole" runat="server" />
    <vmps:Literal ID="lblApprovalDelegation" runat="server" />
    <uc:RoleDelegatesList ID="roleDelegatesList" runat="server" />
    <vmps:Literal ID="lblCustomProperties" runat="server" />
    <uc:PropertyBag ID="customProperties" runat="server" />
    <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnOK_Click" />
</vmps:TopicPanel>
