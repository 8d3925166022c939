<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.RoleDelegatesList" %>
<div id="divHeader" runat="server">
    <vmps:Literal ID="lblAdd" runat="server" />
</div>
<vmps:GridView ID="delegatesGrid" runat="server" KeyFieldName="DelegateID" OnHtmlRowCreated="delegatesGrid_HtmlRowCreated">
    <Columns>
        <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
        <dxwgv:GridViewDataTextColumn FieldName="Member">
            <DataItemTemplate><vmps:Literal ID="lblName" runat="server" /></DataItemTemplate>
            <EditItemTemplate><vmps:UserPicker ID="txtName" runat="server" /></EditItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Delegates">
            <DataItemTemplate><vmps:Literal ID="lblMembers" runat="server" /></DataItemTemplate>
            <EditItemTemplate><vmps:MultiUserPicker ID="txtMembers" runat="server" /></EditItemTemplate>
        </dxwgv:GridViewDataTextColumn>
    </Columns>
</vmps:GridView>
