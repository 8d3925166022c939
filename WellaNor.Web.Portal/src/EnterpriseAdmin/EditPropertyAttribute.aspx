<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditPropertyAttribute" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="tpContentArea" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="cphAddPropertyAttribute" runat="server" />
        <vmps:GridView ID="PropertyAttributesGrid" runat="server" KeyFieldName="Id" OnRowValidating="PropertyAttributesGrid_RowValidating" OnRowInserting="PropertyAttributesGrid_RowInserting" OnRowUpdating="PropertyAttributesGrid_RowUpdating" OnRowDeleting="PropertyAttributesGrid_RowDeleting" OnHtmlRowCreated="PropertyAttributesGrid_HtmlRowCreated" OnCellEditorInitialize="PropertyAttributesGrid_CellEditorInitialize">
            <Columns>
                <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn FieldName="AttributeName">
                    <DataItemTemplate><vmps:Literal ID="txtAttributeName" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn FieldName="AttributeValue">
                    <DataItemTemplate><vmps:Literal ID="txtAttributeValue" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataComboBoxColumn FieldName="PropertyAttributeTypeName" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="buttonBar" runat="server" />
</asp:Content>
