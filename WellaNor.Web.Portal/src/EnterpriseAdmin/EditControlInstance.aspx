<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditControlInstance" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="tpContentArea" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="cphAddControlInstance" runat="server" />
        <vmps:GridView ID="ControlInstanceGrid" runat="server" KeyFieldName="Id" OnRowValidating="ControlInstancesGrid_RowValidating" OnRowInserting="ControlInstancesGrid_RowInserting" OnRowUpdating="ControlInstancesGrid_RowUpdating" OnRowDeleting="ControlInstancesGrid_RowDeleting" OnHtmlRowCreated="ControlInstancesGrid_HtmlRowCreated" OnCellEditorInitialize="ControlInstancesGrid_CellEditorInitialize">
            <Columns>
                <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn FieldName="OrderIndex" />
                <dxwgv:GridViewDataComboBoxColumn FieldName="PropertyDefinitionId" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="buttonBar" runat="server" />
</asp:Content>
