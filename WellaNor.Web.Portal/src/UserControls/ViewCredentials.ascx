<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ViewCredentials" %>
<vmps:TopicPanel ID="TopicPanel1" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="ContentPanelHeaderLinkCell1" runat="server" />
    <vmps:GridView ID="credentialGrid" runat="server" KeyFieldName="CredentialID" OnCustomColumnDisplayText="Grid_CustomColumnDisplayText"
        OnRowValidating="credentialGrid_RowValidating" OnRowDeleting="credentialGrid_RowDeleting" OnRowInserting="credentialGrid_RowInserting"
        OnRowUpdating="credentialGrid_RowUpdating" OnInitNewRow="Grid_InitNewRow" OnHtmlRowCreated="credentialGrid_RowCreated" OnCommandButtonInitialize="credentialGrid_CommandButtonInitialize">
        <Columns>
            <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
            <dxwgv:GridViewDataTextColumn FieldName="CredentialName" />
            <dxwgv:GridViewDataTextColumn FieldName="CredentialDescription" />
            <dxwgv:GridViewDataTextColumn FieldName="UserName" />
            <dxwgv:GridViewDataTextColumn FieldName="Password">
                <EditItemTemplate><vmps:EncryptedTextBox ID="txtPassword" runat="server" /></EditItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
</vmps:TopicPanel>
