<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Discovery.BulkImports" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="ContentPanelHeaderLinkCell1" runat="server" />
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="importGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="importGrid" />
        <vmps:GridView ID="importGrid" runat="server" KeyFieldName="Id">
            <Columns>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Name %>" Name="MenuColumn">
                    <DataItemTemplate><dxm:ASPxMenu ID="ImportMenu" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
