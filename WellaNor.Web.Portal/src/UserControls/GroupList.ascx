<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.GroupList" %>
<vmps:TopicPanel ID="pnlGroups" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="lnkCreateNewGroup" runat="server" />
    <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="groupGrid" />
    <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="groupGrid" />
    <vmps:GridView ID="groupGrid" runat="server" OnPreDataBinding="groupGrid_PreDataBinding" OnHtmlRowCreated="groupGrid_HtmlRowCreated" OnCustomSummaryCalculate="grid_CustomSummaryCalculate">
        <Columns>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Name %>" FieldName="GroupName">
                <DataItemTemplate><dxm:ASPxMenu ID="mnuGroup" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,GroupManagers %>" FieldName="GroupManagers" />
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,TotalVmMachines %>" FieldName="TotalVmAvailable" />
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,VMQuotaPercentageGraph %>" FieldName="VMQuotaPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphQuota" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MemoryPercentageGraph %>" FieldName="MemoryPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphMemory" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,StoragePercentageGraph %>" FieldName="StoragePercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphStorage" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,PercentStorageUsedResGraph %>" FieldName="PercentStorageUsedResGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphUsedStorage" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,TotalPmMachines %>" FieldName="TotalPmAvailable" />
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,TotalPercentageGraph %>" FieldName="TotalPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphTotal" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,PMQuotaPercentageGraph %>" FieldName="PMQuotaPercentageGraph" UnboundType="String">
                <DataItemTemplate><vmps:HorizontalBar ID="graphPhysicalQuota" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,TotalCloudMachines %>" FieldName="TotalCmAvailable" />
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,CloudQuotaPercentageGraph %>" FieldName="CMQuotaPercentageGraph" UnboundType="String">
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
