<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.WorkflowExecutionManagerStatus" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Timer ID="RefreshTimer" runat="server" />
            <vmps:TopicPanel ID="WemPanel" runat="server">
                <vmps:ContentPanelHeaderLinkCell ID="InstanceDetailsLink" runat="server" />
                <table id="tblInfo" runat="server">
                    <tr>
                        <td><vmps:Literal ID="Literal1" runat="server" /><vmps:Literal ID="TotalInstances" runat="server" /></td>
                        <td><vmps:Literal ID="Literal2" runat="server" /><vmps:Literal ID="ExecutingInstances" runat="server" /></td>
                        <td><vmps:Literal ID="Literal3" runat="server" /><vmps:Literal ID="PendingInstances" runat="server" /></td>
                    </tr>
                </table>
                <vmps:GridView ID="WemGrid" runat="server" KeyFieldName="InstanceName" OnHtmlRowCreated="WemGrid_HtmlRowCreated">
                    <Columns>
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,DEMName %>" FieldName="InstanceName">
                            <DataItemTemplate>
                                <dxm:ASPxMenu ID="WemActions" runat="server">
                                    <Items><dxm:MenuItem><Items><dxm:MenuItem /></Items></dxm:MenuItem></Items>
                                </dxm:ASPxMenu>
                            </DataItemTemplate>
                        </dxwgv:GridViewDataTextColumn>
                        <dxwgv:GridViewDataTextColumn>
                            <DataItemTemplate><vmps:Literal ID="Status" runat="server" /></DataItemTemplate>
                        </dxwgv:GridViewDataTextColumn>
                    </Columns>
                </vmps:GridView>
            </vmps:TopicPanel>
            <vmps:TopicPanel ID="SchedulePanel" runat="server">
                <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="workflowSchedulesGrid" />
                <vmps:GridView ID="workflowSchedulesGrid" runat="server">
                    <Columns>
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Name %>" FieldName="Name" />
                    </Columns>
                </vmps:GridView>
            </vmps:TopicPanel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
