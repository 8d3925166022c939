<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.RequestPanel" %>
<vmps:TopicPanel ID="RequestTopicPanel" runat="server">
    <vmps:GridView ID="templateGrid" runat="server" OnPreDataBinding="templateGrid_DataBind" OnHtmlRowCreated="templateGrid_OnHtmlRowCreated">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="Group.GroupName" GroupIndex="0" />
            <dxwgv:GridViewDataTextColumn FieldName="Template.VirtualMachineTemplateName">
                <DataItemTemplate><vmps:Literal ID="lblTemplate" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn FieldName="ExpireDays" />
            <dxwgv:GridViewDataTextColumn FieldName="StorageGB" />
        </Columns>
        <Templates>
            <GroupRowContent><vmps:Literal ID="lblGroup" runat="server" /></GroupRowContent>
        </Templates>
    </vmps:GridView>
</vmps:TopicPanel>
