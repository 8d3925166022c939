<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.AddAmazonAmi" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="amiGrid" />
        <vmps:ContentPanelHeaderGridFilterSelectorCell ID="mnuFilterSelector" runat="server" GridViewID="amiGrid" />
        <asp:UpdatePanel ID="updatePanel" runat="server">
            <ContentTemplate>
                <vmps:GridViewEx ID="amiGrid" runat="server" EnableServerSidePaging="true" SettingsBehavior-AllowFocusedRow="true">
                    <Columns>
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Name %>" FieldName="Name" />
                        <dxwgv:GridViewDataTextColumn FieldName="AmazonImageId" />
                    </Columns>
                </vmps:GridViewEx>
                <dxpg:ASPxPager ID="aspxPager" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdateProgress ID="updateProgress" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
    </vmps:TopicPanel>
</asp:Content>
