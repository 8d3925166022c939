<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.GroupList" %>
<vmps:TopicPanel ID="pnlGroups" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="lnkCreateNewGroup" runat="server" />
    <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="groupGrid" />
    <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="groupGrid" />
    <vmps:GridView ID="groupGrid" runat="server" OnPreDataBinding="groupGrid_PreDataBinding" OnHtmlRowCreated="groupGrid_HtmlRowCreated" OnCustomSummaryCalculate="grid_CustomSummaryCalculate">
        <Columns>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="GroupName">
                <DataItemTemplate><dxm:ASPxMenu ID="mnuGroup" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="GroupManagers" />
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="TotalVmAvailable" />
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="VMQuotaPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphQuota" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="MemoryPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphMemory" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="StoragePercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphStorage" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="PercentStorageUsedResGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphUsedStorage" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="TotalPmAvailable" />
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="TotalPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphTotal" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="PMQuotaPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphPhysicalQuota" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="TotalCmAvailable" />
            <dxwgv:GridViewDataTextColumn Caption="" FieldName="CMQuotaPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphCloudQuota" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
        <TotalSummary>
            <dxwgv:ASPxSummaryItem FieldName="TotalVmAvailable" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="VMQuotaPercentageGraph" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="MemoryPercentageGraph" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="StoragePercentageGraph" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="PercentStorageUsedResGraph" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="TotalPmAvailable" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="TotalPercentageGraph" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="PMQuotaPercentageGraph" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="TotalCmAvailable" SummaryType="Custom" />
            <dxwgv:ASPxSummaryItem FieldName="CMQuotaPercentageGraph" SummaryType="Custom" />
        </TotalSummary>
    </vmps:GridView>
</vmps:TopicPanel>
