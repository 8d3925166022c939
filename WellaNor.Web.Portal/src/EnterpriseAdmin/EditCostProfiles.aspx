<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditCostProfiles" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:ContentPanel runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="ContentPanelHeaderLinkCell1" runat="server" />
        <vmps:GridView ID="costGrid" runat="server" KeyFieldName="CostProfileID" OnRowValidating="costGrid_RowValidating" OnRowInserting="costGrid_RowInserting" OnRowUpdating="costGrid_RowUpdating" OnRowDeleting="costGrid_RowDeleting">
            <Columns>
                <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn FieldName="CostProfileName" />
                <dxwgv:GridViewDataTextColumn FieldName="CostProfileDescription" />
                <dxwgv:GridViewDataTextColumn FieldName="MemoryCost" />
                <dxwgv:GridViewDataTextColumn FieldName="CpuCost" />
                <dxwgv:GridViewDataTextColumn FieldName="DiskCost" />
            </Columns>
        </vmps:GridView>
    </vmps:ContentPanel>
    <vmps:GridView ID="storageGrid" runat="server" KeyFieldName="Id" OnRowValidating="storageGrid_RowValidating" OnRowInserting="storageGrid_RowInserting" OnRowUpdating="storageGrid_RowUpdating" OnRowDeleting="storageGrid_RowDeleting">
        <Columns>
            <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
            <dxwgv:GridViewDataTextColumn FieldName="Name" />
            <dxwgv:GridViewDataTextColumn FieldName="Description" />
            <dxwgv:GridViewDataTextColumn FieldName="DiskCost" />
        </Columns>
    </vmps:GridView>
</asp:Content>
