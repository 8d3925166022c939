<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.CloneFromScvmm" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="vmGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="vmGrid" />
        <vmps:GridView ID="vmGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding">
            <Columns>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Name %>" FieldName="Name" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
