<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.CloneFromVCloud" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="vmGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="vmGrid" />
        <vmps:GridView ID="vmGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding">
            <Columns>
                <dxwgv:GridViewDataTextColumn FieldName="VirtualMachineName" Caption="<%$ Resources:Titles, MachineName %>" />
                <dxwgv:GridViewDataTextColumn Name="VappTemplate" FieldName="ParentVirtualMachine.VirtualMachineName" Caption="<%$ Resources:Titles, VappTemplate %>" Visible="false" ShowInCustomizationForm="false" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
