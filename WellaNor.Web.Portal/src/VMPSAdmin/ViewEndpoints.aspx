<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ViewEndpoints" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel runat="server">
        <vmps:ContentPanelHeaderGridDropDownControl ID="HeaderDropDown" runat="server" GridViewID="endpointGrid" />
        <vmps:ContentPanelHeaderLinkCell ID="ContentPanelHeaderLinkCell1" runat="server" />
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="endpointGrid" />
        <vmps:GridView ID="endpointGrid" runat="server" KeyFieldName="ManagementEndpointID" OnHtmlDataCellPrepared="HtmlDataCellPrepared">
            <Columns>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Name %>" Name="MenuColumn">
                    <DataItemTemplate><dxm:ASPxMenu ID="EndpointMenu" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Skills %>" FieldName="VirtualDataCentreSkillId" Visible="false">
                    <DataItemTemplate><vmps:Literal ID="lblSkillName" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
