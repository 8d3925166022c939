<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.WorkflowInstanceDetails" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <dxt:ASPxTimer ID="ASPxTimer1" runat="server" />
    <vmps:TopicPanel ID="InstancePanel" runat="server">
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="InstanceGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="InstanceGrid" />
        <vmps:GridView ID="InstanceGrid" runat="server" OnInitFilter="InstanceGrid_InitFilter" OnHtmlRowCreated="InstanceGrid_OnHtmlRowCreated">
            <Columns>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,WorkflowDefinitionName %>" FieldName="WorkflowDefinitionName" />
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Status %>">
                    <DataItemTemplate><vmps:Literal ID="Status" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
