<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditPropertyDefinitions" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="tpContentArea" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="cphAddPropertyDefinition" runat="server" />
        <vmps:GridView ID="PropertyDefinitionGrid" runat="server" KeyFieldName="Id" OnRowValidating="PropertyDefinitionGrid_RowValidating" OnRowInserting="PropertyDefinitionGrid_RowInserting" OnRowUpdating="PropertyDefinitionGrid_RowUpdating" OnRowDeleting="PropertyDefinitionGrid_RowDeleting" OnHtmlRowCreated="PropertyDefinitionGrid_HtmlRowCreated" OnCellEditorInitialize="PropertyDefinitionGrid_CellEditorInitialize">
            <Columns>
                <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn FieldName="PropertyName" />
                <dxwgv:GridViewDataTextColumn FieldName="DisplayName" />
                <dxwgv:GridViewDataTextColumn FieldName="FullDescription" />
                <dxwgv:GridViewDataTextColumn FieldName="PropertyValue" />
                <dxwgv:GridViewDataComboBoxColumn FieldName="ControlTypeName" />
                <dxwgv:GridViewDataCheckColumn FieldName="IsDefault" />
                <dxwgv:GridViewDataCheckColumn FieldName="IsRequired" />
                <dxwgv:GridViewDataCheckColumn FieldName="IsRuntime" />
                <dxwgv:GridViewDataCheckColumn FieldName="IsHidden" />
                <dxwgv:GridViewDataCheckColumn FieldName="IsEncrypted" />
                <dxwgv:GridViewDataTextColumn>
                    <DataItemTemplate><vmps:Literal ID="lnkPropertyAttributes" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:TopicPanel ID="TopicPanel2" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="cphAddControlLayout" runat="server" />
        <vmps:GridView ID="ControlLayoutGrid" runat="server" KeyFieldName="Id" OnRowValidating="ControlLayoutGrid_RowValidating" OnRowInserting="ControlLayoutGrid_RowInserting" OnRowUpdating="ControlLayoutGrid_RowUpdating" OnRowDeleting="ControlLayoutGrid_RowDeleting" OnHtmlRowCreated="ControlLayoutGrid_HtmlRowCreated" OnCellEditorInitialize="ControlLayoutGrid_CellEditorInitialize">
            <Columns>
                <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn FieldName="LayoutName">
                    <DataItemTemplate><asp:Literal ID="txtLayoutName" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn FieldName="FullDescription">
                    <DataItemTemplate><asp:Literal ID="txtFullDescription" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn FieldName="LabelWidth">
                    <DataItemTemplate><asp:Literal ID="txtLabelWidth" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn FieldName="ControlWidth">
                    <DataItemTemplate><asp:Literal ID="txtControlWidth" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn>
                    <DataItemTemplate><vmps:Literal ID="lnkControlInstances" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
