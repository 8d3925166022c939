<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditHostReservationPolicy" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="ContentPanelHeaderLinkCell1" runat="server" />
        <vmps:GridView ID="policyGrid" runat="server" KeyFieldName="id" OnRowValidating="policyGrid_RowValidating" OnRowInserting="policyGrid_RowInserting" OnRowUpdating="policyGrid_RowUpdating" OnRowDeleting="policyGrid_RowDeleting">
            <Columns>
                <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn FieldName="name" />
                <dxwgv:GridViewDataTextColumn FieldName="description" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:GridView ID="storagePolicyGrid" runat="server" KeyFieldName="HostStorageReservationPolicyID" OnRowValidating="storagePolicyGrid_RowValidating" OnRowInserting="storagePolicyGrid_RowInserting" OnRowUpdating="storagePolicyGrid_RowUpdating" OnRowDeleting="storagePolicyGrid_RowDeleting">
        <Columns>
            <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
            <dxwgv:GridViewDataTextColumn FieldName="Name" />
            <dxwgv:GridViewDataTextColumn FieldName="Description" />
        </Columns>
    </vmps:GridView>
</asp:Content>
