<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.CloneFromVSphereSelector" %>
<vmps:TopicPanel ID="TopicPanel1" runat="server">
    <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="vmGrid" />
    <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="vmGrid" />
    <asp:UpdatePanel ID="updatePanel" runat="server">
        <ContentTemplate>
            <vmps:ProxyTemplate ID="ProxyTemplate1" runat="server" />
            <vmps:GridViewEx ID="vmGrid" runat="server" EnableServerSidePaging="true" SettingsBehavior-AllowFocusedRow="true">
                <Columns>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>" FieldName="VirtualMachineName" />
                </Columns>
            </vmps:GridViewEx>
            <dxpg:ASPxPager ID="aspxPager" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdateProgress ID="updateProgress" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
</vmps:TopicPanel>
