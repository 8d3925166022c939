<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.GlobalProfileList" %>
<vmps:TopicPanel ID="panel" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="lnkAdd" runat="server" />
    <vmps:GridView ID="profileGrid" runat="server" KeyFieldName="GlobalProfileID" OnHtmlRowCreated="profileGrid_HtmlRowCreated">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="ProfileName">
                <DataItemTemplate><dxm:ASPxMenu ID="mnuProfileName" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
</vmps:TopicPanel>
