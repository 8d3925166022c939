<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.HostList" %>
<vmps:TopicPanel ID="panel" runat="server">
    <vmps:ContentPanelHeaderGridFilterSelectorCell ID="ContentPanelHeaderGridFilterSelectorCell1" runat="server" GridViewID="hostGrid" />
    <vmps:ContentPanelHeaderGridExportCell ID="ContentPanelHeaderGridExportCell1" runat="server" GridViewID="hostGrid" />
    <vmps:GridView ID="hostGrid" runat="server" KeyFieldName="HostID" OnPreDataBinding="hostGrid_PreDataBinding" OnHtmlRowCreated="hostGrid_HtmlRowCreated" OnInitFilter="Grid_InitFilter">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="HostName">
                <DataItemTemplate><dxm:ASPxMenu ID="mnuHostName" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn FieldName="CollectData">
                <DataItemTemplate><vmps:Literal ID="CollectionStatus" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
</vmps:TopicPanel>
<vmps:TopicPanel ID="TopicPanel1" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="lnkCreateReservation" runat="server" />
</vmps:TopicPanel>
<dxcb:ASPxCallback ID="ASPxCallback1" runat="server" OnCallback="HostPopupCallBack_Callback" />
