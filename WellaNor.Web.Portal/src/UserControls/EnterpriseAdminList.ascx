<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.EnterpriseAdminList" %>
<vmps:TopicPanel ID="pnlGroups" runat="server">
    <vmps:GridView ID="groupGrid" runat="server" KeyFieldName="EnterpriseAdminID" OnHtmlRowCreated="groupGrid_HtmlRowCreated">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="AdminName">
                <DataItemTemplate><dxm:ASPxMenu ID="mnuGroup" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
</vmps:TopicPanel>
