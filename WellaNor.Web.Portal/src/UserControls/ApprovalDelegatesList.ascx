<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ApprovalDelegatesList" %>
<vmps:TopicPanel ID="pnlGroups" runat="server">
    <vmps:GridView ID="groupGrid" runat="server" KeyFieldName="GroupID" OnHtmlRowCreated="groupGrid_HtmlRowCreated">
        <Columns>
            <dxwgv:GridViewCommandColumn EditButton-Visible="true" />
            <dxwgv:GridViewDataTextColumn FieldName="GroupName">
                <DataItemTemplate><vmps:Literal ID="lblName" runat="server" /></DataItemTemplate>
                <EditItemTemplate><vmps:Literal ID="lblEditName" runat="server" /></EditItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn FieldName="Delegates">
                <DataItemTemplate><vmps:Literal ID="lblMembers" runat="server" /></DataItemTemplate>
                <EditItemTemplate><vmps:MultiUserPicker ID="txtMembers" runat="server" /></EditItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
</vmps:TopicPanel>
