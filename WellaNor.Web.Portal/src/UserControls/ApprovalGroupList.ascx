<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ApprovalGroupList" %>
<vmps:TopicPanel ID="pnlGroups" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="lnkCreateNewGroup" runat="server" />
    <vmps:ContentPanelHeaderGridExportCell ID="ContentPanelHeaderGridExportCell1" runat="server" GridViewID="groupGrid" />
    <vmps:GridView ID="groupGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding" OnHtmlRowCreated="groupGrid_HtmlRowCreated">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="GroupName">
                <DataItemTemplate><dxm:ASPxMenu ID="mnuGroup" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
</vmps:TopicPanel>
