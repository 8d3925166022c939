<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ViewApprovalPolicies" %>
<%@ Register TagPrefix="uc" TagName="ApprovalGroupList" Src="~/UserControls/ApprovalGroupList.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:ApprovalGroupList ID="pnlGroups" runat="server" />
    <vmps:TopicPanel ID="pnlPolicies" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="lnkCreateNewPolicy" runat="server" />
        <vmps:ContentPanelHeaderGridExportCell ID="ContentPanelHeaderGridExportCell1" runat="server" GridViewID="groupGrid" />
        <vmps:GridView ID="groupGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding" OnHtmlRowCreated="groupGrid_HtmlRowCreated">
            <Columns>
                <dxwgv:GridViewDataTextColumn FieldName="PolicyName">
                    <DataItemTemplate><dxm:ASPxMenu ID="mnuGroup" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
