<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditGlobalProfile" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlTopic" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="lnkAdd" runat="server" />
        <vmps:CopySelector ID="ddlCopyProfile" runat="server" TextField="ProfileName" ValueField="GlobalProfileID" OnCopy="CopyBuildProfile" />
        <vmps:Literal ID="lblDescription" runat="server" />
        <dxe:ASPxTextBox ID="txtName" runat="server" />
        <dxe:ASPxMemo ID="txtDescription" runat="server" />
        <dxe:ASPxComboBox ID="cboPropertySets" runat="server" ValueType="System.Guid" />
        <vmps:CoolButton ID="setButton" runat="server" OnClick="setButton_Click" />
        <asp:Literal ID="litAddErrors" runat="server" />
        <uc:PropertyBag ID="propBag" runat="server" />
        <vmps:FormButtonBar ID="FormButtonBar1" runat="server" OnSubmit="btnOK_Click" />
    </vmps:TopicPanel>
</asp:Content>
