<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditHostNamePrefixes" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:GridView ID="prefixGrid" runat="server" KeyFieldName="HostnamePrefixID" OnRowValidating="prefixGrid_RowValidating" OnRowInserting="prefixGrid_RowInserting" OnRowUpdating="prefixGrid_RowUpdating" OnRowDeleting="prefixGrid_RowDeleting">
        <Columns>
            <dxwgv:GridViewCommandColumn NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
            <dxwgv:GridViewDataTextColumn FieldName="MachinePrefix" />
            <dxwgv:GridViewDataTextColumn FieldName="MachineNumberLength" />
            <dxwgv:GridViewDataTextColumn FieldName="NextMachineNo" />
        </Columns>
    </vmps:GridView>
</asp:Content>
