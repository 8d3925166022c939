<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.AddServerBag" %>
<vmps:TopicPanel ID="pnlShowLeases" runat="server">
    <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="allServersGrid" />
    <vmps:ProxyTemplate ID="titleTemplate" runat="server">
        <vmps:Literal ID="btnSelectAll" runat="server" />
        <vmps:Literal ID="btnUnSelectAll" runat="server" />
    </vmps:ProxyTemplate>
    <vmps:GridView ID="allServersGrid" runat="server" KeyFieldName="VirtualMachineID">
        <Columns>
            <dxwgv:GridViewCommandColumn ShowSelectCheckbox="true" />
            <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>" FieldName="VirtualMachineName" />
        </Columns>
    </vmps:GridView>
</vmps:TopicPanel>
