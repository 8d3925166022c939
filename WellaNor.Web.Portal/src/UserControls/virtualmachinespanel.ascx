<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.VirtualMachinePanel" %>
<%@ Register TagPrefix="uc" TagName="VirtualMachineGrid" Src="~/UserControls/VirtualMachineGrid.ascx" %>
<vmps:TopicPanel ID="pnlShowLeases" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="lnkRequestVM" runat="server" />
    <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="machineGrid" />
    <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="machineGrid" />
    <vmps:ContentPanelHeaderGridExportCell ID="mnuExportSelector" runat="server" GridViewID="machineGrid" />
    <uc:VirtualMachineGrid ID="gridControl" runat="server" />
</vmps:TopicPanel>
